/*
 * Exposes native undistortion and fisheye routines as static methods. Each method first runs the
 * disposal check on every non-null Mat or PointMatrix argument. It then passes their NativeHandle
 * values, in parameter order, to a single SharedInstances entry point. Overloads with the same
 * name differ only in how many trailing arguments they take and which entry point they call, so
 * dropping an argument changes the native routine rather than supplying a default. Size and
 * TermCriteria values are flattened into their fields first. Only the GetDefaultNewCameraMatrix
 * overloads return anything: each wraps the pointer it gets back in a new Mat.
 */
using System;
using Interop;

namespace App.Imaging
{
	public partial class NativeCalls
	{
		/// <summary>
		/// All six disposal checks finish before SizedPipelineCall runs, so no handle is passed on
		/// until every argument has been checked. The size goes in as width then height, between
		/// matD's handle and flags.
		/// </summary>
		public static void InitUndistortRectifyMap(Mat matA, Mat matB, Mat matC, Mat matD, PrivaNor.OpenCVForUnity.CoreModule.Size size, int flags, Mat matE, Mat matF)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			SharedInstances.SizedPipelineCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, size.width, size.height, flags, matE.NativeHandle, matF.NativeHandle);
		}

		/// <summary>
		/// Parameters and check order match InitUndistortRectifyMap, so the same argument set can
		/// be handed to either method.
		/// </summary>
		public static void InitInverseRectificationMap(Mat matA, Mat matB, Mat matC, Mat matD, PrivaNor.OpenCVForUnity.CoreModule.Size size, int flags, Mat matE, Mat matF)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			// Same arguments and order as InitUndistortRectifyMap, but it calls SizedPipelineAltCall.
			SharedInstances.SizedPipelineAltCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, size.width, size.height, flags, matE.NativeHandle, matF.NativeHandle);
		}

		/// <summary>
		/// Three overloads share this name, and each calls a different native entry point instead
		/// of filling in defaults for omitted arguments.
		/// </summary>
		public static Mat GetDefaultNewCameraMatrix(Mat image, PrivaNor.OpenCVForUnity.CoreModule.Size size, bool flag)
		{
			if (image != null) SharedInstances.ThrowIfDisposed(image);
			// The bool becomes one byte for the native call: true gives 1, false gives 0.
			byte flagByte = ((!flag) ? ((byte)0) : ((byte)1));
			// Width and height are sent as separate values, followed by the flag byte.
			IntPtr ptr = SharedInstances.ResizeImageCall(image.NativeHandle, size.width, size.height, flagByte);
			// The raw pointer goes through EnsureValidPointer, and the new Mat is built from what
			// that call returns.
			return new Mat(SharedInstances.EnsureValidPointer(ptr));
		}

		/// <summary>
		/// Takes the same inputs as the overload above but without the flag, and calls
		/// ScaledSizeCall rather than sending a default flag byte.
		/// </summary>
		public static Mat GetDefaultNewCameraMatrix(Mat image, PrivaNor.OpenCVForUnity.CoreModule.Size size)
		{
			if (image != null) SharedInstances.ThrowIfDisposed(image);
			IntPtr intPtr = SharedInstances.ScaledSizeCall(image.NativeHandle, size.width, size.height);
			return new Mat(SharedInstances.EnsureValidPointer(intPtr));
		}

		/// <summary>
		/// With only an image, NormCall is used and no size or flag is sent.
		/// </summary>
		public static Mat GetDefaultNewCameraMatrix(Mat image)
		{
			if (image != null) SharedInstances.ThrowIfDisposed(image);
			IntPtr intPtr = SharedInstances.NormCall(image.NativeHandle);
			return new Mat(SharedInstances.EnsureValidPointer(intPtr));
		}

		/// <summary>
		/// The two PointMatrix arguments come first and are checked the same way as the Mats. All
		/// six handles go to FilterFourInputsCall in parameter order.
		/// </summary>
		public static void UndistortPoints(PointMatrix pointsA, PointMatrix pointsB, Mat matA, Mat matB, Mat matC, Mat matD)
		{
			if (pointsA != null) SharedInstances.ThrowIfDisposed(pointsA);
			if (pointsB != null) SharedInstances.ThrowIfDisposed(pointsB);
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			SharedInstances.FilterFourInputsCall(pointsA.NativeHandle, pointsB.NativeHandle, matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle);
		}

		/// <summary>
		/// Drops matD and switches to FiveArgsCall instead of passing a placeholder handle for it.
		/// </summary>
		public static void UndistortPoints(PointMatrix pointsA, PointMatrix pointsB, Mat matA, Mat matB, Mat matC)
		{
			if (pointsA != null) SharedInstances.ThrowIfDisposed(pointsA);
			if (pointsB != null) SharedInstances.ThrowIfDisposed(pointsB);
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			SharedInstances.FiveArgsCall(pointsA.NativeHandle, pointsB.NativeHandle, matA.NativeHandle, matB.NativeHandle, matC.NativeHandle);
		}

		/// <summary>
		/// The shortest overload sends two point matrices and two Mats to FourArgsCall.
		/// </summary>
		public static void UndistortPoints(PointMatrix pointsA, PointMatrix pointsB, Mat matA, Mat matB)
		{
			if (pointsA != null) SharedInstances.ThrowIfDisposed(pointsA);
			if (pointsB != null) SharedInstances.ThrowIfDisposed(pointsB);
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			SharedInstances.FourArgsCall(pointsA.NativeHandle, pointsB.NativeHandle, matA.NativeHandle, matB.NativeHandle);
		}

		/// <summary>
		/// TermCriteria is split into its type, maxCount and epsilon fields, which are appended in
		/// that order after the six handles.
		/// </summary>
		public static void UndistortPointsIter(Mat matA, Mat matB, Mat matC, Mat matD, Mat matE, Mat matF, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			SharedInstances.TermCriteriaCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, matE.NativeHandle, matF.NativeHandle, criteria.type, criteria.maxCount, criteria.epsilon);
		}

		/// <summary>
		/// Four handles plus the three criteria fields go to TermCriteriaPairCall.
		/// </summary>
		public static void UndistortImagePoints(Mat matA, Mat matB, Mat matC, Mat matD, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			SharedInstances.TermCriteriaPairCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, criteria.type, criteria.maxCount, criteria.epsilon);
		}

		/// <summary>
		/// Without criteria, FourInputsCall receives only the four handles, so no criteria values
		/// reach native code on this path.
		/// </summary>
		public static void UndistortImagePoints(Mat matA, Mat matB, Mat matC, Mat matD)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			SharedInstances.FourInputsCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle);
		}

		/// <summary>
		/// The double is placed between matF's handle and matG's handle, matching the parameter
		/// order here.
		/// </summary>
		public static void FisheyeProjectPoints(Mat matA, Mat matB, Mat matC, Mat matD, Mat matE, Mat matF, double value, Mat matG)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			if (matG != null) SharedInstances.ThrowIfDisposed(matG);
			SharedInstances.DoubleScaleCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, matE.NativeHandle, matF.NativeHandle, value, matG.NativeHandle);
		}

		/// <summary>
		/// Without matG the call goes to DoubleParamCall, with the double as its last argument.
		/// </summary>
		public static void FisheyeProjectPoints(Mat matA, Mat matB, Mat matC, Mat matD, Mat matE, Mat matF, double value)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			SharedInstances.DoubleParamCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, matE.NativeHandle, matF.NativeHandle, value);
		}

		/// <summary>
		/// With neither the double nor matG, only the six handles go to SixInputsCall.
		/// </summary>
		public static void FisheyeProjectPoints(Mat matA, Mat matB, Mat matC, Mat matD, Mat matE, Mat matF)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			SharedInstances.SixInputsCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, matE.NativeHandle, matF.NativeHandle);
		}

		/// <summary>
		/// The double follows the four handles as the last argument of DoubleOutputCall.
		/// </summary>
		public static void FisheyeDistortPoints(Mat matA, Mat matB, Mat matC, Mat matD, double value)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			SharedInstances.DoubleOutputCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, value);
		}

		/// <summary>
		/// Omits the double and calls FourWithOutputCall with just the four handles.
		/// </summary>
		public static void FisheyeDistortPoints(Mat matA, Mat matB, Mat matC, Mat matD)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			SharedInstances.FourWithOutputCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle);
		}

		/// <summary>
		/// Runs the same six checks as the overload without criteria, then adds the three criteria
		/// fields to the native call.
		/// </summary>
		public static void FisheyeUndistortPoints(Mat matA, Mat matB, Mat matC, Mat matD, Mat matE, Mat matF, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			// The criteria fields follow the six handles in the same order as in
			// UndistortPointsIter.
			SharedInstances.TermCriteriaOutputCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, matE.NativeHandle, matF.NativeHandle, criteria.type, criteria.maxCount, criteria.epsilon);
		}

		/// <summary>
		/// Without criteria, SixOutputsCall receives only the six handles, in parameter order.
		/// </summary>
		public static void FisheyeUndistortPoints(Mat matA, Mat matB, Mat matC, Mat matD, Mat matE, Mat matF)
		{
			if (matA != null) SharedInstances.ThrowIfDisposed(matA);
			if (matB != null) SharedInstances.ThrowIfDisposed(matB);
			if (matC != null) SharedInstances.ThrowIfDisposed(matC);
			if (matD != null) SharedInstances.ThrowIfDisposed(matD);
			if (matE != null) SharedInstances.ThrowIfDisposed(matE);
			if (matF != null) SharedInstances.ThrowIfDisposed(matF);
			SharedInstances.SixOutputsCall(matA.NativeHandle, matB.NativeHandle, matC.NativeHandle, matD.NativeHandle, matE.NativeHandle, matF.NativeHandle);
		}
	}
}
