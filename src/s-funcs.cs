/*
 * Declares one delegate that maps any object to a UniWebViewChannelMethodMediaCapturePermission
 * result.
 */
using HybridCLR;
using UnityEngine;

public delegate PrivaNor.UniWebViewChannelMethodMediaCapturePermission NativeCallback052(object p0);
