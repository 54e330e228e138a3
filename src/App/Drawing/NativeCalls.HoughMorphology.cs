/*
 * Wraps a set of native image routines behind static overloads that take Mat objects instead of
 * raw handles. Every method follows the same path. Each non-null Mat argument is first passed to
 * SharedInstances.ThrowIfDisposed. Then the css member of every Mat, along with the remaining
 * numbers unchanged, is forwarded to one entry on NativeBindings. On the way, a Point is split
 * into x and y, and a Scalar is flattened into val[0] through val[3]. Each overload calls its own
 * native entry rather than delegating to a longer overload, so no defaults are filled in on the
 * managed side, no state is kept here, and nothing is returned to the caller.
 */
using UnityEngine;
using PrivaNor.OpenCVForUnity.CoreModule;
using PrivaNor.OpenCVForUnity.ImgprocModule;
using PrivaNor.OpenCVForUnity.ImgcodecsModule;
using PrivaNor.OpenCVForUnity.UtilsModule;
using Mat = Interop.Mat;

namespace App.Drawing
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Longest HoughLines form. It forwards value1 through value7 in declared order to svn,
        /// with no clamping or validation, so any out-of-range number reaches the native routine
        /// exactly as given.
        /// </summary>
        public static void HoughLines(Mat first, Mat second, double value1, double value2, int value3, double value4, double value5, double value6, double value7)
        {
            // The check runs only for a non-null argument, and it runs before the native call, so
            // if it throws, the native routine is never reached.
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            // second is checked after first, so if the check on first throws, second is never
            // examined.
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // A null first or second skips the checks above but then throws NullReferenceException
            // here when its css member is read, before svn is invoked.
            NativeBindings.svn.Invoke(first.css, second.css, value1, value2, value3, value4, value5, value6, value7);
        }

        /// <summary>
        /// This form drops value7 of the longest form and calls its own entry, unk, instead of
        /// routing through the nine-argument wrapper.
        /// </summary>
        public static void HoughLines(Mat first, Mat second, double value1, double value2, int value3, double value4, double value5, double value6)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // For example, HoughLines(a, b, 1, 0.5, 100, 0, 0, 0) passes a.css, b.css, 1, 0.5,
            // 100, 0, 0, 0 to unk in that order.
            NativeBindings.unk.Invoke(first.css, second.css, value1, value2, value3, value4, value5, value6);
        }

        /// <summary>
        /// The seven-argument form shares its exact signature with the 7-argument HoughLinesP but
        /// calls a different native routine. Swapping the two callers would compile without error.
        /// </summary>
        public static void HoughLines(Mat first, Mat second, double value1, double value2, int value3, double value4, double value5)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            NativeBindings.rys.Invoke(first.css, second.css, value1, value2, value3, value4, value5);
        }

        /// <summary>
        /// value3 remains the only int. Because C# has no implicit conversion from double to int, a
        /// call with a fractional third number fails to compile rather than being truncated.
        /// </summary>
        public static void HoughLines(Mat first, Mat second, double value1, double value2, int value3, double value4)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // wlf receives six values: the two handles and value1 through value4.
            NativeBindings.wlf.Invoke(first.css, second.css, value1, value2, value3, value4);
        }

        /// <summary>
        /// The shortest pair form is two matrices, two doubles and an int. It has the same shape as
        /// the 5-argument HoughLinesP.
        /// </summary>
        public static void HoughLines(Mat first, Mat second, double value1, double value2, int value3)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // qnz receives the two handles and just value1, value2 and value3. Each shorter
            // HoughLines form trims from the end, so every parameter keeps its position across all
            // five overloads.
            NativeBindings.qnz.Invoke(first.css, second.css, value1, value2, value3);
        }

        /// <summary>
        /// This matches the 7-argument HoughLines parameter for parameter. Only the native routine
        /// differs.
        /// </summary>
        public static void HoughLinesP(Mat first, Mat second, double value1, double value2, int value3, double value4, double value5)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // wgy receives the same seven values, in the same order, that rys receives in the
            // matching HoughLines form.
            NativeBindings.wgy.Invoke(first.css, second.css, value1, value2, value3, value4, value5);
        }

        /// <summary>
        /// This has the same shape as the 6-argument HoughLines but is routed to another native entry.
        /// </summary>
        public static void HoughLinesP(Mat first, Mat second, double value1, double value2, int value3, double value4)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // tmu receives the two handles and value1 through value4, trimmed from the end like
            // the HoughLines forms.
            NativeBindings.tmu.Invoke(first.css, second.css, value1, value2, value3, value4);
        }

        /// <summary>
        /// This has the same shape as the 5-argument HoughLines but is routed to another native entry.
        /// </summary>
        public static void HoughLinesP(Mat first, Mat second, double value1, double value2, int value3)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // The shortest HoughLinesP form hands tou only the handles, two doubles and the int.
            NativeBindings.tou.Invoke(first.css, second.css, value1, value2, value3);
        }

        /// <summary>
        /// This is the only HoughLinesPointSet form. Its two ints come first and its six doubles
        /// after them, which is the reverse of the double-then-int pattern used by HoughLines.
        /// </summary>
        public static void HoughLinesPointSet(Mat first, Mat second, int value1, int value2, double value3, double value4, double value5, double value6, double value7, double value8)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // thj receives ten values: the two handles, then value1 through value8 unchanged.
            NativeBindings.thj.Invoke(first.css, second.css, value1, value2, value3, value4, value5, value6, value7, value8);
        }

        /// <summary>
        /// HoughCircles leads with one int, value1, followed by four doubles. The longest form also
        /// ends with two ints, value6 and value7.
        /// </summary>
        public static void HoughCircles(Mat first, Mat second, int value1, double value2, double value3, double value4, double value5, int value6, int value7)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // pow receives nine values. Swapping value6 and value7 still compiles, because both
            // are ints.
            NativeBindings.pow.Invoke(first.css, second.css, value1, value2, value3, value4, value5, value6, value7);
        }

        /// <summary>
        /// Drops value7 and calls ska. All earlier parameters keep their positions.
        /// </summary>
        public static void HoughCircles(Mat first, Mat second, int value1, double value2, double value3, double value4, double value5, int value6)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            NativeBindings.ska.Invoke(first.css, second.css, value1, value2, value3, value4, value5, value6);
        }

        /// <summary>
        /// Drops value6 as well, leaving only the leading int and the four doubles, and calls qss.
        /// </summary>
        public static void HoughCircles(Mat first, Mat second, int value1, double value2, double value3, double value4, double value5)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            NativeBindings.qss.Invoke(first.css, second.css, value1, value2, value3, value4, value5);
        }

        /// <summary>
        /// This form keeps value1 through value4 and calls ufm.
        /// </summary>
        public static void HoughCircles(Mat first, Mat second, int value1, double value2, double value3, double value4)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            NativeBindings.ufm.Invoke(first.css, second.css, value1, value2, value3, value4);
        }

        /// <summary>
        /// The shortest HoughCircles form passes the two handles, the leading int and two doubles
        /// to uuu.
        /// </summary>
        public static void HoughCircles(Mat first, Mat second, int value1, double value2, double value3)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            NativeBindings.uuu.Invoke(first.css, second.css, value1, value2, value3);
        }

        /// <summary>
        /// Erode takes three matrices, and all three go through the disposal check. The Point and
        /// Scalar are taken apart into plain numbers before the native call.
        /// </summary>
        public static void Erode(Mat first, Mat second, Mat third, Point point, int value1, int value2, Scalar scalar)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // third is checked last, so a failed check on first or second stops the call before
            // third is examined.
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // The Point becomes two separate values, x then y. The Scalar contributes exactly
            // val[0] to val[3] in order, and any later entries are not passed. tga receives eleven
            // values in total.
            NativeBindings.tga.Invoke(first.css, second.css, third.css, point.x, point.y, value1, value2, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3]);
        }

        public static void Erode(Mat first, Mat second, Mat third, Point point, int value1, int value2)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // Without the Scalar, psn receives seven values: three handles, x, y, value1 and
            // value2.
            NativeBindings.psn.Invoke(first.css, second.css, third.css, point.x, point.y, value1, value2);
        }

        public static void Erode(Mat first, Mat second, Mat third, Point point, int value1)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // rpw receives three handles, the split Point and value1.
            NativeBindings.rpw.Invoke(first.css, second.css, third.css, point.x, point.y, value1);
        }

        public static void Erode(Mat first, Mat second, Mat third, Point point)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // vep receives only the three handles and the two Point coordinates.
            NativeBindings.vep.Invoke(first.css, second.css, third.css, point.x, point.y);
        }

        public static void Erode(Mat first, Mat second, Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // The shortest Erode form passes just the three handles to uip, with no Point at all.
            NativeBindings.uip.Invoke(first.css, second.css, third.css);
        }

        /// <summary>
        /// This has the same signature as the 7-argument Erode but is bound to a different native
        /// routine. The colour is flattened the same way into four doubles.
        /// </summary>
        public static void Dilate(Mat first, Mat second, Mat third, Point point, int value1, int value2, Scalar scalar)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // vxz is given the same eleven values in the same order as the matching Erode, so
            // changing an erode call to a dilate call only changes the method name.
            NativeBindings.vxz.Invoke(first.css, second.css, third.css, point.x, point.y, value1, value2, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3]);
        }

        /// <summary>
        /// This has the same shape as the 6-argument Erode and calls another native entry.
        /// </summary>
        public static void Dilate(Mat first, Mat second, Mat third, Point point, int value1, int value2)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // sic receives three handles, x, y, value1 and value2.
            NativeBindings.sic.Invoke(first.css, second.css, third.css, point.x, point.y, value1, value2);
        }

        /// <summary>
        /// This has the same shape as the 5-argument Erode and calls another native entry.
        /// </summary>
        public static void Dilate(Mat first, Mat second, Mat third, Point point, int value1)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // pxi receives three handles, the split Point and value1.
            NativeBindings.pxi.Invoke(first.css, second.css, third.css, point.x, point.y, value1);
        }

        /// <summary>
        /// This has the same shape as the 4-argument Erode and calls another native entry.
        /// </summary>
        public static void Dilate(Mat first, Mat second, Mat third, Point point)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // wlc receives the three handles and the Point coordinates only.
            NativeBindings.wlc.Invoke(first.css, second.css, third.css, point.x, point.y);
        }

        /// <summary>
        /// This has the same shape as the 3-argument Erode and calls another native entry.
        /// </summary>
        public static void Dilate(Mat first, Mat second, Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // vxx receives just the three handles, mirroring the shortest Erode form.
            NativeBindings.vxx.Invoke(first.css, second.css, third.css);
        }

        /// <summary>
        /// MorphologyEx places an int, value1, between the second and third matrices, and the
        /// native call preserves that position.
        /// </summary>
        public static void MorphologyEx(Mat first, Mat second, int value1, Mat third, Point point, int value2, int value3, Scalar scalar)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // All three matrices are checked in parameter order, even though an int separates
            // second from third in the signature.
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // Twelve values reach qyd: first.css, second.css, value1, third.css, point.x, point.y,
            // value2, value3, and the four Scalar entries val[0] to val[3].
            NativeBindings.qyd.Invoke(first.css, second.css, value1, third.css, point.x, point.y, value2, value3, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3]);
        }
    }
}
