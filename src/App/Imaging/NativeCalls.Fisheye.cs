/*
 * Forwards groups of Interop.Mat matrices, sizes and scalar settings to SharedInstances entry
 * points, with one entry point per overload. Every method first passes each non-null matrix
 * argument to ThrowIfDisposed, then reads each matrix's css IntPtr, splits every Size into its
 * width and height as doubles, and calls one SharedInstances method with those values in a fixed
 * positional order. The FisheyeCalibrate overloads add steps around the call: the point lists go
 * through qti, two new result matrices are created for the call, and afterwards each result matrix
 * is handed to sti with its caller list and then to vsj. The methods are static and share no state
 * among themselves.
 */
using System;

namespace App.Imaging
{
	public partial class NativeCalls
	{
		/// <summary>
		/// Each non-null matrix is passed to ThrowIfDisposed before any handle is read. A null
		/// matrix skips that check and then reaches the css read, where it throws
		/// NullReferenceException. The handles go to toy in parameter order.
		/// </summary>
		public static void FisheyeUndistortPoints(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, Interop.Mat mat5)
		{
			// Every check runs before any css read. So if ThrowIfDisposed throws for a later
			// matrix, that exception comes before the null dereference of an earlier null matrix.
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			if (mat5 != null)
			{
				SharedInstances.ThrowIfDisposed(mat5);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			IntPtr css5 = mat5.css;
			// The handles are passed by position: css is mat1's and css5 is mat5's. Swapping two
			// matrix arguments swaps what toy receives, and nothing here catches it.
			SharedInstances.toy(css, css2, css3, css4, css5);
		}

		/// <summary>
		/// Four-matrix variant of FisheyeUndistortPoints. It does the same disposal checks and css
		/// reads as the five-matrix overload, but sends the handles to rwh instead of toy. A null
		/// argument again skips the check and then fails at its css read.
		/// </summary>
		public static void FisheyeUndistortPoints(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			SharedInstances.rwh(css, css2, css3, css4);
		}

		/// <summary>
		/// Checks six matrices, then passes qiz nine values in this order: css through css4, width,
		/// height, fps, css5, css6. For example, a Size of 640 by 480 with fps 30 arrives as 640.0,
		/// 480.0 and 30, between the fourth and fifth handles.
		/// </summary>
		public static void FisheyeInitUndistortRectifyMap(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, PrivaNor.OpenCVForUnity.CoreModule.Size size, int fps, Interop.Mat mat5, Interop.Mat mat6)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			if (mat5 != null)
			{
				SharedInstances.ThrowIfDisposed(mat5);
			}
			if (mat6 != null)
			{
				SharedInstances.ThrowIfDisposed(mat6);
			}
			// All six non-null matrices have been through ThrowIfDisposed before this first css
			// read. The Size fields are read only after the first four handles.
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			// width and height are copied into double locals, so qiz receives two plain numbers
			// rather than the Size itself.
			double width = size.width;
			double height = size.height;
			IntPtr css5 = mat5.css;
			IntPtr css6 = mat6.css;
			SharedInstances.qiz(css, css2, css3, css4, width, height, fps, css5, css6);
		}

		/// <summary>
		/// The Size is split into width and height and appended after all five handles, unlike
		/// FisheyeInitUndistortRectifyMap, where it sits in the middle of the handles.
		/// </summary>
		public static void FisheyeUndistortImage(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, Interop.Mat mat5, PrivaNor.OpenCVForUnity.CoreModule.Size size)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			if (mat5 != null)
			{
				SharedInstances.ThrowIfDisposed(mat5);
			}
			// Handles for all five matrices are read before the Size is touched, so a null mat5
			// throws before size.width is read.
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			IntPtr css5 = mat5.css;
			double width = size.width;
			double height = size.height;
			// For a Size of 640 by 480, qwc receives the five handles followed by 640.0 and 480.0,
			// seven arguments in all.
			SharedInstances.qwc(css, css2, css3, css4, css5, width, height);
		}

		/// <summary>
		/// Same checks and layout as the 5-argument FisheyeUndistortPoints, but the handles go to ptw instead of toy.
		/// </summary>
		public static void FisheyeUndistortImage(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, Interop.Mat mat5)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			if (mat5 != null)
			{
				SharedInstances.ThrowIfDisposed(mat5);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			IntPtr css5 = mat5.css;
			// This overload shares the FisheyeUndistortImage name with the six-argument one but
			// takes no Size, so ptw gets only the five handles.
			SharedInstances.ptw(css, css2, css3, css4, css5);
		}

		/// <summary>
		/// Same checks and layout as the 4-argument FisheyeUndistortPoints, but the handles go to utk instead of rwh.
		/// </summary>
		public static void FisheyeUndistortImage(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			SharedInstances.utk(css, css2, css3, css4);
		}

		/// <summary>
		/// Checks four matrices, then calls utn with ten values: two handles, the first Size as
		/// width and height, two more handles, firstValue, the second Size as width and height, and
		/// secondValue. The two doubles sit on either side of secondSize, so mixing up firstValue
		/// and secondValue changes what utn receives without any error here.
		/// </summary>
		public static void FisheyeEstimateNewCameraMatrixForUndistortRectify(Interop.Mat mat1, Interop.Mat mat2, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat3, Interop.Mat mat4, double firstValue, PrivaNor.OpenCVForUnity.CoreModule.Size secondSize, double secondValue)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			// size is read between css2 and css3, so the first Size lands inside the list of
			// handles rather than after it.
			double width = size.width;
			double height = size.height;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			// With size 640 by 480 and secondSize 800 by 600, utn receives 640.0 and 480.0 as its
			// third and fourth values, and 800.0 and 600.0 as its eighth and ninth.
			double width2 = secondSize.width;
			double height2 = secondSize.height;
			SharedInstances.utn(css, css2, width, height, css3, css4, firstValue, width2, height2, secondValue);
		}

		/// <summary>
		/// Like the 8-argument FisheyeEstimateNewCameraMatrixForUndistortRectify, but with a single scale value placed before secondSize and
		/// no trailing value.
		/// </summary>
		public static void FisheyeEstimateNewCameraMatrixForUndistortRectify(Interop.Mat mat1, Interop.Mat mat2, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat3, Interop.Mat mat4, double scale, PrivaNor.OpenCVForUnity.CoreModule.Size secondSize)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			double width = size.width;
			double height = size.height;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			double width2 = secondSize.width;
			double height2 = secondSize.height;
			// qab gets nine values: two handles, two size values, two handles, scale, then width2
			// and height2.
			SharedInstances.qab(css, css2, width, height, css3, css4, scale, width2, height2);
		}

		/// <summary>
		/// Like the 7-argument FisheyeEstimateNewCameraMatrixForUndistortRectify, but with no second size. scale is the last argument to
		/// tpr.
		/// </summary>
		public static void FisheyeEstimateNewCameraMatrixForUndistortRectify(Interop.Mat mat1, Interop.Mat mat2, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat3, Interop.Mat mat4, double scale)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			double width = size.width;
			double height = size.height;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			// tpr receives seven values. scale is the only one that is neither a handle nor a size
			// value.
			SharedInstances.tpr(css, css2, width, height, css3, css4, scale);
		}

		/// <summary>
		/// Shortest FisheyeEstimateNewCameraMatrixForUndistortRectify overload, with the same four
		/// checks and reads but no scale and no second Size. plv receives two handles, the Size's
		/// width and height, then two more handles.
		/// </summary>
		public static void FisheyeEstimateNewCameraMatrixForUndistortRectify(Interop.Mat mat1, Interop.Mat mat2, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat3, Interop.Mat mat4)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			double width = size.width;
			double height = size.height;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			SharedInstances.plv(css, css2, width, height, css3, css4);
		}

		/// <summary>
		/// Returns whatever rfu returns, unchanged. flags and the three TermCriteria fields (type,
		/// maxCount, epsilon) are passed as separate values, in that order, after the six matrix
		/// handles. Only mat1 and mat2 go through ThrowIfDisposed; the point lists go through qti
		/// instead.
		/// </summary>
		public static double FisheyeCalibrate(System.Collections.Generic.List<Interop.Mat> firstPoints, System.Collections.Generic.List<Interop.Mat> secondPoints, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat1, Interop.Mat mat2, System.Collections.Generic.List<Interop.Mat> firstResults, System.Collections.Generic.List<Interop.Mat> secondResults, int flags, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria)
		{
			// Only the two single matrices are checked here. None of the four list parameters is
			// passed to ThrowIfDisposed in this method.
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			// qti is given each point list and returns an Interop.Mat. The css handles of those
			// two matrices become rfu's first two arguments.
			Interop.Mat firstPointsMat = SharedInstances.qti(firstPoints);
			Interop.Mat secondPointsMat = SharedInstances.qti(secondPoints);
			// Two new matrices stand in for firstResults and secondResults during the call. The
			// lists themselves never reach rfu; they are passed only to sti afterwards.
			Interop.Mat firstResultsMat = new Interop.Mat();
			Interop.Mat secondResultsMat = new Interop.Mat();
			IntPtr css = firstPointsMat.css;
			IntPtr css2 = secondPointsMat.css;
			double width = size.width;
			double height = size.height;
			IntPtr css3 = mat1.css;
			IntPtr css4 = mat2.css;
			IntPtr css5 = firstResultsMat.css;
			IntPtr css6 = secondResultsMat.css;
			int type = criteria.type;
			int maxCount = criteria.maxCount;
			double epsilon = criteria.epsilon;
			// The return value is captured before sti and vsj run, so nothing done to the result
			// matrices afterwards changes the number returned. If rfu throws, neither sti nor vsj
			// runs for the new matrices.
			double result = SharedInstances.rfu(css, css2, width, height, css3, css4, css5, css6, flags, type, maxCount, epsilon);
			// Each result matrix goes to sti together with its caller list, and only then to vsj.
			// The matrix is not used after vsj, so any added step that reads firstResultsMat or
			// secondResultsMat belongs before that matrix's vsj call.
			SharedInstances.sti(firstResultsMat, firstResults);
			SharedInstances.vsj(firstResultsMat);
			SharedInstances.sti(secondResultsMat, secondResults);
			SharedInstances.vsj(secondResultsMat);
			return result;
		}

		/// <summary>
		/// Same sequence as the 9-argument FisheyeCalibrate, but without a TermCriteria: only flags follows
		/// the six handles passed to ubf.
		/// </summary>
		public static double FisheyeCalibrate(System.Collections.Generic.List<Interop.Mat> firstPoints, System.Collections.Generic.List<Interop.Mat> secondPoints, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat1, Interop.Mat mat2, System.Collections.Generic.List<Interop.Mat> firstResults, System.Collections.Generic.List<Interop.Mat> secondResults, int flags)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			Interop.Mat firstPointsMat = SharedInstances.qti(firstPoints);
			Interop.Mat secondPointsMat = SharedInstances.qti(secondPoints);
			Interop.Mat firstResultsMat = new Interop.Mat();
			Interop.Mat secondResultsMat = new Interop.Mat();
			IntPtr css = firstPointsMat.css;
			IntPtr css2 = secondPointsMat.css;
			double width = size.width;
			double height = size.height;
			IntPtr css3 = mat1.css;
			IntPtr css4 = mat2.css;
			IntPtr css5 = firstResultsMat.css;
			IntPtr css6 = secondResultsMat.css;
			// ubf receives the same first eight values that rfu gets in the nine-argument
			// overload, then flags, and nothing after it.
			double result = SharedInstances.ubf(css, css2, width, height, css3, css4, css5, css6, flags);
			SharedInstances.sti(firstResultsMat, firstResults);
			SharedInstances.vsj(firstResultsMat);
			SharedInstances.sti(secondResultsMat, secondResults);
			SharedInstances.vsj(secondResultsMat);
			return result;
		}

		/// <summary>
		/// Calibration overload with neither flags nor TermCriteria. It uses the same checks, qti
		/// conversions, new result matrices and sti-then-vsj order as the other two, but tbt
		/// receives only the six handles and the Size's width and height, eight values in all.
		/// </summary>
		public static double FisheyeCalibrate(System.Collections.Generic.List<Interop.Mat> firstPoints, System.Collections.Generic.List<Interop.Mat> secondPoints, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat1, Interop.Mat mat2, System.Collections.Generic.List<Interop.Mat> firstResults, System.Collections.Generic.List<Interop.Mat> secondResults)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			Interop.Mat firstPointsMat = SharedInstances.qti(firstPoints);
			Interop.Mat secondPointsMat = SharedInstances.qti(secondPoints);
			Interop.Mat firstResultsMat = new Interop.Mat();
			Interop.Mat secondResultsMat = new Interop.Mat();
			IntPtr css = firstPointsMat.css;
			IntPtr css2 = secondPointsMat.css;
			double width = size.width;
			double height = size.height;
			IntPtr css3 = mat1.css;
			IntPtr css4 = mat2.css;
			IntPtr css5 = firstResultsMat.css;
			IntPtr css6 = secondResultsMat.css;
			double result = SharedInstances.tbt(css, css2, width, height, css3, css4, css5, css6);
			SharedInstances.sti(firstResultsMat, firstResults);
			SharedInstances.vsj(firstResultsMat);
			SharedInstances.sti(secondResultsMat, secondResults);
			SharedInstances.vsj(secondResultsMat);
			return result;
		}

		/// <summary>
		/// Checks eleven matrices, then passes vyn eighteen values: four handles, the first Size as
		/// width and height, seven more handles, flags, the second Size as width and height, and
		/// finally firstValue and secondValue.
		/// </summary>
		public static void FisheyeStereoRectify(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat5, Interop.Mat mat6, Interop.Mat mat7, Interop.Mat mat8, Interop.Mat mat9, Interop.Mat mat10, Interop.Mat mat11, int flags, PrivaNor.OpenCVForUnity.CoreModule.Size secondSize, double firstValue, double secondValue)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			if (mat5 != null)
			{
				SharedInstances.ThrowIfDisposed(mat5);
			}
			if (mat6 != null)
			{
				SharedInstances.ThrowIfDisposed(mat6);
			}
			if (mat7 != null)
			{
				SharedInstances.ThrowIfDisposed(mat7);
			}
			if (mat8 != null)
			{
				SharedInstances.ThrowIfDisposed(mat8);
			}
			if (mat9 != null)
			{
				SharedInstances.ThrowIfDisposed(mat9);
			}
			if (mat10 != null)
			{
				SharedInstances.ThrowIfDisposed(mat10);
			}
			if (mat11 != null)
			{
				SharedInstances.ThrowIfDisposed(mat11);
			}
			// All non-null matrices among the eleven have been through ThrowIfDisposed before this
			// first css read. A null matrix still fails here or at its own read further down.
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			double width = size.width;
			double height = size.height;
			IntPtr css5 = mat5.css;
			IntPtr css6 = mat6.css;
			IntPtr css7 = mat7.css;
			IntPtr css8 = mat8.css;
			IntPtr css9 = mat9.css;
			IntPtr css10 = mat10.css;
			IntPtr css11 = mat11.css;
			// With secondSize 1280 by 720, vyn gets 1280.0 and 720.0 right after flags and before
			// the two trailing doubles.
			double width2 = secondSize.width;
			double height2 = secondSize.height;
			SharedInstances.vyn(css, css2, css3, css4, width, height, css5, css6, css7, css8, css9, css10, css11, flags, width2, height2, firstValue, secondValue);
		}

		/// <summary>
		/// Same layout as the 16-argument FisheyeStereoRectify, except that it ends with one double instead of two
		/// and calls vjp.
		/// </summary>
		public static void FisheyeStereoRectify(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat5, Interop.Mat mat6, Interop.Mat mat7, Interop.Mat mat8, Interop.Mat mat9, Interop.Mat mat10, Interop.Mat mat11, int flags, PrivaNor.OpenCVForUnity.CoreModule.Size secondSize, double value)
		{
			if (mat1 != null)
			{
				SharedInstances.ThrowIfDisposed(mat1);
			}
			if (mat2 != null)
			{
				SharedInstances.ThrowIfDisposed(mat2);
			}
			if (mat3 != null)
			{
				SharedInstances.ThrowIfDisposed(mat3);
			}
			if (mat4 != null)
			{
				SharedInstances.ThrowIfDisposed(mat4);
			}
			if (mat5 != null)
			{
				SharedInstances.ThrowIfDisposed(mat5);
			}
			if (mat6 != null)
			{
				SharedInstances.ThrowIfDisposed(mat6);
			}
			if (mat7 != null)
			{
				SharedInstances.ThrowIfDisposed(mat7);
			}
			if (mat8 != null)
			{
				SharedInstances.ThrowIfDisposed(mat8);
			}
			if (mat9 != null)
			{
				SharedInstances.ThrowIfDisposed(mat9);
			}
			if (mat10 != null)
			{
				SharedInstances.ThrowIfDisposed(mat10);
			}
			if (mat11 != null)
			{
				SharedInstances.ThrowIfDisposed(mat11);
			}
			// The reads mirror the sixteen-argument overload exactly. The two overloads differ
			// only in how many doubles follow secondSize.
			IntPtr css = mat1.css;
			IntPtr css2 = mat2.css;
			IntPtr css3 = mat3.css;
			IntPtr css4 = mat4.css;
			double width = size.width;
			double height = size.height;
			IntPtr css5 = mat5.css;
			IntPtr css6 = mat6.css;
			IntPtr css7 = mat7.css;
			IntPtr css8 = mat8.css;
			IntPtr css9 = mat9.css;
			IntPtr css10 = mat10.css;
			IntPtr css11 = mat11.css;
			double width2 = secondSize.width;
			double height2 = secondSize.height;
			// vjp receives seventeen values: the same first sixteen that vyn gets in the other
			// overload, followed by value alone.
			SharedInstances.vjp(css, css2, css3, css4, width, height, css5, css6, css7, css8, css9, css10, css11, flags, width2, height2, value);
		}
	}
}
