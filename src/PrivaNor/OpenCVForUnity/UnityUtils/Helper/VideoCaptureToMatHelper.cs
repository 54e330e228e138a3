namespace PrivaNor.OpenCVForUnity.UnityUtils.Helper
{
    /// <summary>
    /// Named only through its nested type ja, the return type of the delegate NativeCallback134 in
    /// ErrorMessages.cs.
    /// </summary>
    public class VideoCaptureToMatHelper
    {
        public class ja
        {
        }
    }
}
