using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace PrivaNor.OpenCVForUnity.ImgprocModule
{
    /// <summary>
    /// Imgproc functions under the names their callers use, over the natives in App/Drawing/NativeCalls.cs.
    /// </summary>
    public static class Imgproc
    {
        public const int INTER_LINEAR = 1;

        public static void resize(Mat src, Mat dst, Size dsize, double fx, double fy, int interpolation)
        {
            src.ThrowIfDisposed();
            dst.ThrowIfDisposed();
            App.Drawing.NativeCalls.imgproc_Imgproc_resize_10(src.nativeObj, dst.nativeObj, dsize.width, dsize.height, fx, fy, interpolation);
        }
    }
}
