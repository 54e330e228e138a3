/*
 * Defines two int-backed enums: a permission decision whose zero default is Prompt, and a
 * channel-method selector with two values.
 */
using UnityEngine;
using HybridCLR;

namespace PrivaNor
{
    public enum UniWebViewMediaCapturePermissionDecision
    {
        Prompt = 0,
        Grant = 1,
        Deny = 2
    }

    public enum UniWebViewChannelMethod
    {
        ShouldUniWebViewHandleRequest = 0,
        RequestMediaCapturePermission = 1
    }
}
