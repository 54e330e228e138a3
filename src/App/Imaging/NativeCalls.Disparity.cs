/*
 * Thin static wrappers that hand Mat objects and plain values to native delegates held in
 * SharedInstances and return whatever those delegates give back. Each wrapper first runs
 * ThrowIfDisposed on every non-null Mat it will pass on, then calls a single delegate with each
 * Mat's NativeHandle and the scalar arguments in their original order. Overloads of one name
 * differ only in how many arguments they forward and in which delegate they call. The
 * EstimateAffine3D overloads that take a double array add a step: the native side writes into a
 * temporary buffer, and one element of that buffer is copied back to the caller.
 */
using Interop;

namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Five-Mat overload: all five handles go to ComputeFiveHandlesNative, and its int result
        /// is returned unchanged.
        /// </summary>
        public static int RecoverPose(Mat a, Mat b, Mat c, Mat d, Mat e)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            if (e != null) SharedInstances.ThrowIfDisposed.Invoke(e);
            // All disposal checks run before this call, so a disposed Mat in any position throws
            // before native code is reached.
            return SharedInstances.ComputeFiveHandlesNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e.NativeHandle);
        }

        /// <summary>
        /// Widest overload. The double i sits between handle g and handle m, and it is passed in
        /// that same position to ComputeNineHandlesScaledNative.
        /// </summary>
        public static int RecoverPose(Mat a, Mat b, Mat c, Mat d, Mat e, Mat g, double i, Mat m, Mat p)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            if (e != null) SharedInstances.ThrowIfDisposed.Invoke(e);
            if (g != null) SharedInstances.ThrowIfDisposed.Invoke(g);
            if (m != null) SharedInstances.ThrowIfDisposed.Invoke(m);
            if (p != null) SharedInstances.ThrowIfDisposed.Invoke(p);
            // The double goes through without any check or conversion, and the native int result
            // is returned as it is.
            return SharedInstances.ComputeNineHandlesScaledNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e.NativeHandle, g.NativeHandle, i, m.NativeHandle, p.NativeHandle);
        }

        /// <summary>
        /// Same as the nine-argument overload without p, so it calls the eight-handle delegate
        /// instead.
        /// </summary>
        public static int RecoverPose(Mat a, Mat b, Mat c, Mat d, Mat e, Mat g, double i, Mat m)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            if (e != null) SharedInstances.ThrowIfDisposed.Invoke(e);
            if (g != null) SharedInstances.ThrowIfDisposed.Invoke(g);
            if (m != null) SharedInstances.ThrowIfDisposed.Invoke(m);
            return SharedInstances.ComputeEightHandlesScaledNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e.NativeHandle, g.NativeHandle, i, m.NativeHandle);
        }

        /// <summary>
        /// Drops both m and p, so six handles and the double go to ComputeSevenHandlesScaledNative.
        /// </summary>
        public static int RecoverPose(Mat a, Mat b, Mat c, Mat d, Mat e, Mat g, double i)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            if (e != null) SharedInstances.ThrowIfDisposed.Invoke(e);
            if (g != null) SharedInstances.ThrowIfDisposed.Invoke(g);
            return SharedInstances.ComputeSevenHandlesScaledNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e.NativeHandle, g.NativeHandle, i);
        }

        /// <summary>
        /// The int b is not a Mat, so it gets no disposal check. It is placed second, between
        /// handles a and c, in the native call.
        /// </summary>
        public static void ComputeCorrespondEpilines(Mat a, int b, Mat c, Mat d)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            // No return value. Any result exists only as whatever the native side writes into the
            // Mats it was given.
            SharedInstances.ProcessFourHandlesWithIntNative.Invoke(a.NativeHandle, b, c.NativeHandle, d.NativeHandle);
        }

        /// <summary>
        /// Forwards five handles to ProcessFiveHandlesANative and returns nothing.
        /// </summary>
        public static void TriangulatePoints(Mat a, Mat b, Mat c, Mat d, Mat e)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            if (e != null) SharedInstances.ThrowIfDisposed.Invoke(e);
            SharedInstances.ProcessFiveHandlesANative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e.NativeHandle);
        }

        /// <summary>
        /// Has the same shape as TriangulatePoints but calls a different delegate,
        /// ProcessFiveHandlesBNative, so the two are not interchangeable.
        /// </summary>
        public static void CorrectMatches(Mat a, Mat b, Mat c, Mat d, Mat e)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            if (e != null) SharedInstances.ThrowIfDisposed.Invoke(e);
            SharedInstances.ProcessFiveHandlesBNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e.NativeHandle);
        }

        /// <summary>
        /// Only the two Mats a and e are checked. The two doubles and the int pass straight through
        /// in their declared order.
        /// </summary>
        public static void FilterSpeckles(Mat a, double b, int c, double d, Mat e)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (e != null) SharedInstances.ThrowIfDisposed.Invoke(e);
            // Mat e is passed last, after all the scalar values.
            SharedInstances.ProcessFiveWithDoublesNative.Invoke(a.NativeHandle, b, c, d, e.NativeHandle);
        }

        /// <summary>
        /// Same as the five-argument FilterSpeckles without e, routed to a separate four-argument
        /// delegate.
        /// </summary>
        public static void FilterSpeckles(Mat a, double b, int c, double d)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            SharedInstances.ProcessFourWithDoubleNative.Invoke(a.NativeHandle, b, c, d);
        }

        /// <summary>
        /// Takes no Mats, so no disposal checks run. Each Rect is flattened into x, y, width and
        /// height before the native call.
        /// </summary>
        public static PrivaNor.OpenCVForUnity.CoreModule.Rect GetValidDisparityROI(PrivaNor.OpenCVForUnity.CoreModule.Rect a, PrivaNor.OpenCVForUnity.CoreModule.Rect b, int c, int d, int e)
        {
            // Four-slot output array that the native call fills in place.
            double[] retVal = new double[4];
            // The argument order is the fields of a, then the fields of b, then c, d, e, then the
            // output array.
            SharedInstances.CombineRectsNative.Invoke(a.x, a.y, a.width, a.height, b.x, b.y, b.width, b.height, c, d, e, retVal);
            // The Rect is built from the four values the native call wrote into retVal.
            return new PrivaNor.OpenCVForUnity.CoreModule.Rect(retVal);
        }

        /// <summary>
        /// Checks both Mats, then passes their handles followed by the three ints.
        /// </summary>
        public static void ValidateDisparity(Mat a, Mat b, int c, int d, int e)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            // Returns nothing. Results can only come back through the Mats.
            SharedInstances.ProcessFiveMixedNative.Invoke(a.NativeHandle, b.NativeHandle, c, d, e);
        }

        /// <summary>
        /// Same as the five-argument ValidateDisparity without e, using ProcessFourMixedNative.
        /// </summary>
        public static void ValidateDisparity(Mat a, Mat b, int c, int d)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            SharedInstances.ProcessFourMixedNative.Invoke(a.NativeHandle, b.NativeHandle, c, d);
        }

        /// <summary>
        /// The bool cannot cross to the native delegate directly, so it is turned into a byte
        /// before the call. The int e is passed after it.
        /// </summary>
        public static void ReprojectImageTo3D(Mat a, Mat b, Mat c, bool d, int e)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            // The native delegate takes the flag as a byte, so the bool is turned into 1 for true
            // and 0 for false.
            SharedInstances.ProcessFiveWithFlagNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, (byte)(d == true ? 1 : 0), e);
        }

        public static void ReprojectImageTo3D(Mat a, Mat b, Mat c, bool d)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            // The flag is passed as a byte, 1 for true and 0 for false, the same as in
            // the 5-argument ReprojectImageTo3D.
            SharedInstances.ProcessFourWithFlagNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, (byte)(d == true ? 1 : 0));
        }

        /// <summary>
        /// With no flag argument, this overload calls a three-handle delegate instead of either
        /// flagged one.
        /// </summary>
        public static void ReprojectImageTo3D(Mat a, Mat b, Mat c)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            SharedInstances.ProcessThreeHandlesNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle);
        }

        /// <summary>
        /// Returns a double instead of an int. The value comes straight from the native delegate.
        /// </summary>
        public static double SampsonDistance(Mat a, Mat b, Mat c)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            // The three handles keep their argument order a, b, c.
            return SharedInstances.ComputeThreeHandlesDoubleNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle);
        }

        /// <summary>
        /// The two doubles follow the four handles in the same order as declared, e then g.
        /// </summary>
        public static int EstimateAffine3D(Mat a, Mat b, Mat c, Mat d, double e, double g)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            // The int result comes back from native code unchanged.
            return SharedInstances.ComputeSixWithDoublesNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e, g);
        }

        public static int EstimateAffine3D(Mat a, Mat b, Mat c, Mat d, double e)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            return SharedInstances.ComputeFiveWithDoubleNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle, e);
        }

        /// <summary>
        /// With no doubles, this overload calls a four-handle delegate.
        /// </summary>
        public static int EstimateAffine3D(Mat a, Mat b, Mat c, Mat d)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            if (c != null) SharedInstances.ThrowIfDisposed.Invoke(c);
            if (d != null) SharedInstances.ThrowIfDisposed.Invoke(d);
            return SharedInstances.ComputeFourHandlesNative.Invoke(a.NativeHandle, b.NativeHandle, c.NativeHandle, d.NativeHandle);
        }

        /// <summary>
        /// The only overload that both takes a flag and returns a Mat. The double array c is an
        /// optional output and may be null.
        /// </summary>
        public static Mat EstimateAffine3D(Mat a, Mat b, double[] c, bool d)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            // The buffer length comes from IntMultiply applied to two settings, and the native
            // side writes into this scratch buffer.
            double[] buffer = new double[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)];
            // The flag goes in as a byte, 1 or 0, after the buffer. The delegate's result becomes
            // the Mat returned below.
            var res = SharedInstances.CreateBufferFromArrayNative.Invoke(a.NativeHandle, b.NativeHandle, buffer, (byte)(d == true ? 1 : 0));
            // The new Mat is built around whatever WrapNativeHandle gives for the native result.
            var ret = new Mat(SharedInstances.WrapNativeHandle.Invoke(res));
            // Only one element is copied from buffer to c, at the index given by the expression,
            // and the same index is used on both arrays. If c is shorter than that index, an
            // IndexOutOfRangeException is thrown, after the native call has already run.
            if (c != null) c[-770875376 + ResourceConstants.IntSetting001] = buffer[-770875376 + ResourceConstants.IntSetting001];
            return ret;
        }

        /// <summary>
        /// Same flow as the 4-argument EstimateAffine3D but without the flag. The buffer size is computed
        /// inline here rather than through IntMultiply.
        /// </summary>
        public static Mat EstimateAffine3D(Mat a, Mat b, double[] c)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            // Unlike the buffer in the 4-argument EstimateAffine3D, this length is a plain int
            // multiplication. In an unchecked context an overflowing product wraps, and a negative
            // result makes the allocation throw OverflowException.
            double[] buffer = new double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            // This overload calls a different delegate from the flagged one,
            // CreateHandleFromArrayNative, with no flag byte.
            var res = SharedInstances.CreateHandleFromArrayNative.Invoke(a.NativeHandle, b.NativeHandle, buffer);
            var ret = new Mat(SharedInstances.WrapNativeHandle.Invoke(res));
            // The same single-element copy as in the 4-argument EstimateAffine3D. A null array skips it and
            // leaves the rest of the native output discarded.
            if (c != null) c[-770875376 + ResourceConstants.IntSetting001] = buffer[-770875376 + ResourceConstants.IntSetting001];
            return ret;
        }

        /// <summary>
        /// Has no output array and no flag. The two handles go to CreateHandleFromPairNative.
        /// </summary>
        public static Mat EstimateAffine3D(Mat a, Mat b)
        {
            if (a != null) SharedInstances.ThrowIfDisposed.Invoke(a);
            if (b != null) SharedInstances.ThrowIfDisposed.Invoke(b);
            // The native result is wrapped and returned in one expression, with no temporary
            // buffer.
            return new Mat(SharedInstances.WrapNativeHandle.Invoke(SharedInstances.CreateHandleFromPairNative.Invoke(a.NativeHandle, b.NativeHandle)));
        }
    }
}
