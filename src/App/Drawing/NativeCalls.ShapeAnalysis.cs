/*
 * Connects managed matrix, point-buffer and rotated-rectangle wrappers to native shape routines
 * that SharedInstances holds as delegates. Every method that takes wrappers guards them the same
 * way: each non-null wrapper goes through ThrowIfDisposed, and only then are NativeHandle values
 * read and forwarded. Booleans cross as bytes of 1 or 0, and rotated rectangles are passed field
 * by field. Fixed-size double arrays receive native results, which are then wrapped as Rect or
 * RotatedRect. FindContours alone allocates a temporary Mat that it fills, converts into the
 * caller's list and releases. The two Create methods pass a fresh native pointer through
 * ClaimNative before wrapping it.
 */
using System;
namespace App.Drawing
{
    /// <summary>
    /// Each public method checks the managed wrappers it is given, then passes only their
    /// NativeHandle values to a matching SharedInstances delegate. Results are returned unchanged
    /// or repacked into rectangles, rotated rectangles, points or lists.
    /// </summary>
    public partial class NativeCalls
    {
        /// <summary>
        /// Each wrapper given goes to ThrowIfDisposed, which throws when it has been disposed. The
        /// native call reads NativeHandle from every wrapper afterwards.
        /// </summary>
        public static int ConnectedComponentsWithStatsWithAlgorithm(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth, int firstValue, int secondValue, int thirdValue)
        {
            // A null wrapper skips ThrowIfDisposed entirely, so with null input the first failure
            // is the NativeHandle read in the return statement, a NullReferenceException.
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (null != third)
            {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (null != fourth)
            {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            // The three ints go through in the order given, and the native int result is returned
            // as is.
            return SharedInstances.NativeCombineFourMats.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle, firstValue, secondValue, thirdValue);
        }
        /// <summary>
        /// The overloads differ only in how many trailing ints they forward. Six ints, one int or
        /// none each map to their own delegate (NativeApplyFourMatsSix, NativeApplyFourMatsFive,
        /// NativeApplyFourMats), so no managed code supplies defaults.
        /// </summary>
        public static int ConnectedComponentsWithStats(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth, int firstValue, int secondValue)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (null != third)
            {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (null != fourth)
            {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            return SharedInstances.NativeApplyFourMatsSix.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle, firstValue, secondValue);
        }
        public static int ConnectedComponentsWithStats(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth, int flags)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (null != third)
            {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (null != fourth)
            {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            return SharedInstances.NativeApplyFourMatsFive.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle, flags);
        }
        public static int ConnectedComponentsWithStats(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (null != third)
            {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (null != fourth)
            {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            return SharedInstances.NativeApplyFourMats.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle);
        }
        public static void FindContours(Interop.Mat source, System.Collections.Generic.List<Interop.PointBuffer> output, Interop.Mat mask, int firstValue, int secondValue, PrivaNor.OpenCVForUnity.CoreModule.Point offset)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (null != mask)
            {
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            }
            // The temporary Mat receives the native output, because the result must pass through a
            // Mat before MatToPointBufferList can turn it into PointBuffer entries.
            var buffer = new Interop.Mat();
            // The offset Point is passed as its separate x and y values after the two ints, and
            // the mask handle comes before them.
            SharedInstances.NativeUploadPoints.Invoke(source.NativeHandle, buffer.NativeHandle, mask.NativeHandle, firstValue, secondValue, offset.x, offset.y);
            // The method returns nothing, so the caller's list handed to MatToPointBufferList is
            // the only way the contours reach the caller.
            SharedInstances.MatToPointBufferList.Invoke(buffer, output);
            // ReleaseMat comes last, after the conversion has read the buffer, so the temporary is
            // freed once it is no longer needed.
            SharedInstances.ReleaseMat.Invoke(buffer);
        }
        /// <summary>
        /// This follows the same temporary buffer pattern as the 6-argument FindContours, minus the
        /// offset: fill, convert into the caller's list, then release.
        /// </summary>
        public static void FindContours(Interop.Mat source, System.Collections.Generic.List<Interop.PointBuffer> output, Interop.Mat mask, int firstValue, int secondValue)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (null != mask)
            {
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            }
            var buffer = new Interop.Mat();
            // This differs from the offset overload only in the delegate, NativeCopyPoints, which
            // takes no x and y values.
            SharedInstances.NativeCopyPoints.Invoke(source.NativeHandle, buffer.NativeHandle, mask.NativeHandle, firstValue, secondValue);
            SharedInstances.MatToPointBufferList.Invoke(buffer, output);
            SharedInstances.ReleaseMat.Invoke(buffer);
        }
        public static double ArcLength(Interop.PointMatrix points, Boolean flag)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // For example, flag true is sent as 1 and false as 0, the byte form the native
            // delegate accepts.
            byte flagByte = (byte)(flag ? 1 : 0);
            return SharedInstances.NativeThreshold.Invoke(points.NativeHandle, flagByte);
        }
        public static PrivaNor.OpenCVForUnity.CoreModule.Rect BoundingRect(Interop.Mat source)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            // The array length comes from ResourceConstants.IntSetting022. NativeReadRect fills
            // the array in place, and the Rect constructor builds the result from those doubles.
            Double[] rectData = new Double[ResourceConstants.IntSetting022];
            SharedInstances.NativeReadRect.Invoke(source.NativeHandle, rectData);
            return new PrivaNor.OpenCVForUnity.CoreModule.Rect(rectData);
        }
        public static Double ContourArea(Interop.Mat source, Boolean flag)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            byte flagByte = (byte)(flag ? 1 : 0);
            // The flagged overload calls NativeBoolResult with the byte-converted flag. The
            // one-argument overload below calls NativeArea instead of passing a default flag.
            return SharedInstances.NativeBoolResult.Invoke(source.NativeHandle, flagByte);
        }
        public static Double ContourArea(Interop.Mat source)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            return SharedInstances.NativeArea.Invoke(source.NativeHandle);
        }
        public static PrivaNor.OpenCVForUnity.CoreModule.RotatedRect MinAreaRect(Interop.PointMatrix points)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // DecodeInt computes the length at run time from ResourceData.FifthBlob.
            // NativeReadRotatedRect fills the array, and RotatedRect is constructed from it.
            Double[] retVal = new Double[SharedInstances.DecodeInt.Invoke(ResourceData.FifthBlob, 1624, 72, 610544984)];
            SharedInstances.NativeReadRotatedRect.Invoke(points.NativeHandle, retVal);
            return new PrivaNor.OpenCVForUnity.CoreModule.RotatedRect(retVal);
        }
        public static void BoxPoints(PrivaNor.OpenCVForUnity.CoreModule.RotatedRect rect, Interop.Mat output)
        {
            if (null != output)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output);
            }
            // The rectangle is flattened to center x, center y, width, height and angle, in that
            // order, followed by the output handle that the native side writes the corners into.
            SharedInstances.NativeWriteRotatedRect.Invoke(rect.center.x, rect.center.y, rect.size.width, rect.size.height, rect.angle, output.NativeHandle);
        }
        public static void MinEnclosingCircle(Interop.PointMatrix points, PrivaNor.OpenCVForUnity.CoreModule.Point center, float[] radius)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // Both array lengths are computed from ResourceConstants values, the first by XOR and
            // the second by multiplication. One native call fills both arrays.
            Double[] centerData = new Double[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
            Double[] radiusData = new Double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            SharedInstances.NativeCornerPoints.Invoke(points.NativeHandle, centerData, radiusData);
            // center is written only when ObjectsDiffer(center, null) returns true, and radius
            // only when it is non-null, so a caller can skip either result.
            if (SharedInstances.ObjectsDiffer.Invoke(center, null))
            {
                // The x and y values come from two computed positions in centerData. The y index
                // is the same IntSetting018 * IntSetting019 product that sizes radiusData.
                center.x = centerData[-770875376 + ResourceConstants.IntSetting001];
                center.y = centerData[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            }
            if (null != radius)
            {
                // The target index and the source index come from the same pair, -770875376 and
                // IntSetting001, summed once with + and once through IntAdd. Exactly one element
                // of radius is assigned.
                radius[-770875376 + ResourceConstants.IntSetting001] = (float)radiusData[SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001)];
            }
        }
        public static Double MinEnclosingTriangle(Interop.Mat first, Interop.Mat second)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            // Both handles go to NativeDistance in the order given, and its double is returned
            // unchanged.
            return SharedInstances.NativeDistance.Invoke(first.NativeHandle, second.NativeHandle);
        }
        public static Double MatchShapes(Interop.Mat first, Interop.Mat second, Int32 method, Double bias)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            // method and bias are forwarded untouched after the two handles, so any checking of
            // their values happens on the native side.
            return SharedInstances.NativeSum.Invoke(first.NativeHandle, second.NativeHandle, method, bias);
        }
        public static void ConvexHull(Interop.PointBuffer points, Interop.IntVector indices, Boolean flag)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            if (null != indices)
            {
                SharedInstances.ThrowIfDisposed.Invoke(indices);
            }
            // indices is read through an Interop.Mat variable to obtain the handle that is passed
            // on. The same pattern reaches the handles of IntVector and IntBuffer in the methods
            // below.
            Interop.Mat indicesMat = indices;
            // The orientation-style flag becomes 1 or 0 before the call. The two-argument overload
            // below uses NativeOperation and sends no flag byte.
            byte flagByte = (byte)(flag ? 1 : 0);
            SharedInstances.NativeDrawShape.Invoke(points.NativeHandle, indicesMat.NativeHandle, flagByte);
        }
        public static void ConvexHull(Interop.PointBuffer points, Interop.IntVector indices)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            if (null != indices)
            {
                SharedInstances.ThrowIfDisposed.Invoke(indices);
            }
            Interop.Mat indicesMat = indices;
            // No flag byte is sent here, and NativeOperation is a separate routine from
            // NativeDrawShape, not a default-filled call.
            SharedInstances.NativeOperation.Invoke(points.NativeHandle, indicesMat.NativeHandle);
        }
        public static void ConvexityDefects(Interop.PointBuffer points, Interop.IntVector indices, Interop.IntBuffer output)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            if (null != indices)
            {
                SharedInstances.ThrowIfDisposed.Invoke(indices);
            }
            if (null != output)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output);
            }
            // Both the index vector and the output buffer are converted to Mat variables so their
            // handles can be taken the same way.
            Interop.Mat indicesMat = indices;
            Interop.Mat outputMat = output;
            // The native routine writes its results through the third handle and nothing is
            // returned to managed code.
            SharedInstances.NativeTriple.Invoke(points.NativeHandle, indicesMat.NativeHandle, outputMat.NativeHandle);
        }
        public static Boolean IsContourConvex(Interop.PointBuffer points)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // The native bool is returned directly, with no conversion from a byte.
            return SharedInstances.NativeIsEmpty.Invoke(points.NativeHandle);
        }
        public static float IntersectConvexConvex(Interop.Mat first, Interop.Mat second, Interop.Mat third, Boolean flag)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (null != third)
            {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            // With the flag, NativeFloatResult is called. Without it, the overload below calls
            // NativeMinMax with three handles.
            byte flagByte = (byte)(flag ? 1 : 0);
            return SharedInstances.NativeFloatResult.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, flagByte);
        }
        public static float IntersectConvexConvex(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (null != third)
            {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            return SharedInstances.NativeMinMax.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }
        public static PrivaNor.OpenCVForUnity.CoreModule.RotatedRect FitEllipse(Interop.PointMatrix points)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // This works like MinAreaRect, but the array length comes from its own DecodeInt
            // call and the array is filled by a different native routine.
            Double[] retVal = new Double[SharedInstances.DecodeInt.Invoke(ResourceData.FifthBlob, 1628, 72, 610544984)];
            SharedInstances.NativeReadRotatedRectAlt.Invoke(points.NativeHandle, retVal);
            return new PrivaNor.OpenCVForUnity.CoreModule.RotatedRect(retVal);
        }
        public static PrivaNor.OpenCVForUnity.CoreModule.RotatedRect FitEllipseAMS(Interop.Mat source)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            // This repeats the FitEllipse pattern: its own DecodeInt-computed length, a different
            // native filler, then a RotatedRect built from the array.
            Double[] retVal = new Double[SharedInstances.DecodeInt.Invoke(ResourceData.FifthBlob, 1632, 72, 610544984)];
            SharedInstances.NativeReadRotatedRectSecond.Invoke(source.NativeHandle, retVal);
            return new PrivaNor.OpenCVForUnity.CoreModule.RotatedRect(retVal);
        }
        public static PrivaNor.OpenCVForUnity.CoreModule.RotatedRect FitEllipseDirect(Interop.Mat source)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            // This is the same shape as FitEllipseAMS, but it uses its own DecodeInt arguments and
            // the NativeReadRotatedRectThird filler.
            Double[] retVal = new Double[SharedInstances.DecodeInt.Invoke(ResourceData.FifthBlob, 1636, 72, 610544984)];
            SharedInstances.NativeReadRotatedRectThird.Invoke(source.NativeHandle, retVal);
            return new PrivaNor.OpenCVForUnity.CoreModule.RotatedRect(retVal);
        }
        public static void FitLine(Interop.Mat source, Interop.Mat output, Int32 mode, Double alpha, Double beta, Double gamma)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (null != output)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output);
            }
            // mode and the three doubles are forwarded in order after the two handles, and the
            // native side writes its result into output.
            SharedInstances.NativeApplyDoubles.Invoke(source.NativeHandle, output.NativeHandle, mode, alpha, beta, gamma);
        }
        public static Double PointPolygonTest(Interop.PointMatrix points, PrivaNor.OpenCVForUnity.CoreModule.Point point, Boolean measureDistance)
        {
            if (null != points)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // For example, measureDistance true is sent as 1. The point is passed as separate x
            // and y values between the handle and this byte.
            byte measureByte = (byte)(measureDistance ? 1 : 0);
            return SharedInstances.NativePointValue.Invoke(points.NativeHandle, point.x, point.y, measureByte);
        }
        public static Int32 RotatedRectangleIntersection(PrivaNor.OpenCVForUnity.CoreModule.RotatedRect first, PrivaNor.OpenCVForUnity.CoreModule.RotatedRect second, Interop.Mat region)
        {
            if (null != region)
            {
                SharedInstances.ThrowIfDisposed.Invoke(region);
            }
            // Each rotated rectangle becomes five doubles (center x, center y, width, height,
            // angle), ten in all, followed by the region handle. The native int result is returned
            // unchanged.
            return SharedInstances.NativeCompareRotatedRects.Invoke(first.center.x, first.center.y, first.size.width, first.size.height, first.angle, second.center.x, second.center.y, second.size.width, second.size.height, second.angle, region.NativeHandle);
        }
        public static GeneralizedHoughBallard CreateGeneralizedHoughBallard()
        {
            // The raw pointer from the native constructor is never wrapped directly. ClaimNative
            // runs first, and only its returned pointer reaches WrapFeatureSet.
            IntPtr created = SharedInstances.NativeCreateFeatureSet.Invoke();
            IntPtr claimed = SharedInstances.ClaimNative.Invoke(created);
            return SharedInstances.WrapFeatureSet.Invoke(claimed);
        }
        /// <summary>
        /// This is the same create, claim and wrap sequence as CreateGeneralizedHoughBallard, but it
        /// yields the other wrapper type.
        /// </summary>
        public static GeneralizedHoughGuil CreateGeneralizedHoughGuil()
        {
            // The creator and wrapper delegates differ from the Ballard variant:
            // NativeCreateDescriptorSet and WrapDescriptorSet.
            IntPtr created = SharedInstances.NativeCreateDescriptorSet.Invoke();
            IntPtr claimed = SharedInstances.ClaimNative.Invoke(created);
            return SharedInstances.WrapDescriptorSet.Invoke(claimed);
        }
        public static void ApplyColorMap(Interop.Mat source, Interop.Mat output, Int32 radius)
        {
            if (null != source)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (null != output)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output);
            }
            // The single Int32 goes through after the two handles, and the native side writes into
            // output.
            SharedInstances.NativeCopy.Invoke(source.NativeHandle, output.NativeHandle, radius);
        }
        public static void ApplyColorMap(Interop.Mat first, Interop.Mat second, Interop.Mat output)
        {
            if (null != first)
            {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (null != second)
            {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (null != output)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output);
            }
            // This overload takes a second Mat instead of an Int32 and calls NativeMerge with the
            // handles in the order first, second, output.
            SharedInstances.NativeMerge.Invoke(first.NativeHandle, second.NativeHandle, output.NativeHandle);
        }
    }
}
