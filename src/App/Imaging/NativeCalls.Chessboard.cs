/*
 * Exposes static wrappers on the partial NativeCalls class that forward Mat-based image operations
 * to native delegates held on SharedInstances. Each wrapper runs SharedInstances.ThrowIfDisposed
 * on each non-null Mat or point argument, splits each Size into width and height, and passes
 * NativePtr handles to one delegate per overload. Results come back in three ways: a native
 * pointer checked by CheckNativePointer and wrapped in a new Mat, a bool or double returned
 * directly, or a four-element double buffer filled by the call and turned into a Scalar. The two
 * list-based calibration overloads also convert lists of Mats into single Mats on the way in and
 * fill the caller's lists from temporary Mats on the way out.
 */
using System;
using UnityEngine;

namespace App.Imaging
{
	public partial class NativeCalls
	{
		/// <summary>
		/// Converts both point lists to Mats, passes them with the image width, height and
		/// aspectRatio to NativeComputeWarpMatrix, and wraps the returned pointer in a new Mat once
		/// CheckNativePointer has run on it. The aspect ratio reaches the native side only through
		/// this overload's entry point.
		/// </summary>
		public static Interop.Mat InitCameraMatrix2D(
			System.Collections.Generic.List<Interop.Point3Matrix> objectPoints, 
			System.Collections.Generic.List<Interop.PointMatrix> imagePoints, 
			PrivaNor.OpenCVForUnity.CoreModule.Size imageSize, 
			double aspectRatio
		)
		{
			// The scratch list is presized to the input count, or to zero when objectPoints is
			// null, so the converter always receives a list object even for null input.
			var objectPointsList = new System.Collections.Generic.List<Interop.Mat>(objectPoints != null ? objectPoints.Count : 0);
			// The converter receives both the input list and the scratch list; only its returned
			// Mat is used afterwards, through its NativePtr.
			var objectPointsMat = SharedInstances.ConvertPoint3ListToMat.Invoke(objectPoints, objectPointsList);
			var imagePointsList = new System.Collections.Generic.List<Interop.Mat>(imagePoints != null ? imagePoints.Count : 0);
			var imagePointsMat = SharedInstances.ConvertPointListToMat.Invoke(imagePoints, imagePointsList);
			// Size is split into two scalars, so a Size of 640 by 480 arrives natively as width
			// 640 and height 480, followed by aspectRatio.
			var ret = SharedInstances.NativeComputeWarpMatrix.Invoke(
				objectPointsMat.NativePtr, 
				imagePointsMat.NativePtr, 
				imageSize.width, 
				imageSize.height, 
				aspectRatio
			);
			// CheckNativePointer runs on the raw return before any Mat is built, so the wrapper is
			// only constructed from a value that has gone through that check.
			return new Interop.Mat(SharedInstances.CheckNativePointer.Invoke(ret));
		}

		/// <summary>
		/// This takes the same inputs as the 4-argument InitCameraMatrix2D without the aspect ratio. It uses its
		/// own native entry point.
		/// </summary>
		public static Interop.Mat InitCameraMatrix2D(
			System.Collections.Generic.List<Interop.Point3Matrix> objectPoints, 
			System.Collections.Generic.List<Interop.PointMatrix> imagePoints, 
			PrivaNor.OpenCVForUnity.CoreModule.Size imageSize
		)
		{
			// Same scratch-list sizing as the 4-argument overload: capacity equals the point
			// count, or zero for a null list.
			var objectPointsList = new System.Collections.Generic.List<Interop.Mat>(objectPoints != null ? objectPoints.Count : 0);
			var objectPointsMat = SharedInstances.ConvertPoint3ListToMat.Invoke(objectPoints, objectPointsList);
			var imagePointsList = new System.Collections.Generic.List<Interop.Mat>(imagePoints != null ? imagePoints.Count : 0);
			var imagePointsMat = SharedInstances.ConvertPointListToMat.Invoke(imagePoints, imagePointsList);
			// NativeComputeWarpMatrixInverse takes only the two point Mats and the image size; no
			// aspect ratio is sent.
			var ret = SharedInstances.NativeComputeWarpMatrixInverse.Invoke(
				objectPointsMat.NativePtr, 
				imagePointsMat.NativePtr, 
				imageSize.width, 
				imageSize.height
			);
			// The result is wrapped only after the same pointer check used by the 4-argument InitCameraMatrix2D.
			return new Interop.Mat(SharedInstances.CheckNativePointer.Invoke(ret));
		}

		/// <summary>
		/// Checks src and points, then returns the bool from NativeFilter2D unchanged; flags is
		/// passed through as given with no validation here.
		/// </summary>
		public static bool FindChessboardCorners(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.PointMatrix points, 
			int flags
		)
		{
			// The null test gates only the disposal check; src.NativePtr is still read below, so a
			// null src fails at that read instead of reaching the native call.
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (points != null)
				SharedInstances.ThrowIfDisposed.Invoke(points);

			return SharedInstances.NativeFilter2D.Invoke(src.NativePtr, size.width, size.height, points.NativePtr, flags);
		}

		/// <summary>
		/// Same shape as the flags overload, but routed to a separate delegate, NativeBlendMat,
		/// rather than passing a default flags value.
		/// </summary>
		public static bool FindChessboardCorners(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.PointMatrix points
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (points != null)
				SharedInstances.ThrowIfDisposed.Invoke(points);

			return SharedInstances.NativeBlendMat.Invoke(src.NativePtr, size.width, size.height, points.NativePtr);
		}

		/// <summary>
		/// Only src is checked; the size crosses as width and height, and the bool from
		/// NativeNormalizeMat is returned unchanged.
		/// </summary>
		public static bool CheckChessboard(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);

			return SharedInstances.NativeNormalizeMat.Invoke(src.NativePtr, size.width, size.height);
		}

		/// <summary>
		/// The three Mats are checked in argument order and their pointers are passed in that same
		/// order, with mode between map and dst; both are Mat, so swapping them at a call site
		/// compiles without complaint.
		/// </summary>
		public static bool FindChessboardCornersSBWithMeta(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat map, 
			int mode, 
			Interop.Mat dst
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (map != null)
				SharedInstances.ThrowIfDisposed.Invoke(map);
			if (dst != null)
				SharedInstances.ThrowIfDisposed.Invoke(dst);

			return SharedInstances.NativeRemapMat.Invoke(src.NativePtr, size.width, size.height, map.NativePtr, mode, dst.NativePtr);
		}

		/// <summary>
		/// type is the last native argument, after dst's pointer; the 3-argument overload calls
		/// NativeAddWeightedMat instead.
		/// </summary>
		public static bool FindChessboardCornersSB(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat dst, 
			int type
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (dst != null)
				SharedInstances.ThrowIfDisposed.Invoke(dst);

			return SharedInstances.NativeThresholdMat.Invoke(src.NativePtr, size.width, size.height, dst.NativePtr, type);
		}

		public static bool FindChessboardCornersSB(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat dst
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (dst != null)
				SharedInstances.ThrowIfDisposed.Invoke(dst);

			return SharedInstances.NativeAddWeightedMat.Invoke(src.NativePtr, size.width, size.height, dst.NativePtr);
		}

		/// <summary>
		/// The native call writes into the four-element buffer, which becomes the returned Scalar;
		/// the bool flag crosses as a byte, 1 for true and 0 for false.
		/// </summary>
		public static PrivaNor.OpenCVForUnity.CoreModule.Scalar EstimateChessboardSharpness(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat other, 
			float value, 
			bool flag, 
			Interop.Mat mask
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (other != null)
				SharedInstances.ThrowIfDisposed.Invoke(other);
			if (mask != null)
				SharedInstances.ThrowIfDisposed.Invoke(mask);

			// Allocated fresh on each call and sized to four; whatever the native call leaves in
			// it becomes the Scalar below.
			var ret = new System.Double[4];
			// mask is the seventh argument and ret the last; the 5-argument overload drops mask
			// and calls NativeScalarFromMat instead.
			SharedInstances.NativeScalarFromMats.Invoke(
				src.NativePtr, 
				size.width, 
				size.height, 
				other.NativePtr, 
				value, 
				(flag ? (byte)1 : (byte)0), 
				mask.NativePtr, 
				ret
			);
			return new PrivaNor.OpenCVForUnity.CoreModule.Scalar(ret);
		}

		public static PrivaNor.OpenCVForUnity.CoreModule.Scalar EstimateChessboardSharpness(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat other, 
			float value, 
			bool flag
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (other != null)
				SharedInstances.ThrowIfDisposed.Invoke(other);

			var ret = new System.Double[4];
			SharedInstances.NativeScalarFromMat.Invoke(
				src.NativePtr, 
				size.width, 
				size.height, 
				other.NativePtr, 
				value, 
				(flag ? (byte)1 : (byte)0), 
				ret
			);
			return new PrivaNor.OpenCVForUnity.CoreModule.Scalar(ret);
		}

		/// <summary>
		/// scale is a float passed straight through; no byte flag is involved in this overload.
		/// </summary>
		public static PrivaNor.OpenCVForUnity.CoreModule.Scalar EstimateChessboardSharpness(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat other, 
			float scale
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (other != null)
				SharedInstances.ThrowIfDisposed.Invoke(other);

			var ret = new System.Double[4];

			SharedInstances.NativeScalarWithScale.Invoke(src.NativePtr, size.width, size.height, other.NativePtr, scale, ret);

			return new PrivaNor.OpenCVForUnity.CoreModule.Scalar(ret);
		}

		/// <summary>
		/// The shortest overload sends only the two pointers and the size before the result buffer,
		/// through NativeScalarFromPair.
		/// </summary>
		public static PrivaNor.OpenCVForUnity.CoreModule.Scalar EstimateChessboardSharpness(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat other
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (other != null)
				SharedInstances.ThrowIfDisposed.Invoke(other);

			var ret = new System.Double[4];

			SharedInstances.NativeScalarFromPair.Invoke(src.NativePtr, size.width, size.height, other.NativePtr, ret);

			return new PrivaNor.OpenCVForUnity.CoreModule.Scalar(ret);
		}

		/// <summary>
		/// Both Mats are checked and passed ahead of the size, unlike most wrappers here, where the
		/// size follows the first Mat.
		/// </summary>
		public static bool Find4QuadCornerSubpix(
			Interop.Mat first, 
			Interop.Mat second, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size
		)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);

			return SharedInstances.NativeCompareMats.Invoke(first.NativePtr, second.NativePtr, size.width, size.height);
		}

		/// <summary>
		/// Returns nothing; NativeFillMatRegion gets dst, the size, points and flag as a byte, with
		/// true sent as 1 and false as 0.
		/// </summary>
		public static void DrawChessboardCorners(
			Interop.Mat dst, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.PointMatrix points, 
			bool flag
		)
		{
			if (dst != null)
				SharedInstances.ThrowIfDisposed.Invoke(dst);
			if (points != null)
				SharedInstances.ThrowIfDisposed.Invoke(points);

			SharedInstances.NativeFillMatRegion.Invoke(
				dst.NativePtr, 
				size.width, 
				size.height, 
				points.NativePtr, 
				(flag ? (byte)1 : (byte)0)
			);
		}

		/// <summary>
		/// All five Mats are checked in order before any pointer is read; alpha and mode follow the
		/// pointers in the native call.
		/// </summary>
		public static void DrawFrameAxes(
			Interop.Mat src1, 
			Interop.Mat src2, 
			Interop.Mat src3, 
			Interop.Mat src4, 
			Interop.Mat dst, 
			float alpha, 
			int mode
		)
		{
			if (src1 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src1);
			if (src2 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src2);
			if (src3 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src3);
			if (src4 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src4);
			if (dst != null)
				SharedInstances.ThrowIfDisposed.Invoke(dst);

			SharedInstances.NativeMatBlend.Invoke(
				src1.NativePtr, 
				src2.NativePtr, 
				src3.NativePtr, 
				src4.NativePtr, 
				dst.NativePtr, 
				alpha, 
				mode
			);
		}

		public static void DrawFrameAxes(
			Interop.Mat src1, 
			Interop.Mat src2, 
			Interop.Mat src3, 
			Interop.Mat src4, 
			Interop.Mat dst, 
			float alpha
		)
		{
			if (src1 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src1);
			if (src2 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src2);
			if (src3 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src3);
			if (src4 != null)
				SharedInstances.ThrowIfDisposed.Invoke(src4);
			if (dst != null)
				SharedInstances.ThrowIfDisposed.Invoke(dst);

			// The order is the same as the 7-argument DrawFrameAxes without mode. Reordering the mats would
			// silently swap roles on the native side.
			SharedInstances.NativeMatCombine.Invoke(
				src1.NativePtr, 
				src2.NativePtr, 
				src3.NativePtr, 
				src4.NativePtr, 
				dst.NativePtr, 
				alpha
			);
		}

		/// <summary>
		/// The flags overload goes to NativeWarpAffineMat; the 3-argument overload goes to
		/// NativeMatchTemplate with its second Mat named templ.
		/// </summary>
		public static bool FindCirclesGrid(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat dst, 
			int flags
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (dst != null)
				SharedInstances.ThrowIfDisposed.Invoke(dst);

			return SharedInstances.NativeWarpAffineMat.Invoke(src.NativePtr, size.width, size.height, dst.NativePtr, flags);
		}

		public static bool FindCirclesGrid(
			Interop.Mat src, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat templ
		)
		{
			if (src != null)
				SharedInstances.ThrowIfDisposed.Invoke(src);
			if (templ != null)
				SharedInstances.ThrowIfDisposed.Invoke(templ);

			return SharedInstances.NativeMatchTemplate.Invoke(src.NativePtr, size.width, size.height, templ.NativePtr);
		}

		/// <summary>
		/// Converts the two input lists to Mats, creates two empty Mats for the per-view outputs,
		/// and passes everything to NativeOpticalFlowEcc with TermCriteria unpacked into its three
		/// fields. After the call, each output Mat is converted into the caller's list and then
		/// released, and the native double is returned.
		/// </summary>
		public static double CalibrateCameraExtended(
			System.Collections.Generic.List<Interop.Mat> firstPoints, 
			System.Collections.Generic.List<Interop.Mat> secondPoints, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat firstMatrix, 
			Interop.Mat secondMatrix, 
			System.Collections.Generic.List<Interop.Mat> firstOutputs, 
			System.Collections.Generic.List<Interop.Mat> secondOutputs, 
			Interop.Mat thirdMatrix, 
			Interop.Mat fourthMatrix, 
			Interop.Mat fifthMatrix, 
			int flags, 
			PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria
		)
		{
			// Only the five single Mats get disposal checks; the list arguments go to the
			// converters without one here.
			if (firstMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(firstMatrix);
			if (secondMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(secondMatrix);
			if (thirdMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(thirdMatrix);
			if (fourthMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(fourthMatrix);
			if (fifthMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(fifthMatrix);

			var firstPointsMat = SharedInstances.ConvertMatListToMat.Invoke(firstPoints);
			var secondPointsMat = SharedInstances.ConvertMatListToMat.Invoke(secondPoints);
			// These start empty and only their pointers go to the native call; the caller's
			// firstOutputs and secondOutputs lists are never passed natively.
			var firstOutputsMat = new Interop.Mat();
			var secondOutputsMat = new Interop.Mat();
			// A criteria of type 3, maxCount 30 and epsilon 0.001 arrives as those three separate
			// values at the end of the argument list.
			var ret = SharedInstances.NativeOpticalFlowEcc.Invoke(
				firstPointsMat.NativePtr, 
				secondPointsMat.NativePtr, 
				size.width, 
				size.height, 
				firstMatrix.NativePtr, 
				secondMatrix.NativePtr, 
				firstOutputsMat.NativePtr, 
				secondOutputsMat.NativePtr, 
				thirdMatrix.NativePtr, 
				fourthMatrix.NativePtr, 
				fifthMatrix.NativePtr, 
				flags, 
				criteria.type, 
				criteria.maxCount, 
				criteria.epsilon
			);
			// Conversion must come before ReleaseMat on the same temporary, because that Mat is
			// released immediately afterwards.
			SharedInstances.ConvertMatToMatList.Invoke(firstOutputsMat, firstOutputs);
			SharedInstances.ReleaseMat.Invoke(firstOutputsMat);
			SharedInstances.ConvertMatToMatList.Invoke(secondOutputsMat, secondOutputs);
			SharedInstances.ReleaseMat.Invoke(secondOutputsMat);
			return ret;
		}

		/// <summary>
		/// Same flow as the TermCriteria overload, but it calls NativeFindTransformEcc and sends no
		/// termination values.
		/// </summary>
		public static double CalibrateCameraExtended(
			System.Collections.Generic.List<Interop.Mat> firstPoints, 
			System.Collections.Generic.List<Interop.Mat> secondPoints, 
			PrivaNor.OpenCVForUnity.CoreModule.Size size, 
			Interop.Mat firstMatrix, 
			Interop.Mat secondMatrix, 
			System.Collections.Generic.List<Interop.Mat> firstOutputs, 
			System.Collections.Generic.List<Interop.Mat> secondOutputs, 
			Interop.Mat thirdMatrix, 
			Interop.Mat fourthMatrix, 
			Interop.Mat fifthMatrix, 
			int flags
		)
		{
			if (firstMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(firstMatrix);
			if (secondMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(secondMatrix);
			if (thirdMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(thirdMatrix);
			if (fourthMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(fourthMatrix);
			if (fifthMatrix != null)
				SharedInstances.ThrowIfDisposed.Invoke(fifthMatrix);

			var firstPointsMat = SharedInstances.ConvertMatListToMat.Invoke(firstPoints);
			var secondPointsMat = SharedInstances.ConvertMatListToMat.Invoke(secondPoints);
			var firstOutputsMat = new Interop.Mat();
			var secondOutputsMat = new Interop.Mat();
			var ret = SharedInstances.NativeFindTransformEcc.Invoke(
				firstPointsMat.NativePtr, 
				secondPointsMat.NativePtr, 
				size.width, 
				size.height, 
				firstMatrix.NativePtr, 
				secondMatrix.NativePtr, 
				firstOutputsMat.NativePtr, 
				secondOutputsMat.NativePtr, 
				thirdMatrix.NativePtr, 
				fourthMatrix.NativePtr, 
				fifthMatrix.NativePtr, 
				flags
			);
			// Same convert-then-release order as the other overload, for both temporaries.
			SharedInstances.ConvertMatToMatList.Invoke(firstOutputsMat, firstOutputs);
			SharedInstances.ReleaseMat.Invoke(firstOutputsMat);
			SharedInstances.ConvertMatToMatList.Invoke(secondOutputsMat, secondOutputs);
			SharedInstances.ReleaseMat.Invoke(secondOutputsMat);
			return ret;
		}
	}
}
