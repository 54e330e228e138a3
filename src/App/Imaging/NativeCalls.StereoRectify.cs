/*
 * Wraps native stereo rectification routines in overloads that differ only in how many trailing
 * arguments they forward. Each overload first passes every non-null Mat argument to
 * SharedInstances.ThrowIfDisposed. It then hands each Mat's css field, and each Size split into
 * separate width and height ints, to an entry point on SharedInstances; every overload uses a
 * different one. The two longest StereoRectify overloads also allocate double buffers for the
 * native call to fill, then copy four entries from each buffer into Rect objects the caller
 * supplies. The uncalibrated variants return the native call's bool unchanged.
 */
using Interop;

namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Fullest overload: it forwards flags, alpha and newImageSize and copies back both valid
        /// regions. To receive a region the caller must pass an existing Rect, because this method
        /// writes into that Rect's fields and never creates one.
        /// </summary>
        public static void StereoRectify(Mat cameraMatrix1, Mat distCoeffs1, Mat cameraMatrix2, Mat distCoeffs2, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat rotation, Mat translation, Mat rectification1, Mat rectification2, Mat projection1, Mat projection2, Mat disparityToDepth, int flags, double alpha, PrivaNor.OpenCVForUnity.CoreModule.Size newImageSize, PrivaNor.OpenCVForUnity.CoreModule.Rect validRoi1, PrivaNor.OpenCVForUnity.CoreModule.Rect validRoi2)
        {
            // The disposal checks run before any buffer is allocated and before the native call,
            // so a disposed Mat throws without reaching native code. The first disposed Mat in
            // parameter order stops the call. A null argument skips its own check.
            if (cameraMatrix1 != null) SharedInstances.ThrowIfDisposed(cameraMatrix1);
            if (distCoeffs1 != null) SharedInstances.ThrowIfDisposed(distCoeffs1);
            if (cameraMatrix2 != null) SharedInstances.ThrowIfDisposed(cameraMatrix2);
            if (distCoeffs2 != null) SharedInstances.ThrowIfDisposed(distCoeffs2);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (rectification1 != null) SharedInstances.ThrowIfDisposed(rectification1);
            if (rectification2 != null) SharedInstances.ThrowIfDisposed(rectification2);
            if (projection1 != null) SharedInstances.ThrowIfDisposed(projection1);
            if (projection2 != null) SharedInstances.ThrowIfDisposed(projection2);
            if (disparityToDepth != null) SharedInstances.ThrowIfDisposed(disparityToDepth);
            // There is one buffer per camera, read only after the native call returns. Their
            // length comes from ResourceConstants.IntSetting022 and must cover every index read
            // below, or the reads throw IndexOutOfRangeException.
            double[] array = new double[ResourceConstants.IntSetting022];
            double[] array2 = new double[ResourceConstants.IntSetting022];
            // Size values are not passed as objects: imageSize and newImageSize are each unpacked
            // into width and height, so the native side receives four plain numbers for them.
            SharedInstances.ren(cameraMatrix1.css, distCoeffs1.css, cameraMatrix2.css, distCoeffs2.css, imageSize.width, imageSize.height, rotation.css, translation.css, rectification1.css, rectification2.css, projection1.css, projection2.css, disparityToDepth.css, flags, alpha, newImageSize.width, newImageSize.height, array, array2);
            // A null validRoi1 skips only the copy. The native call has already run and filled the
            // buffer, so passing null just discards that region.
            if (validRoi1 != null)
            {
                // The four index expressions select the slots copied into x, y, width and height.
                // The int cast truncates toward zero, so 12.9 becomes 12 and -0.5 becomes 0;
                // fractional parts are dropped, not rounded.
                validRoi1.x = (int)array[-770875376 + ResourceConstants.IntSetting001];
                validRoi1.y = (int)array[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
                validRoi1.width = (int)array[SharedInstances.IntXor(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)];
                validRoi1.height = (int)array[-78201649 + ResourceConstants.IntSetting024];
            }
            // The second region reads array2 with the same four index expressions, so both buffers
            // must share one slot layout.
            if (validRoi2 != null)
            {
                validRoi2.x = (int)array2[-770875376 + ResourceConstants.IntSetting001];
                validRoi2.y = (int)array2[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
                validRoi2.width = (int)array2[SharedInstances.IntXor(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)];
                validRoi2.height = (int)array2[-78201649 + ResourceConstants.IntSetting024];
            }
        }

        /// <summary>
        /// Same inputs as the 17-argument StereoRectify, but only the first valid region is copied back. It
        /// uses one buffer and a different native entry point.
        /// </summary>
        public static void StereoRectify(Mat cameraMatrix1, Mat distCoeffs1, Mat cameraMatrix2, Mat distCoeffs2, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat rotation, Mat translation, Mat rectification1, Mat rectification2, Mat projection1, Mat projection2, Mat disparityToDepth, int flags, double alpha, PrivaNor.OpenCVForUnity.CoreModule.Size newImageSize, PrivaNor.OpenCVForUnity.CoreModule.Rect validRoi1)
        {
            // These checks mirror the two-region overload: each non-null Mat is tested in
            // parameter order before qqe runs.
            if (cameraMatrix1 != null) SharedInstances.ThrowIfDisposed(cameraMatrix1);
            if (distCoeffs1 != null) SharedInstances.ThrowIfDisposed(distCoeffs1);
            if (cameraMatrix2 != null) SharedInstances.ThrowIfDisposed(cameraMatrix2);
            if (distCoeffs2 != null) SharedInstances.ThrowIfDisposed(distCoeffs2);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (rectification1 != null) SharedInstances.ThrowIfDisposed(rectification1);
            if (rectification2 != null) SharedInstances.ThrowIfDisposed(rectification2);
            if (projection1 != null) SharedInstances.ThrowIfDisposed(projection1);
            if (projection2 != null) SharedInstances.ThrowIfDisposed(projection2);
            if (disparityToDepth != null) SharedInstances.ThrowIfDisposed(disparityToDepth);
            // Only one buffer is allocated here, matching the single Rect, and qqe receives it as
            // its last argument.
            double[] array = new double[ResourceConstants.IntSetting022];
            SharedInstances.qqe(cameraMatrix1.css, distCoeffs1.css, cameraMatrix2.css, distCoeffs2.css, imageSize.width, imageSize.height, rotation.css, translation.css, rectification1.css, rectification2.css, projection1.css, projection2.css, disparityToDepth.css, flags, alpha, newImageSize.width, newImageSize.height, array);
            // The same truncating copy as in the two-region overload. If validRoi1 is null, the
            // filled buffer is simply dropped.
            if (validRoi1 != null)
            {
                validRoi1.x = (int)array[-770875376 + ResourceConstants.IntSetting001];
                // This y index is computed through IntMultiply, while the other two-rectangle method uses
                // a plain product. Keep each expression as it stands when editing.
                validRoi1.y = (int)array[SharedInstances.IntMultiply(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)];
                validRoi1.width = (int)array[SharedInstances.IntXor(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)];
                validRoi1.height = (int)array[-78201649 + ResourceConstants.IntSetting024];
            }
        }

        /// <summary>
        /// This overload has no Rect parameters and no buffers. qyc still receives newImageSize,
        /// but nothing is copied back into any caller object.
        /// </summary>
        public static void StereoRectify(Mat cameraMatrix1, Mat distCoeffs1, Mat cameraMatrix2, Mat distCoeffs2, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat rotation, Mat translation, Mat rectification1, Mat rectification2, Mat projection1, Mat projection2, Mat disparityToDepth, int flags, double alpha, PrivaNor.OpenCVForUnity.CoreModule.Size newImageSize)
        {
            // This list of checks must stay in step with the Mat parameters. A Mat left off it
            // would reach the native call without the disposal test.
            if (cameraMatrix1 != null) SharedInstances.ThrowIfDisposed(cameraMatrix1);
            if (distCoeffs1 != null) SharedInstances.ThrowIfDisposed(distCoeffs1);
            if (cameraMatrix2 != null) SharedInstances.ThrowIfDisposed(cameraMatrix2);
            if (distCoeffs2 != null) SharedInstances.ThrowIfDisposed(distCoeffs2);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (rectification1 != null) SharedInstances.ThrowIfDisposed(rectification1);
            if (rectification2 != null) SharedInstances.ThrowIfDisposed(rectification2);
            if (projection1 != null) SharedInstances.ThrowIfDisposed(projection1);
            if (projection2 != null) SharedInstances.ThrowIfDisposed(projection2);
            if (disparityToDepth != null) SharedInstances.ThrowIfDisposed(disparityToDepth);
            SharedInstances.qyc(cameraMatrix1.css, distCoeffs1.css, cameraMatrix2.css, distCoeffs2.css, imageSize.width, imageSize.height, rotation.css, translation.css, rectification1.css, rectification2.css, projection1.css, projection2.css, disparityToDepth.css, flags, alpha, newImageSize.width, newImageSize.height);
        }

        /// <summary>
        /// Drops newImageSize, so vor receives flags and alpha as its last two arguments. Any size
        /// it uses in place of newImageSize is decided on the native side.
        /// </summary>
        public static void StereoRectify(Mat cameraMatrix1, Mat distCoeffs1, Mat cameraMatrix2, Mat distCoeffs2, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat rotation, Mat translation, Mat rectification1, Mat rectification2, Mat projection1, Mat projection2, Mat disparityToDepth, int flags, double alpha)
        {
            if (cameraMatrix1 != null) SharedInstances.ThrowIfDisposed(cameraMatrix1);
            if (distCoeffs1 != null) SharedInstances.ThrowIfDisposed(distCoeffs1);
            if (cameraMatrix2 != null) SharedInstances.ThrowIfDisposed(cameraMatrix2);
            if (distCoeffs2 != null) SharedInstances.ThrowIfDisposed(distCoeffs2);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (rectification1 != null) SharedInstances.ThrowIfDisposed(rectification1);
            if (rectification2 != null) SharedInstances.ThrowIfDisposed(rectification2);
            if (projection1 != null) SharedInstances.ThrowIfDisposed(projection1);
            if (projection2 != null) SharedInstances.ThrowIfDisposed(projection2);
            if (disparityToDepth != null) SharedInstances.ThrowIfDisposed(disparityToDepth);
            // Width and height of imageSize are still passed separately, as in every overload
            // here.
            SharedInstances.vor(cameraMatrix1.css, distCoeffs1.css, cameraMatrix2.css, distCoeffs2.css, imageSize.width, imageSize.height, rotation.css, translation.css, rectification1.css, rectification2.css, projection1.css, projection2.css, disparityToDepth.css, flags, alpha);
        }

        /// <summary>
        /// Drops alpha as well; udg takes flags as its last argument.
        /// </summary>
        public static void StereoRectify(Mat cameraMatrix1, Mat distCoeffs1, Mat cameraMatrix2, Mat distCoeffs2, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat rotation, Mat translation, Mat rectification1, Mat rectification2, Mat projection1, Mat projection2, Mat disparityToDepth, int flags)
        {
            if (cameraMatrix1 != null) SharedInstances.ThrowIfDisposed(cameraMatrix1);
            if (distCoeffs1 != null) SharedInstances.ThrowIfDisposed(distCoeffs1);
            if (cameraMatrix2 != null) SharedInstances.ThrowIfDisposed(cameraMatrix2);
            if (distCoeffs2 != null) SharedInstances.ThrowIfDisposed(distCoeffs2);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (rectification1 != null) SharedInstances.ThrowIfDisposed(rectification1);
            if (rectification2 != null) SharedInstances.ThrowIfDisposed(rectification2);
            if (projection1 != null) SharedInstances.ThrowIfDisposed(projection1);
            if (projection2 != null) SharedInstances.ThrowIfDisposed(projection2);
            if (disparityToDepth != null) SharedInstances.ThrowIfDisposed(disparityToDepth);
            SharedInstances.udg(cameraMatrix1.css, distCoeffs1.css, cameraMatrix2.css, distCoeffs2.css, imageSize.width, imageSize.height, rotation.css, translation.css, rectification1.css, rectification2.css, projection1.css, projection2.css, disparityToDepth.css, flags);
        }

        /// <summary>
        /// Shortest overload: wdx receives only the eleven Mat handles and the image width and
        /// height, with no flags.
        /// </summary>
        public static void StereoRectify(Mat cameraMatrix1, Mat distCoeffs1, Mat cameraMatrix2, Mat distCoeffs2, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat rotation, Mat translation, Mat rectification1, Mat rectification2, Mat projection1, Mat projection2, Mat disparityToDepth)
        {
            // The same eleven Mats are checked as in the longer overloads, even though fewer
            // scalar options are forwarded.
            if (cameraMatrix1 != null) SharedInstances.ThrowIfDisposed(cameraMatrix1);
            if (distCoeffs1 != null) SharedInstances.ThrowIfDisposed(distCoeffs1);
            if (cameraMatrix2 != null) SharedInstances.ThrowIfDisposed(cameraMatrix2);
            if (distCoeffs2 != null) SharedInstances.ThrowIfDisposed(distCoeffs2);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (rectification1 != null) SharedInstances.ThrowIfDisposed(rectification1);
            if (rectification2 != null) SharedInstances.ThrowIfDisposed(rectification2);
            if (projection1 != null) SharedInstances.ThrowIfDisposed(projection1);
            if (projection2 != null) SharedInstances.ThrowIfDisposed(projection2);
            if (disparityToDepth != null) SharedInstances.ThrowIfDisposed(disparityToDepth);
            SharedInstances.wdx(cameraMatrix1.css, distCoeffs1.css, cameraMatrix2.css, distCoeffs2.css, imageSize.width, imageSize.height, rotation.css, translation.css, rectification1.css, rectification2.css, projection1.css, projection2.css, disparityToDepth.css);
        }

        /// <summary>
        /// Computes the two homographies from matched point sets and a fundamental matrix instead
        /// of from calibration data. The bool comes straight from vmh, and the wrapper adds no test
        /// of its own on it.
        /// </summary>
        public static bool StereoRectifyUncalibrated(Mat points1, Mat points2, Mat fundamental, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat homography1, Mat homography2, double threshold)
        {
            // Only the five Mat arguments are checked. imageSize is read directly for its width
            // and height.
            if (points1 != null) SharedInstances.ThrowIfDisposed(points1);
            if (points2 != null) SharedInstances.ThrowIfDisposed(points2);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            if (homography1 != null) SharedInstances.ThrowIfDisposed(homography1);
            if (homography2 != null) SharedInstances.ThrowIfDisposed(homography2);
            // threshold is forwarded exactly as given. No range check is applied here, so any
            // value, negative or zero included, reaches vmh.
            return SharedInstances.vmh(points1.css, points2.css, fundamental.css, imageSize.width, imageSize.height, homography1.css, homography2.css, threshold);
        }

        /// <summary>
        /// Same as the 7-argument StereoRectifyUncalibrated without a threshold argument. The native entry point vxh
        /// supplies whatever it uses in its place.
        /// </summary>
        public static bool StereoRectifyUncalibrated(Mat points1, Mat points2, Mat fundamental, PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, Mat homography1, Mat homography2)
        {
            // These are the same five checks as in the thresholded overload and run in the same
            // order.
            if (points1 != null) SharedInstances.ThrowIfDisposed(points1);
            if (points2 != null) SharedInstances.ThrowIfDisposed(points2);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            if (homography1 != null) SharedInstances.ThrowIfDisposed(homography1);
            if (homography2 != null) SharedInstances.ThrowIfDisposed(homography2);
            // vxh receives the same values as vmh without threshold, and its bool is returned
            // unchanged.
            return SharedInstances.vxh(points1.css, points2.css, fundamental.css, imageSize.width, imageSize.height, homography1.css, homography2.css);
        }
    }
}
