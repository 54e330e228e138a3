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
        public virtual VideoCapture GetProcessedResult()
        {
            return new VideoCapture(0);
        }
    }
}
