/*
 * Wraps a group of native drawing and text routines by turning managed arguments into the flat
 * primitive form the native bindings take. Methods that take Mat arguments first pass each
 * non-null Mat to ThrowIfDisposed, and methods that take a contour list pack it into one Mat
 * through ContoursToMat before forwarding native handles and colour components. Overloads that
 * share a name do not fill in defaults for one another; each one calls its own native binding, so
 * dropping a trailing argument changes which native routine runs. No state is kept between calls.
 */
using System.Collections.Generic;
using PrivaNor.OpenCVForUnity.CoreModule;
using Mat = Interop.Mat;
using PointBuffer = Interop.PointBuffer;

namespace App.Drawing {
    public partial class NativeCalls {
        /// <summary>
        /// Most complete Polylines overload; its trailing int r goes only to
        /// DrawContoursWithThicknessNative.
        /// </summary>
        public static void Polylines(Mat matCont, List<PointBuffer> cascCont, bool zz, Scalar clr, int min, int max, int r) {
            // The disposal check runs only for a non-null target, and the handle is read
            // afterwards in the native call.
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            // Capacity matches the contour count, for example 3 for three buffers, and is 0 when
            // cascCont is null so the constructor never dereferences it.
            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            // The contour buffers are packed into a single Mat so that one native handle can carry
            // the whole list; matList is handed to the same call.
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            // The flag is passed as a byte, 1 for true and 0 for false, and the Scalar is split
            // into its four doubles; for example (255, 0, 0, 0) becomes 255, 0, 0, 0.
            NativeBindings.DrawContoursWithThicknessNative.Invoke(matCont.NativeHandle, mat.NativeHandle, (byte)(zz ? 1 : 0), clr.val[0], clr.val[1], clr.val[2], clr.val[3], min, max, r);
        }

        /// <summary>
        /// This takes the same inputs as the 7-argument Polylines but without the final int, and
        /// goes to a different native entry.
        /// </summary>
        public static void Polylines(Mat matCont, List<PointBuffer> cascCont, bool zz, Scalar clr, int min, int max) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            // Same packing as above, but routed to DrawContoursFilledNative with min and max as
            // its last arguments.
            NativeBindings.DrawContoursFilledNative.Invoke(matCont.NativeHandle, mat.NativeHandle, (byte)(zz ? 1 : 0), clr.val[0], clr.val[1], clr.val[2], clr.val[3], min, max);
        }

        /// <summary>
        /// Same packing, ending with a single int, min, and routed to the outline entry.
        /// </summary>
        public static void Polylines(Mat matCont, List<PointBuffer> cascCont, bool zz, Scalar clr, int min) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            // Only min follows the colour components here.
            NativeBindings.DrawContoursOutlineNative.Invoke(matCont.NativeHandle, mat.NativeHandle, (byte)(zz ? 1 : 0), clr.val[0], clr.val[1], clr.val[2], clr.val[3], min);
        }

        /// <summary>
        /// Shortest Polylines overload: it carries no trailing ints, only the target, packed
        /// contours, byte flag and colour.
        /// </summary>
        public static void Polylines(Mat matCont, List<PointBuffer> cascCont, bool zz, Scalar clr) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            NativeBindings.DrawContoursBoundedNative.Invoke(matCont.NativeHandle, mat.NativeHandle, (byte)(zz ? 1 : 0), clr.val[0], clr.val[1], clr.val[2], clr.val[3]);
        }

        /// <summary>
        /// Unlike Polylines, the third argument here is a plain int flag that is forwarded
        /// unchanged rather than converted to a byte.
        /// </summary>
        public static void DrawContours(Mat matCont, List<PointBuffer> cascCont, int flag, Scalar clr, int min, int max, Mat img, int debugMode, Point sz) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            // The second Mat is checked on its own, because its handle is also read in the native
            // call.
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            // The Point is split into its x and y fields, which become the last two native
            // arguments after img and debugMode.
            NativeBindings.DrawPolylineWithOffsetNative.Invoke(matCont.NativeHandle, mat.NativeHandle, flag, clr.val[0], clr.val[1], clr.val[2], clr.val[3], min, max, img.NativeHandle, debugMode, sz.x, sz.y);
        }

        /// <summary>
        /// This matches the 9-argument DrawContours without the trailing point, so the native call takes
        /// two fewer arguments.
        /// </summary>
        public static void DrawContours(Mat matCont, List<PointBuffer> cascCont, int flag, Scalar clr, int min, int max, Mat img, int debugMode) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            // Same argument list as the call above, minus the point's two coordinates.
            NativeBindings.DrawPolygonWithOffsetNative.Invoke(matCont.NativeHandle, mat.NativeHandle, flag, clr.val[0], clr.val[1], clr.val[2], clr.val[3], min, max, img.NativeHandle, debugMode);
        }

        /// <summary>
        /// Drops debugMode as well, so img's handle is the last argument.
        /// </summary>
        public static void DrawContours(Mat matCont, List<PointBuffer> cascCont, int flag, Scalar clr, int min, int max, Mat img) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            // Forwards img's handle after min and max to DrawEllipseContoursNative.
            NativeBindings.DrawEllipseContoursNative.Invoke(matCont.NativeHandle, mat.NativeHandle, flag, clr.val[0], clr.val[1], clr.val[2], clr.val[3], min, max, img.NativeHandle);
        }

        /// <summary>
        /// No second Mat here, so only the target is checked before packing.
        /// </summary>
        public static void DrawContours(Mat matCont, List<PointBuffer> cascCont, int flag, Scalar clr, int min, int max) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            // min and max follow the four colour doubles.
            NativeBindings.DrawPolylinesNative.Invoke(matCont.NativeHandle, mat.NativeHandle, flag, clr.val[0], clr.val[1], clr.val[2], clr.val[3], min, max);
        }

        /// <summary>
        /// One trailing int, forwarded after the colour.
        /// </summary>
        public static void DrawContours(Mat matCont, List<PointBuffer> cascCont, int flag, Scalar clr, int min) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            NativeBindings.DrawPolygonsNative.Invoke(matCont.NativeHandle, mat.NativeHandle, flag, clr.val[0], clr.val[1], clr.val[2], clr.val[3], min);
        }

        /// <summary>
        /// Shortest DrawContours overload: target, packed contours, flag and colour only.
        /// </summary>
        public static void DrawContours(Mat matCont, List<PointBuffer> cascCont, int flag, Scalar clr) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            List<Mat> matList = new List<Mat>(cascCont == null ? 0 : cascCont.Count);
            Mat mat = NativeBindings.ContoursToMat.Invoke(cascCont, matList);

            NativeBindings.DrawContourPointsNative.Invoke(matCont.NativeHandle, mat.NativeHandle, flag, clr.val[0], clr.val[1], clr.val[2], clr.val[3]);
        }

        /// <summary>
        /// The buffer passed last is the one the native routine receives; the Point and Size are
        /// split into their fields, and the four ints follow in order.
        /// </summary>
        public static void Ellipse2Poly(Point sp, Size ep, int c, int t, int l, int s, PointBuffer cCont) {
            if (cCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(cCont);
            }

            // This assignment relies on PointBuffer being usable as a Mat, so its NativeHandle can
            // be read the same way as for other Mats.
            Mat mCont = cCont;

            // Order is sp.x, sp.y, ep.width, ep.height, then c, t, l, s, then the buffer handle.
            NativeBindings.DrawRotatedRectNative.Invoke(sp.x, sp.y, ep.width, ep.height, c, t, l, s, mCont.NativeHandle);
        }

        /// <summary>
        /// The string goes to the binding as is, and the trailing bool becomes a byte, 1 or 0,
        /// after the ints i and t.
        /// </summary>
        public static void PutText(Mat matCont, string text, Point ptr, int fFace, double fScale, Scalar sScalar, int i, int t, bool zz) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            // Colour components are passed in index order 0 to 3, between fScale and the trailing
            // ints.
            NativeBindings.PutTextNative.Invoke(matCont.NativeHandle, text, ptr.x, ptr.y, fFace, fScale, sScalar.val[0], sScalar.val[1], sScalar.val[2], sScalar.val[3], i, t, (byte)(zz ? 1 : 0));
        }

        /// <summary>
        /// Same as the 9-argument PutText without the bool, routed to PutTextWithFontNative.
        /// </summary>
        public static void PutText(Mat matCont, string text, Point ptr, int fFace, double fScale, Scalar sScalar, int i, int t) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            NativeBindings.PutTextWithFontNative.Invoke(matCont.NativeHandle, text, ptr.x, ptr.y, fFace, fScale, sScalar.val[0], sScalar.val[1], sScalar.val[2], sScalar.val[3], i, t);
        }

        /// <summary>
        /// Only one int follows the colour here, so the argument order differs from
        /// the 8-argument PutText.
        /// </summary>
        public static void PutText(Mat matCont, string text, Point ptr, int fFace, double fScale, Scalar sScalar, int t) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            // t is the only int after the colour in this call.
            NativeBindings.PutTextScaledNative.Invoke(matCont.NativeHandle, text, ptr.x, ptr.y, fFace, fScale, sScalar.val[0], sScalar.val[1], sScalar.val[2], sScalar.val[3], t);
        }

        /// <summary>
        /// No trailing ints; the call ends at the fourth colour component.
        /// </summary>
        public static void PutText(Mat matCont, string text, Point ptr, int fFace, double fScale, Scalar sScalar) {
            if (matCont != null) {
                NativeBindings.ThrowIfDisposed.Invoke(matCont);
            }

            NativeBindings.PutTextRotatedNative.Invoke(matCont.NativeHandle, text, ptr.x, ptr.y, fFace, fScale, sScalar.val[0], sScalar.val[1], sScalar.val[2], sScalar.val[3]);
        }

        /// <summary>
        /// Returns the native result directly; there is no Mat here, so no disposal check is
        /// needed.
        /// </summary>
        public static double GetFontScaleFromHeight(int x, int y, int r) {
            return NativeBindings.ComputeWeightedSumNative.Invoke(x, y, r);
        }

        /// <summary>
        /// Two-argument form; it goes to a separate native entry instead of supplying a default
        /// third value.
        /// </summary>
        public static double GetFontScaleFromHeight(int preX, int preY) {
            return NativeBindings.ComputeDistanceNative.Invoke(preX, preY);
        }

        /// <summary>
        /// Both Mats are checked before any native work, and their handles come first in the call.
        /// </summary>
        public static void HoughLinesWithAccumulator(Mat img, Mat match1, double x, double y, int dis, double hue, double lightness, double cWeight, double lWeight) {
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }

            if (match1 != null) {
                NativeBindings.ThrowIfDisposed.Invoke(match1);
            }

            // The doubles and the int dis are forwarded in declaration order after both handles.
            NativeBindings.DrawLineBetweenNative.Invoke(img.NativeHandle, match1.NativeHandle, x, y, dis, hue, lightness, cWeight, lWeight);
        }

        /// <summary>
        /// This has the same leading arguments as the 9-argument HoughLinesWithAccumulator, with a single trailing double in
        /// place of the two weights.
        /// </summary>
        public static void HoughLinesWithAccumulator(Mat img, Mat match1, double x, double y, int dis, double hue, double lightness, double min) {
            // Same two-Mat check as the 9-argument overload.
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }

            if (match1 != null) {
                NativeBindings.ThrowIfDisposed.Invoke(match1);
            }

            // The single trailing double min takes the last slot, where the 9-argument form passes
            // cWeight and lWeight.
            NativeBindings.DrawArrowedLineNative.Invoke(img.NativeHandle, match1.NativeHandle, x, y, dis, hue, lightness, min);
        }

        /// <summary>
        /// Shortest overload: its int parameter is named min but sits in the same position as dis
        /// in the longer forms.
        /// </summary>
        public static void HoughLinesWithAccumulator(Mat img, Mat match1, double x, double y, int min, double hue, double lightness) {
            if (img != null) {
                NativeBindings.ThrowIfDisposed.Invoke(img);
            }

            if (match1 != null) {
                NativeBindings.ThrowIfDisposed.Invoke(match1);
            }

            // Ends after lightness, with no trailing weights.
            NativeBindings.DrawLineSegmentNative.Invoke(img.NativeHandle, match1.NativeHandle, x, y, min, hue, lightness);
        }
    }
}
