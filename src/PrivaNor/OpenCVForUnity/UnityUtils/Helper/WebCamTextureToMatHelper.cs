namespace PrivaNor.OpenCVForUnity.UnityUtils.Helper
{
    using UnityEngine;

    /// <summary>
    /// Base component of VideoCaptureCameraInputToMatHelper, which calls and overrides none of its
    /// members.
    /// </summary>
    public class WebCamTextureToMatHelper : MonoBehaviour
    {
    }
}
