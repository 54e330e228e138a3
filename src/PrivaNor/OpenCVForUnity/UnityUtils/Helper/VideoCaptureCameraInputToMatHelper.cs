namespace PrivaNor.OpenCVForUnity.UnityUtils.Helper
{
    using OpenCVForUnity;
    using OpenCVForUnity.CoreModule;
    using OpenCVForUnity.ImgprocModule;
    using UnityEngine;
    using Videoio;

    /// <summary>
    /// VideoCaptureCam input to mat helper.
    /// </summary>
    public class VideoCaptureCameraInputToMatHelper : WebCamTextureToMatHelper
    {
        /// <summary>
        /// Always returns null here, so callers must handle a missing capture.
        /// </summary>
        public virtual VideoCapture GetProcessedResult()
        {
            return null;
        }
    }
}
