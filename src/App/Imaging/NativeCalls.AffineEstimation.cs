/*
 * Static wrappers that pass matrix handles to native routines for transform estimation, homography
 * decomposition, homography filtering and undistortion. Each method first calls
 * SharedInstances.ThrowIfDisposed on every non-null Mat or parameter object it receives. It then
 * reads each argument's Handle and passes the handles, with any scalars, to the single
 * SharedInstances native entry point that matches that overload. Methods that return a matrix wrap
 * the native result through WrapHandle into a new Interop.Mat. List-based methods convert Mat
 * lists to packed Mats with ListToMat, or fill temporary Mats that CopyToList reads before
 * ReleaseInstance frees them.
 */
namespace App.Imaging
{
	public partial class NativeCalls
	{
		/// <summary>
		/// Returns the int from NativeBlend4Pair unchanged, with both doubles passed after the four
		/// handles in the same order as the parameters. The two shorter overloads below keep the
		/// same pattern, dropping valueB and then valueA.
		/// </summary>
		public static int EstimateTranslation3D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, Interop.Mat matD, double valueA, double valueB)
		{
			// The disposal checks run only for non-null arguments, but the native call still reads
			// every argument's Handle, so all four matrices are used in every case.
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			// The argument order here fixes the native parameter order, so reordering these
			// handles changes which matrix the native code treats as which input.
			return SharedInstances.NativeBlend4Pair(matA.Handle, matB.Handle, matC.Handle, matD.Handle, valueA, valueB);
		}

		public static int EstimateTranslation3D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, Interop.Mat matD, double valueA)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			// This overload has no valueB, so it goes to the separate NativeBlend4Single entry
			// point instead of supplying a default value on the managed side.
			return SharedInstances.NativeBlend4Single(matA.Handle, matB.Handle, matC.Handle, matD.Handle, valueA);
		}

		public static int EstimateTranslation3D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, Interop.Mat matD)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			// With no scalars at all, NativeBlend4Plain receives only the four handles.
			return SharedInstances.NativeBlend4Plain(matA.Handle, matB.Handle, matC.Handle, matD.Handle);
		}

		/// <summary>
		/// This is the longest overload of the the 3-argument EstimateAffine2D family. The shorter forms drop trailing
		/// arguments in order: valueB/countB, then countB, then countA, then valueA, then index.
		/// </summary>
		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA, long countA, double valueB, long countB)
		{
			// Each overload in this family checks only the matrices it actually takes, and every
			// scalar is forwarded unchanged.
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// The raw native return passes through WrapHandle before the Interop.Mat constructor,
			// so each call yields a new managed Mat around the native result.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3Wide(matA.Handle, matB.Handle, matC.Handle, index, valueA, countA, valueB, countB)));
		}

		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA, long countA, double valueB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// Dropping countB sends the call to NativeConstruct3Mid, so each overload length is
			// tied to its own native entry point.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3Mid(matA.Handle, matB.Handle, matC.Handle, index, valueA, countA, valueB)));
		}

		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA, long countA)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// Here both valueB and countB are absent, so the native routine gets six arguments:
			// three handles, the index, valueA and countA.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3Short(matA.Handle, matB.Handle, matC.Handle, index, valueA, countA)));
		}

		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// NativeConstruct3Narrow takes only the index and valueA after the three handles.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3Narrow(matA.Handle, matB.Handle, matC.Handle, index, valueA)));
		}

		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// Only the int index is forwarded beyond the handles.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3Indexed(matA.Handle, matB.Handle, matC.Handle, index)));
		}

		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// The shortest three-matrix form, with no index or numeric settings, calls
			// NativeConstruct3.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3(matA.Handle, matB.Handle, matC.Handle)));
		}

		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			// The two-matrix form uses its own native entry point, NativeConstruct2, not a
			// three-matrix routine with a placeholder third handle.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct2(matA.Handle, matB.Handle)));
		}

		/// <summary>
		/// Like the 3-argument EstimateAffine2D, but adds a UsacParams object that carries the extra settings in place
		/// of separate numeric arguments.
		/// </summary>
		public static Interop.Mat EstimateAffine2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, UsacParams parameters)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// The parameter object goes through the same disposal check as the matrices, and its
			// Handle is read next to the matrix handles.
			if (parameters != null)
				SharedInstances.ThrowIfDisposed(parameters);
			// NativeConstruct3Scoped takes the parameter object's handle as its fourth argument,
			// in place of the index and numeric arguments.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3Scoped(matA.Handle, matB.Handle, matC.Handle, parameters.Handle)));
		}

		/// <summary>
		/// The Alt family mirrors the the 3-argument EstimateAffine2D family argument for argument but calls a separate
		/// native entry point.
		/// </summary>
		public static Interop.Mat EstimateAffinePartial2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA, long countA, double valueB, long countB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			// Every Alt entry point here matches its EstimateAffine2D counterpart in argument
			// count and order, so a change to one family's signature should be made in the other
			// as well.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3WideAlt(matA.Handle, matB.Handle, matC.Handle, index, valueA, countA, valueB, countB)));
		}

		public static Interop.Mat EstimateAffinePartial2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA, long countA, double valueB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3MidAlt(matA.Handle, matB.Handle, matC.Handle, index, valueA, countA, valueB)));
		}

		public static Interop.Mat EstimateAffinePartial2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA, long countA)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3ShortAlt(matA.Handle, matB.Handle, matC.Handle, index, valueA, countA)));
		}

		public static Interop.Mat EstimateAffinePartial2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index, double valueA)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3NarrowAlt(matA.Handle, matB.Handle, matC.Handle, index, valueA)));
		}

		public static Interop.Mat EstimateAffinePartial2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, int index)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3IndexedAlt(matA.Handle, matB.Handle, matC.Handle, index)));
		}

		public static Interop.Mat EstimateAffinePartial2D(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct3Alt(matA.Handle, matB.Handle, matC.Handle)));
		}

		public static Interop.Mat EstimateAffinePartial2D(Interop.Mat matA, Interop.Mat matB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			// As with EstimateAffine2D, the two-matrix form has its own native entry point.
			return new Interop.Mat(SharedInstances.WrapHandle(SharedInstances.NativeConstruct2Alt(matA.Handle, matB.Handle)));
		}

		public static int DecomposeHomographyMat(Interop.Mat matA, Interop.Mat matB, System.Collections.Generic.List<Interop.Mat> listA, System.Collections.Generic.List<Interop.Mat> listB, System.Collections.Generic.List<Interop.Mat> listC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			// These three empty Mats are output buffers that the native call fills, one for each
			// list the caller supplies.
			Interop.Mat outputA = new Interop.Mat();
			Interop.Mat outputB = new Interop.Mat();
			Interop.Mat outputC = new Interop.Mat();
			// The native int result is held here and returned only after all three lists have been
			// filled.
			int result = SharedInstances.NativeSumLists(matA.Handle, matB.Handle, outputA.Handle, outputB.Handle, outputC.Handle);
			// Each output is copied into its list before it is released, because ReleaseInstance
			// frees the temporary Mat that CopyToList reads from.
			SharedInstances.CopyToList(outputA, listA);
			SharedInstances.ReleaseInstance(outputA);
			SharedInstances.CopyToList(outputB, listB);
			SharedInstances.ReleaseInstance(outputB);
			SharedInstances.CopyToList(outputC, listC);
			// The three outputs map one-to-one to listA, listB and listC in that order.
			SharedInstances.ReleaseInstance(outputC);
			return result;
		}

		public static void FilterHomographyDecompByVisibleRefpoints(System.Collections.Generic.List<Interop.Mat> listA, System.Collections.Generic.List<Interop.Mat> listB, Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, Interop.Mat matD)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			// Both lists are packed into single Mats through ListToMat, because the native call
			// accepts handles and not managed lists.
			Interop.Mat inputA = SharedInstances.ListToMat(listA);
			Interop.Mat inputB = SharedInstances.ListToMat(listB);
			// The packed list handles come first, followed by the four matrix handles in parameter
			// order. The method returns nothing, so the caller sees results only through what the
			// native code writes into the handles it received.
			SharedInstances.NativeDispatchLists4(inputA.Handle, inputB.Handle, matA.Handle, matB.Handle, matC.Handle, matD.Handle);
		}

		/// <summary>
		/// This is the three-matrix form of the 6-argument FilterHomographyDecompByVisibleRefpoints, with the same packing and argument
		/// order.
		/// </summary>
		public static void FilterHomographyDecompByVisibleRefpoints(System.Collections.Generic.List<Interop.Mat> listA, System.Collections.Generic.List<Interop.Mat> listB, Interop.Mat matA, Interop.Mat matB, Interop.Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			Interop.Mat inputA = SharedInstances.ListToMat(listA);
			Interop.Mat inputB = SharedInstances.ListToMat(listB);
			// NativeDispatchLists3 is the three-matrix counterpart of NativeDispatchLists4.
			SharedInstances.NativeDispatchLists3(inputA.Handle, inputB.Handle, matA.Handle, matB.Handle, matC.Handle);
		}

		/// <summary>
		/// Checks all five matrices, then passes their handles in order. There is no return value;
		/// the 4-argument Undistort is the same with one matrix fewer.
		/// </summary>
		public static void Undistort(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, Interop.Mat matD, Interop.Mat matE)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			if (matE != null)
				SharedInstances.ThrowIfDisposed(matE);
			// NativeDispatch5 receives the five handles in parameter order.
			SharedInstances.NativeDispatch5(matA.Handle, matB.Handle, matC.Handle, matD.Handle, matE.Handle);
		}

		public static void Undistort(Interop.Mat matA, Interop.Mat matB, Interop.Mat matC, Interop.Mat matD)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			// The four-matrix form calls NativeDispatch4, a separate native routine, instead of
			// passing a placeholder for the fifth matrix.
			SharedInstances.NativeDispatch4(matA.Handle, matB.Handle, matC.Handle, matD.Handle);
		}
	}
}
