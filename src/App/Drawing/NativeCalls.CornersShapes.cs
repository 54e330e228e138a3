using System.Collections.Generic;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace App.Drawing {
    /// <summary>
    /// Public calls for natives that nothing else reaches (corners, and the basic shapes of
    /// drawing), in the style of the wrappers beside them.
    /// </summary>
    public partial class NativeCalls {
        /// <summary>
        /// Arguments must be non-null. The null test only skips the disposal check, and reading
        /// NativeHandle from null throws NullReferenceException.
        /// </summary>
        public static void CornerHarris(Mat src, Mat dst, int blockSize, int ksize, double k) {
            if (src != null) {
                NativeBindings.ThrowIfDisposed.Invoke(src);
            }
            if (dst != null) {
                NativeBindings.ThrowIfDisposed.Invoke(dst);
            }
            imgproc_Imgproc_cornerHarris_11(src.NativeHandle, dst.NativeHandle, blockSize, ksize, k);
        }

        public static void GoodFeaturesToTrack(Mat image, Mat corners, int maxCorners, double qualityLevel, double minDistance) {
            if (image != null) {
                NativeBindings.ThrowIfDisposed.Invoke(image);
            }
            if (corners != null) {
                NativeBindings.ThrowIfDisposed.Invoke(corners);
            }
            imgproc_Imgproc_goodFeaturesToTrack_14(image.NativeHandle, corners.NativeHandle, maxCorners, qualityLevel, minDistance);
        }

        public static void CornerSubPix(Mat image, Mat corners, Size winSize, Size zeroZone, TermCriteria criteria) {
            if (image != null) {
                NativeBindings.ThrowIfDisposed.Invoke(image);
            }
            if (corners != null) {
                NativeBindings.ThrowIfDisposed.Invoke(corners);
            }
            // Size and TermCriteria are flattened in this order: window width and height,
            // zero-zone width and height, then criteria type, maxCount and epsilon.
            imgproc_Imgproc_cornerSubPix_10(image.NativeHandle, corners.NativeHandle, winSize.width, winSize.height, zeroZone.width, zeroZone.height, criteria.type, criteria.maxCount, criteria.epsilon);
        }

        public static void Line(Mat img, Point pt1, Point pt2, Scalar color, int thickness) {
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }
            // color.val must hold at least four entries. All four are always sent, whatever the
            // channel count of img.
            imgproc_Imgproc_line_12(img.NativeHandle, pt1.x, pt1.y, pt2.x, pt2.y, color.val[0], color.val[1], color.val[2], color.val[3], thickness);
        }

        public static void Rectangle(Mat img, Point pt1, Point pt2, Scalar color, int thickness) {
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }
            imgproc_Imgproc_rectangle_12(img.NativeHandle, pt1.x, pt1.y, pt2.x, pt2.y, color.val[0], color.val[1], color.val[2], color.val[3], thickness);
        }

        public static void Circle(Mat img, Point center, int radius, Scalar color, int thickness) {
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }
            imgproc_Imgproc_circle_12(img.NativeHandle, center.x, center.y, radius, color.val[0], color.val[1], color.val[2], color.val[3], thickness);
        }

        public static void FillPoly(Mat img, List<PointBuffer> pts, Scalar color) {
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }
            // Capacity follows the contour count and is 0 when pts is null, so this line never
            // dereferences a null list.
            List<Mat> matList = new List<Mat>(pts == null ? 0 : pts.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(pts, matList);
            // The polygons reach native as the single Mat built from pts, not as separate handles.
            imgproc_Imgproc_fillPoly_13(img.NativeHandle, mat.NativeHandle, color.val[0], color.val[1], color.val[2], color.val[3]);
        }
    }
}
