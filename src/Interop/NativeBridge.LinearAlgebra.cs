/*
 * Exposes linear-algebra and array routines on Mat by forwarding them to native entry points on
 * SharedInstances. Every method follows the same steps. It runs ThrowIfDisposed on each non-null
 * argument, reads the nint from each Mat's css member, turns any bool into a byte of 1 or 0,
 * passes everything by position to one native routine, and returns that routine's result
 * unchanged. Overloads with fewer parameters call their own native entry point instead of
 * forwarding to a longer overload, so the values used for omitted arguments are not set here. No
 * state is kept between calls. SetIdentity and Trace also read an array size and indices from
 * ResourceConstants.
 */
using System;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop
{	
	public partial class NativeBridge
	{
	
		/// <summary>
		/// All four disposal checks run before any css read, so a disposed Mat in any position
		/// throws before the native call is made. A null Mat skips its check, but the css read that
		/// follows then throws NullReferenceException, so every argument must be non-null.
		/// </summary>
		public static void CartToPolar(Mat matA, Mat matB, Mat matC, Mat matD, bool flag)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			nint nativeD = matD.css;
			// The native side takes the flag as a byte: true becomes 1 and false becomes 0. For
			// example, flag = true passes 1 to uwv as the fifth argument.
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			SharedInstances.uwv(nativeA, nativeB, nativeC, nativeD, nativeFlag);
		}
	
		/// <summary>
		/// Same checks and argument order as the five-parameter overload, but without the flag. It
		/// calls vfg, a separate native entry, so what happens when the flag is omitted is decided
		/// outside this method.
		/// </summary>
		public static void CartToPolar(Mat matA, Mat matB, Mat matC, Mat matD)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			nint nativeD = matD.css;
			SharedInstances.vfg(nativeA, nativeB, nativeC, nativeD);
		}
		
	
		/// <summary>
		/// The flag is converted to a byte and passed last to sdk, after the three handles.
		/// </summary>
		public static void Phase(Mat matA, Mat matB, Mat matC, bool flag)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			SharedInstances.sdk(nativeA, nativeB, nativeC, nativeFlag);
		}
	
		public static void Phase(Mat matA, Mat matB, Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			SharedInstances.pmj(nativeA, nativeB, nativeC);
		}
	
		/// <summary>
		/// The three handles go to riy in argument order. Swapping two Mats at the call site swaps
		/// them at the native call, because nothing here checks their roles.
		/// </summary>
		public static void Magnitude(Mat matA, Mat matB, Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			SharedInstances.riy(nativeA, nativeB, nativeC);
		}
	
		/// <summary>
		/// Returns whatever wab reports, with no further handling. The two doubles are passed in
		/// the given order and are neither compared nor reordered here: valueA = 10 and valueB = 0
		/// reach wab as 10 then 0.
		/// </summary>
		public static bool CheckRange(Mat mat, bool flag, double valueA, double valueB)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			double nativeValueA = valueA;
			double nativeValueB = valueB;
			bool result = SharedInstances.wab(nativeMat, nativeFlag, nativeValueA, nativeValueB);
			return result;
		}
	
		/// <summary>
		/// Each shorter CheckRange drops the last parameter and calls a different native routine
		/// (qwz, uul, wgp). The result for an omitted value therefore depends on that routine, not
		/// on a C# default.
		/// </summary>
		public static bool CheckRange(Mat mat, bool flag, double value)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			double nativeValue = value;
			bool result = SharedInstances.qwz(nativeMat, nativeFlag, nativeValue);
			return result;
		}
	
		public static bool CheckRange(Mat mat, bool flag)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			bool result = SharedInstances.uul(nativeMat, nativeFlag);
			return result;
		}
	
		public static bool CheckRange(Mat mat)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			bool result = SharedInstances.wgp(nativeMat);
			return result;
		}
	
		/// <summary>
		/// The double is passed straight to tzo. The overload without it calls skr instead.
		/// </summary>
		public static void PatchNaNs(Mat mat, double value)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			double nativeValue = value;
			SharedInstances.tzo(nativeMat, nativeValue);
		}
	
		public static void PatchNaNs(Mat mat)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			SharedInstances.skr(nativeMat);
		}
	
		/// <summary>
		/// Arguments reach rcj in the same interleaved order as the parameters: two Mats, a double,
		/// a Mat, a double, the last Mat, then mode as a plain int. The checks cover all four Mats
		/// first, so a disposed matD is reported before matA's handle is read.
		/// </summary>
		public static void Gemm(Mat matA, Mat matB, double valueA, Mat matC, double valueB, Mat matD, int mode)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			double nativeValueA = valueA;
			nint nativeC = matC.css;
			double nativeValueB = valueB;
			nint nativeD = matD.css;
			int nativeMode = mode;
			SharedInstances.rcj(nativeA, nativeB, nativeValueA, nativeC, nativeValueB, nativeD, nativeMode);
		}
	
		/// <summary>
		/// Identical to the seven-parameter Gemm except that mode is omitted and twm is called.
		/// </summary>
		public static void Gemm(Mat matA, Mat matB, double valueA, Mat matC, double valueB, Mat matD)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			if (matD != null)
				SharedInstances.ThrowIfDisposed(matD);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			double nativeValueA = valueA;
			nint nativeC = matC.css;
			double nativeValueB = valueB;
			nint nativeD = matD.css;
			SharedInstances.twm(nativeA, nativeB, nativeValueA, nativeC, nativeValueB, nativeD);
		}
	
		/// <summary>
		/// The flag sits in third position here, unlike the 4-argument Phase where it comes last. Match
		/// each native entry by position, not by name.
		/// </summary>
		public static void MulTransposed(Mat matA, Mat matB, bool flag, Mat matC, double value, int mode)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			nint nativeC = matC.css;
			double nativeValue = value;
			int nativeMode = mode;
			SharedInstances.qtd(nativeA, nativeB, nativeFlag, nativeC, nativeValue, nativeMode);
		}
	
		public static void MulTransposed(Mat matA, Mat matB, bool flag, Mat matC, double value)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			nint nativeC = matC.css;
			double nativeValue = value;
			SharedInstances.uhb(nativeA, nativeB, nativeFlag, nativeC, nativeValue);
		}
	
		public static void MulTransposed(Mat matA, Mat matB, bool flag, Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			nint nativeC = matC.css;
			SharedInstances.vzm(nativeA, nativeB, nativeFlag, nativeC);
		}
	
		/// <summary>
		/// This form takes only two Mats, so only two disposal checks run before vzy.
		/// </summary>
		public static void MulTransposed(Mat matA, Mat matB, bool flag)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			SharedInstances.vzy(nativeA, nativeB, nativeFlag);
		}
	
		public static void Transpose(Mat matA, Mat matB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			SharedInstances.qvr(nativeA, nativeB);
		}
	
		/// <summary>
		/// The IntVector is checked for disposal as itself, then assigned to a Mat local. The
		/// handle sent to snz is read from that local's css after the assignment.
		/// </summary>
		public static void TransposeND(Mat matA, IntVector vector, Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (vector != null)
				SharedInstances.ThrowIfDisposed(vector);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			Mat vectorMat;
			nint nativeA = matA.css;
			// This assignment compiles only because IntVector is a Mat or converts to one. The css
			// read on the next line depends on vectorMat holding the result.
			vectorMat = vector;
			nint nativeVector = vectorMat.css;
			nint nativeC = matC.css;
			SharedInstances.snz(nativeA, nativeVector, nativeC);
		}
	
		/// <summary>
		/// Has the same three-handle shape as PerspectiveTransform but calls vcp. The two differ
		/// only in the native routine they reach.
		/// </summary>
		public static void Transform(Mat matA, Mat matB, Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			SharedInstances.vcp(nativeA, nativeB, nativeC);
		}
	
		public static void PerspectiveTransform(Mat matA, Mat matB, Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			SharedInstances.qdb(nativeA, nativeB, nativeC);
		}
	
		/// <summary>
		/// The flag goes to pwk as 1 or 0. The one-argument overload calls rmq instead.
		/// </summary>
		public static void CompleteSymm(Mat mat, bool flag)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			byte nativeFlag = (bool)flag ? (byte)1 : (byte)0;
			SharedInstances.pwk(nativeMat, nativeFlag);
		}
	
		public static void CompleteSymm(Mat mat)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			SharedInstances.rmq(nativeMat);
		}
	
		/// <summary>
		/// The Scalar's components are unpacked into four separate doubles before tvc runs, so the
		/// native call receives plain values rather than the Scalar itself.
		/// </summary>
		public static void SetIdentity(Mat mat, Scalar scalar)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			// Each index is computed from ResourceConstants values when the line runs. An index
			// outside the bounds of val stops the method before tvc is called.
			double part0 = scalar.val[ResourceConstants.IntSetting001 + -770875376];
			double part1 = scalar.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
			// This index is computed at run time by IntXor, so a change to either setting changes
			// which component is passed as part2.
			double part2 = scalar.val[SharedInstances.IntXor(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)];
			double part3 = scalar.val[ResourceConstants.IntSetting024 + -78201649];
			SharedInstances.tvc(nativeMat, part0, part1, part2, part3);
		}
	
		public static void SetIdentity(Mat mat)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			SharedInstances.qur(nativeMat);
		}
	
	    /// <summary>
	    /// Returns the double from slu unchanged.
	    /// </summary>
	    public static double Determinant(Mat mat)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			nint nativeMat = mat.css;
			double result = SharedInstances.slu(nativeMat);
			return result;
		}
		
		public static Scalar Trace(Mat mat)
		{
			if (mat != null)
				SharedInstances.ThrowIfDisposed(mat);
			// The array length comes from IntSetting022. nativeValues refers to this same array,
			// so whatever usp writes into it becomes the components of the returned Scalar.
			double[] values = new double[ResourceConstants.IntSetting022];
			nint nativeMat = mat.css;
			double[] nativeValues = values;
			SharedInstances.usp(nativeMat, nativeValues);
			return new Scalar (values);
		}
		
	
		/// <summary>
		/// index is passed to vdb as an int with no range check here, and the double that vdb
		/// returns is handed back as is.
		/// </summary>
		public static double Invert(Mat matA, Mat matB, int index)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			int nativeIndex = index;
			double result = SharedInstances.vdb(nativeA, nativeB, nativeIndex);
			return result;
		}
		
	
		/// <summary>
		/// Omits index and calls vuc, so the behaviour for the missing value is set by that
		/// routine.
		/// </summary>
		public static double Invert(Mat matA, Mat matB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			double result = SharedInstances.vuc(nativeA, nativeB);
			return result;
		}
		
		
	
		/// <summary>
		/// Returns the bool from tfq directly. matC is passed third, after both inputs, and index
		/// is passed last.
		/// </summary>
		public static bool Solve(Mat matA, Mat matB, Mat matC, int index)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			int nativeIndex = index;
			bool result = SharedInstances.tfq(nativeA, nativeB, nativeC, nativeIndex);
			return result;
		}
	
		public static bool Solve(Mat matA, Mat matB, Mat matC)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			if (matC != null)
				SharedInstances.ThrowIfDisposed(matC);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			nint nativeC = matC.css;
			bool result = SharedInstances.scf(nativeA, nativeB, nativeC);
			return result;
		}
	
		/// <summary>
		/// This has the same parameter shape as SortIdx but calls a different native
		/// routine. The two are not interchangeable.
		/// </summary>
		public static void Sort(Mat matA, Mat matB, int index)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			int nativeIndex = index;
			SharedInstances.ucf(nativeA, nativeB, nativeIndex);
		}
		
	
		/// <summary>
		/// Runs two disposal checks, then passes both handles and index to rdi in parameter order.
		/// </summary>
		public static void SortIdx(Mat matA, Mat matB, int index)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			int nativeIndex = index;
			SharedInstances.rdi(nativeA, nativeB, nativeIndex);
		}
	
		/// <summary>
		/// The int returned by ukn is passed back unchanged, so any meaning of its value, including
		/// negative values, is set on the native side.
		/// </summary>
		public static int SolveCubic(Mat matA, Mat matB)
		{
			if (matA != null)
				SharedInstances.ThrowIfDisposed(matA);
			if (matB != null)
				SharedInstances.ThrowIfDisposed(matB);
			nint nativeA = matA.css;
			nint nativeB = matB.css;
			int result = SharedInstances.ukn(nativeA, nativeB);
			return result;
		}
	}
}
