/*
 * Wraps a native HOG descriptor object in a managed class. Each constructor calls a native factory
 * and keeps the returned handle in the inherited nativePointer field. Later methods pass that
 * handle as the first argument to the matching native entry points. Size arguments are split into
 * width and height doubles on the way in, and Size results come back through a double array handed
 * to the native getter. Public instance methods from GetDescriptorSize onward run ThrowIfDisposed
 * on this wrapper and on every non-null wrapper argument, then make one native call. Dispose
 * releases the handle through the native delete entry point and zeroes it.
 */
using System;
using System.Runtime.InteropServices;
using Interop;
using Runtime2;
using Size = PrivaNor.OpenCVForUnity.CoreModule.Size;

namespace Objdetect
{
	/// <summary>
	/// The class inherits nativePointer and the Dispose pattern from NativeObject, and this wrapper
	/// owns its handle because Dispose hands it to the native delete function. Within each family
	/// of overloads that differ only in trailing parameters, the numbered native entry point rises
	/// by one for each argument dropped. For example, constructors run from _11 for the full list
	/// to _18 for the shortest, and the parameterless constructor uses _10.
	/// </summary>
	public class HogDescriptor : NativeObject
	{
		/// <summary>
		///   <para>Creates the HOG descriptor and detector with default parameters.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_10")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_10();

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_11")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_11(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9, double p10, int p11, double p12, [MarshalAs(UnmanagedType.U1)] bool p13, int p14, [MarshalAs(UnmanagedType.U1)] bool p15);

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_12")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_12(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9, double p10, int p11, double p12, [MarshalAs(UnmanagedType.U1)] bool p13, int p14);

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_13")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_13(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9, double p10, int p11, double p12, [MarshalAs(UnmanagedType.U1)] bool p13);

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_14")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_14(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9, double p10, int p11, double p12);

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_15")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_15(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9, double p10, int p11);

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_16")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_16(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9, double p10);

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_17")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_17(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9);

		/// <summary>
		///   <para>Creates the HOG descriptor and detector.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_18")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_18(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8);

		/// <summary>
		/// The filename is passed as a plain string, so it uses the runtime's default string
		/// marshaling, as the load and save imports below do. Only the HogDescriptor(string)
		/// constructor calls it.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_HOGDescriptor_19")]
		private static extern System.IntPtr objdetect_HOGDescriptor_HOGDescriptor_19(string p0);

		/// <summary>
		///   <para>Returns the number of coefficients required for the classification.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_getDescriptorSize_10")]
		private static extern long objdetect_HOGDescriptor_getDescriptorSize_10(System.IntPtr p0);

		/// <summary>
		///   <para>Checks if detector size equal to descriptor size.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_checkDetectorSize_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool objdetect_HOGDescriptor_checkDetectorSize_10(System.IntPtr p0);

		/// <summary>
		///   <para>Returns winSigma value.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_getWinSigma_10")]
		private static extern double objdetect_HOGDescriptor_getWinSigma_10(System.IntPtr p0);

		/// <summary>
		/// Takes the descriptor handle and then the handle of a Mat; SetSvmDetector reads the
		/// second from the Mat wrapper's nativePointer.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_setSVMDetector_10")]
		private static extern void objdetect_HOGDescriptor_setSVMDetector_10(System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The return value is marshaled through U1 as a one-byte bool to match a native
		/// single-byte bool. Default bool marshaling would instead read a four-byte Win32 BOOL.
		/// This two-string form backs Load(filename, objname).
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_load_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool objdetect_HOGDescriptor_load_10(System.IntPtr p0, string p1, string p2);

		/// <summary>
		/// Backs the one-argument Load, which passes only the file name after the handle.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_load_11")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool objdetect_HOGDescriptor_load_11(System.IntPtr p0, string p1);

		/// <summary>
		/// Backs Save(filename, objname); the import returns nothing, so the managed wrapper has no
		/// success value to pass on either.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_save_10")]
		private static extern void objdetect_HOGDescriptor_save_10(System.IntPtr p0, string p1, string p2);

		/// <summary>
		/// One-string counterpart used by Save(filename).
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_save_11")]
		private static extern void objdetect_HOGDescriptor_save_11(System.IntPtr p0, string p1);

		/// <summary>
		///   <para>Computes HOG descriptors of given image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_compute_10")]
		private static extern void objdetect_HOGDescriptor_compute_10(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3, double p4, double p5, double p6, System.IntPtr p7);

		/// <summary>
		///   <para>Computes HOG descriptors of given image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_compute_11")]
		private static extern void objdetect_HOGDescriptor_compute_11(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3, double p4, double p5, double p6);

		/// <summary>
		///   <para>Computes HOG descriptors of given image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_compute_12")]
		private static extern void objdetect_HOGDescriptor_compute_12(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3, double p4);

		/// <summary>
		///   <para>Computes HOG descriptors of given image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_compute_13")]
		private static extern void objdetect_HOGDescriptor_compute_13(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Widest detect import. After the descriptor, image, found-location and weight handles
		/// come hitThreshold in p4, winStride as p5 and p6, padding as p7 and p8, and the
		/// search-location buffer handle last in p9.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detect_10")]
		private static extern void objdetect_HOGDescriptor_detect_10(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6, double p7, double p8, System.IntPtr p9);

		/// <summary>
		/// The same layout as the widest form without the trailing search-location handle; it backs
		/// the six-argument Detect.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detect_11")]
		private static extern void objdetect_HOGDescriptor_detect_11(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6, double p7, double p8);

		/// <summary>
		/// Drops padding as well, so the call ends at the winStride pair p5 and p6.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detect_12")]
		private static extern void objdetect_HOGDescriptor_detect_12(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6);

		/// <summary>
		/// Keeps only hitThreshold after the four handles.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detect_13")]
		private static extern void objdetect_HOGDescriptor_detect_13(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4);

		/// <summary>
		/// Passes only the descriptor, image, found-location and weight handles.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detect_14")]
		private static extern void objdetect_HOGDescriptor_detect_14(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		///   <para>Detects objects of different sizes in the input image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detectMultiScale_10")]
		private static extern void objdetect_HOGDescriptor_detectMultiScale_10(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, [MarshalAs(UnmanagedType.U1)] bool p11);

		/// <summary>
		///   <para>Detects objects of different sizes in the input image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detectMultiScale_11")]
		private static extern void objdetect_HOGDescriptor_detectMultiScale_11(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10);

		/// <summary>
		///   <para>Detects objects of different sizes in the input image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detectMultiScale_12")]
		private static extern void objdetect_HOGDescriptor_detectMultiScale_12(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6, double p7, double p8, double p9);

		/// <summary>
		///   <para>Detects objects of different sizes in the input image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detectMultiScale_13")]
		private static extern void objdetect_HOGDescriptor_detectMultiScale_13(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6, double p7, double p8);

		/// <summary>
		///   <para>Detects objects of different sizes in the input image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detectMultiScale_14")]
		private static extern void objdetect_HOGDescriptor_detectMultiScale_14(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6);

		/// <summary>
		///   <para>Detects objects of different sizes in the input image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detectMultiScale_15")]
		private static extern void objdetect_HOGDescriptor_detectMultiScale_15(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4);

		/// <summary>
		///   <para>Detects objects of different sizes in the input image.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_detectMultiScale_16")]
		private static extern void objdetect_HOGDescriptor_detectMultiScale_16(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		///   <para>Computes gradients and quantized gradient orientations.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_computeGradient_10")]
		private static extern void objdetect_HOGDescriptor_computeGradient_10(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5, double p6, double p7);

		/// <summary>
		///   <para>Computes gradients and quantized gradient orientations.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_computeGradient_11")]
		private static extern void objdetect_HOGDescriptor_computeGradient_11(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4, double p5);

		/// <summary>
		///   <para>Computes gradients and quantized gradient orientations.</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_computeGradient_12")]
		private static extern void objdetect_HOGDescriptor_computeGradient_12(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		///   <para>Returns coefficients of the classifier trained for people detection (for default window size).</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_getDefaultPeopleDetector_10")]
		private static extern System.IntPtr objdetect_HOGDescriptor_getDefaultPeopleDetector_10();

		/// <summary>
		///   <para>Returns coefficients of the classifier trained for people detection (for 48x96 windows).</para>
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_getDaimlerPeopleDetector_10")]
		private static extern System.IntPtr objdetect_HOGDescriptor_getDaimlerPeopleDetector_10();

		/// <summary>
		/// The Size getters take a caller-allocated double array instead of returning a struct, and
		/// GetWinSize builds a Size from that array after the call. Because double[] is blittable,
		/// the runtime pins it rather than copying it, so values written on the native side are
		/// visible to the caller. The blockSize, blockStride and cellSize imports below follow the
		/// same contract.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1winSize_10")]
		private static extern void objdetect_HOGDescriptor_get_1winSize_10(System.IntPtr p0, double[] p1);

		/// <summary>
		/// Filled the same way for GetBlockSize.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1blockSize_10")]
		private static extern void objdetect_HOGDescriptor_get_1blockSize_10(System.IntPtr p0, double[] p1);

		/// <summary>
		/// Filled the same way for GetBlockStride.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1blockStride_10")]
		private static extern void objdetect_HOGDescriptor_get_1blockStride_10(System.IntPtr p0, double[] p1);

		/// <summary>
		/// Filled the same way for GetCellSize.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1cellSize_10")]
		private static extern void objdetect_HOGDescriptor_get_1cellSize_10(System.IntPtr p0, double[] p1);

		/// <summary>
		/// Returns the value directly as an int; no out array is needed.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1nbins_10")]
		private static extern int objdetect_HOGDescriptor_get_1nbins_10(System.IntPtr p0);

		/// <summary>
		/// Returns an int read straight through by GetDerivAperture.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1derivAperture_10")]
		private static extern int objdetect_HOGDescriptor_get_1derivAperture_10(System.IntPtr p0);

		/// <summary>
		/// A separate entry point from getWinSigma_10 above. GetWinSigmaValue uses this one, while
		/// GetWinSigma uses the other.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1winSigma_10")]
		private static extern double objdetect_HOGDescriptor_get_1winSigma_10(System.IntPtr p0);

		/// <summary>
		/// Returned as a raw int that GetHistogramNormType passes on unchanged.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1histogramNormType_10")]
		private static extern int objdetect_HOGDescriptor_get_1histogramNormType_10(System.IntPtr p0);

		/// <summary>
		/// Returned as a double that GetL2HysThreshold passes on unchanged.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1L2HysThreshold_10")]
		private static extern double objdetect_HOGDescriptor_get_1L2HysThreshold_10(System.IntPtr p0);

		/// <summary>
		/// Marshaled as a single-byte bool through U1, like the other bool returns here.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1gammaCorrection_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool objdetect_HOGDescriptor_get_1gammaCorrection_10(System.IntPtr p0);

		/// <summary>
		/// Returns a handle rather than data; GetSvmDetector passes it through NonNullPointer and
		/// wraps it as a FloatBuffer.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1svmDetector_10")]
		private static extern System.IntPtr objdetect_HOGDescriptor_get_1svmDetector_10(System.IntPtr p0);

		/// <summary>
		/// Returned as an int that GetNlevels passes on unchanged.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1nlevels_10")]
		private static extern int objdetect_HOGDescriptor_get_1nlevels_10(System.IntPtr p0);

		/// <summary>
		/// Marshaled as a single-byte bool through U1.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_get_1signedGradient_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool objdetect_HOGDescriptor_get_1signedGradient_10(System.IntPtr p0);

		/// <summary>
		/// Only Dispose calls this, and only with a non-zero handle.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "objdetect_HOGDescriptor_delete")]
		private static extern void objdetect_HOGDescriptor_delete(System.IntPtr p0);

		/// <summary>
		/// Releases the native object at most once. The handle is deleted only when DisposeEnabled
		/// allows it for this instance and the pointer is still non-zero, and it is zeroed right
		/// after. A second Dispose therefore finds IntPtr.Zero and skips the delete.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes base.Dispose run even if DisposeEnabled or the native delete
			// throws.
			try
			{
				// When DisposeEnabled returns false for this wrapper, the native object is neither
				// deleted nor detached, and only base.Dispose runs.
				if (SharedInstances.DisposeEnabled.Invoke(this))
				{
					// A zero handle, left by an earlier Dispose or adopted through
					// FromNativePointer(IntPtr.Zero), is skipped so this method never hands the
					// delete function a null pointer.
					if (nativePointer != System.IntPtr.Zero)
					{
						objdetect_HOGDescriptor_delete(nativePointer);
					}
					// Zeroing after the delete makes GetNativePointer return IntPtr.Zero and stops
					// a repeated Dispose from deleting the same object twice.
					nativePointer = System.IntPtr.Zero;
				}
			}
			finally
			{
				// Base cleanup runs whatever happened above, including when the branch was skipped
				// or threw.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Adopts an existing handle without calling NonNullPointer, so even IntPtr.Zero is
		/// accepted. The wrapper then owns that handle, and its Dispose deletes it.
		/// </summary>
		protected internal HogDescriptor(System.IntPtr addr) : base(addr)
		{
		}

		/// <summary>
		/// Returns the raw handle with no disposal check, so after Dispose has zeroed it this
		/// yields IntPtr.Zero. The wrapper still owns the object, so the caller must not delete it
		/// or keep using it after the wrapper is disposed.
		/// </summary>
		public System.IntPtr GetNativePointer()
		{
			return nativePointer;
		}

		/// <summary>
		/// Public route to the protected constructor. Because the new wrapper deletes the handle on
		/// Dispose, a handle passed here should not also be owned and disposed by another wrapper,
		/// or it would be deleted twice.
		/// </summary>
		public static HogDescriptor FromNativePointer(System.IntPtr addr)
		{
			return new HogDescriptor(addr);
		}

		/// <summary>
		/// Creates the native object with default parameters. The factory's handle goes through
		/// NonNullPointer, and nativePointer is set from that result rather than from the raw
		/// return.
		/// </summary>
		public HogDescriptor()
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_10();
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Full constructor. Each of the four Size arguments is split into width then height, so
		/// the twelve managed parameters become sixteen native ones. For example, _winSize 64x128
		/// and _blockSize 16x16 become p0=64, p1=128, p2=16, p3=16. _blockStride lands in p4 and
		/// p5, and _cellSize in p6 and p7.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins, int _derivAperture, double _winSigma, int _histogramNormType, double _L2HysThreshold, bool _gammaCorrection, int _nlevels, bool _signedGradient)
		{
			// After the eight size values come _nbins in p8 and _derivAperture in p9, then
			// _winSigma p10, _histogramNormType p11 and _L2HysThreshold p12. Last are
			// _gammaCorrection p13, _nlevels p14 and _signedGradient p15, and both bools cross as
			// single bytes because of the U1 attribute on the import.
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_11(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins, _derivAperture, _winSigma, _histogramNormType, _L2HysThreshold, _gammaCorrection, _nlevels, _signedGradient);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Drops _signedGradient and calls the fifteen-parameter entry point _12; every remaining
		/// value keeps its position from the full constructor.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins, int _derivAperture, double _winSigma, int _histogramNormType, double _L2HysThreshold, bool _gammaCorrection, int _nlevels)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_12(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins, _derivAperture, _winSigma, _histogramNormType, _L2HysThreshold, _gammaCorrection, _nlevels);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Also drops _nlevels, so the native list stops at _gammaCorrection in p13.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins, int _derivAperture, double _winSigma, int _histogramNormType, double _L2HysThreshold, bool _gammaCorrection)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_13(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins, _derivAperture, _winSigma, _histogramNormType, _L2HysThreshold, _gammaCorrection);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Ends at _L2HysThreshold, thirteen native parameters in all.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins, int _derivAperture, double _winSigma, int _histogramNormType, double _L2HysThreshold)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_14(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins, _derivAperture, _winSigma, _histogramNormType, _L2HysThreshold);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Ends at _histogramNormType in p11.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins, int _derivAperture, double _winSigma, int _histogramNormType)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_15(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins, _derivAperture, _winSigma, _histogramNormType);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Ends at _winSigma, a double in p10.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins, int _derivAperture, double _winSigma)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_16(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins, _derivAperture, _winSigma);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Ends at _derivAperture in p9.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins, int _derivAperture)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_17(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins, _derivAperture);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// The shortest parameter-list constructor passes the four split sizes in p0 to p7 plus
		/// _nbins in p8, nine native values in all.
		/// </summary>
		public HogDescriptor(Size _winSize, Size _blockSize, Size _blockStride, Size _cellSize, int _nbins)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_18(_winSize.width, _winSize.height, _blockSize.width, _blockSize.height, _blockStride.width, _blockStride.height, _cellSize.width, _cellSize.height, _nbins);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Builds the native object from the named file through entry point _19. As with the other
		/// constructors, the returned handle passes through NonNullPointer before it is stored.
		/// </summary>
		public HogDescriptor(string filename)
		{
			System.IntPtr created = objdetect_HOGDescriptor_HOGDescriptor_19(filename);
			nativePointer = SharedInstances.NonNullPointer.Invoke(created);
		}

		/// <summary>
		/// Returns the 64-bit count from the native side without any conversion.
		/// </summary>
		public long GetDescriptorSize()
		{
			// Each instance method first checks this wrapper through ThrowIfDisposed before its
			// handle is passed to native code.
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_getDescriptorSize_10(nativePointer);
		}

		/// <summary>
		/// Reports the native check as a one-byte bool marshaled through U1. Nothing is cached on
		/// the managed side, so each call asks the native object again, as every getter here does.
		/// </summary>
		public bool CheckDetectorSize()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_checkDetectorSize_10(nativePointer);
		}

		/// <summary>
		/// Calls the getWinSigma entry point, which is a separate native call from the
		/// get_1winSigma one used by GetWinSigmaValue.
		/// </summary>
		public double GetWinSigma()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_getWinSigma_10(nativePointer);
		}

		/// <summary>
		/// Passes the Mat's handle to native code after both this wrapper and the Mat have gone
		/// through ThrowIfDisposed.
		/// </summary>
		public void SetSvmDetector(Mat svmDetector)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (svmDetector != null) SharedInstances.ThrowIfDisposed.Invoke(svmDetector);
			objdetect_HOGDescriptor_setSVMDetector_10(nativePointer, svmDetector.nativePointer);
		}

		/// <summary>
		/// Returns the native load result as a one-byte bool. This wrapper raises no exception of
		/// its own on false, so callers must check the value.
		/// </summary>
		public bool Load(string filename, string objname)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_load_10(nativePointer, filename, objname);
		}

		/// <summary>
		/// Same as the two-argument Load, but the native call receives only the file name.
		/// </summary>
		public bool Load(string filename)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_load_11(nativePointer, filename);
		}

		/// <summary>
		/// Hands the file name and object name to the native save entry point. It has no return
		/// value, so this method reports nothing back.
		/// </summary>
		public void Save(string filename, string objname)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			objdetect_HOGDescriptor_save_10(nativePointer, filename, objname);
		}

		/// <summary>
		/// One-argument form that passes only the file name.
		/// </summary>
		public void Save(string filename)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			objdetect_HOGDescriptor_save_11(nativePointer, filename);
		}

		/// <summary>
		/// Widest Compute. After the checks, the image, descriptor buffer and location buffer
		/// handles are passed along with winStride and padding split into p3 to p6. For example,
		/// winStride 8x8 and padding 0x0 arrive as 8, 8, 0, 0.
		/// </summary>
		public void Compute(Mat img, FloatBuffer descriptors, Size winStride, Size padding, PointBuffer locations)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			// The disposal checks run in argument order (this, image, descriptors, then
			// locations), so the first disposed argument in that order is the one whose check
			// fires.
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (descriptors != null) SharedInstances.ThrowIfDisposed.Invoke(descriptors);
			if (locations != null) SharedInstances.ThrowIfDisposed.Invoke(locations);
			objdetect_HOGDescriptor_compute_10(nativePointer, img.nativePointer, descriptors.nativePointer, winStride.width, winStride.height, padding.width, padding.height, locations.nativePointer);
		}

		/// <summary>
		/// Same as the widest Compute without a location buffer, so entry point _11 ends at the
		/// padding pair.
		/// </summary>
		public void Compute(Mat img, FloatBuffer descriptors, Size winStride, Size padding)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (descriptors != null) SharedInstances.ThrowIfDisposed.Invoke(descriptors);
			objdetect_HOGDescriptor_compute_11(nativePointer, img.nativePointer, descriptors.nativePointer, winStride.width, winStride.height, padding.width, padding.height);
		}

		/// <summary>
		/// Passes only winStride after the image and descriptor handles.
		/// </summary>
		public void Compute(Mat img, FloatBuffer descriptors, Size winStride)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (descriptors != null) SharedInstances.ThrowIfDisposed.Invoke(descriptors);
			objdetect_HOGDescriptor_compute_12(nativePointer, img.nativePointer, descriptors.nativePointer, winStride.width, winStride.height);
		}

		/// <summary>
		/// Passes only the image and descriptor buffer handles.
		/// </summary>
		public void Compute(Mat img, FloatBuffer descriptors)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (descriptors != null) SharedInstances.ThrowIfDisposed.Invoke(descriptors);
			objdetect_HOGDescriptor_compute_13(nativePointer, img.nativePointer, descriptors.nativePointer);
		}

		/// <summary>
		/// Widest Detect. The image, found-location buffer and weight buffer handles go first, then
		/// hitThreshold, the split winStride and padding, and the search-location buffer last,
		/// matching the order of detect_10.
		/// </summary>
		public void Detect(Mat img, PointBuffer foundLocations, DoubleBuffer weights, double hitThreshold, Size winStride, Size padding, PointBuffer searchLocations)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (weights != null) SharedInstances.ThrowIfDisposed.Invoke(weights);
			if (searchLocations != null) SharedInstances.ThrowIfDisposed.Invoke(searchLocations);
			// hitThreshold goes in p4, ahead of the sizes. With winStride 8x8 and padding 16x16,
			// the call carries p5=8, p6=8, p7=16, p8=16.
			objdetect_HOGDescriptor_detect_10(nativePointer, img.nativePointer, foundLocations.nativePointer, weights.nativePointer, hitThreshold, winStride.width, winStride.height, padding.width, padding.height, searchLocations.nativePointer);
		}

		/// <summary>
		/// Omits searchLocations and is otherwise identical to the widest Detect.
		/// </summary>
		public void Detect(Mat img, PointBuffer foundLocations, DoubleBuffer weights, double hitThreshold, Size winStride, Size padding)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (weights != null) SharedInstances.ThrowIfDisposed.Invoke(weights);
			objdetect_HOGDescriptor_detect_11(nativePointer, img.nativePointer, foundLocations.nativePointer, weights.nativePointer, hitThreshold, winStride.width, winStride.height, padding.width, padding.height);
		}

		/// <summary>
		/// Also omits padding, so winStride is the last value passed.
		/// </summary>
		public void Detect(Mat img, PointBuffer foundLocations, DoubleBuffer weights, double hitThreshold, Size winStride)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (weights != null) SharedInstances.ThrowIfDisposed.Invoke(weights);
			objdetect_HOGDescriptor_detect_12(nativePointer, img.nativePointer, foundLocations.nativePointer, weights.nativePointer, hitThreshold, winStride.width, winStride.height);
		}

		/// <summary>
		/// Keeps only hitThreshold beyond the three handles.
		/// </summary>
		public void Detect(Mat img, PointBuffer foundLocations, DoubleBuffer weights, double hitThreshold)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (weights != null) SharedInstances.ThrowIfDisposed.Invoke(weights);
			objdetect_HOGDescriptor_detect_13(nativePointer, img.nativePointer, foundLocations.nativePointer, weights.nativePointer, hitThreshold);
		}

		/// <summary>
		/// Passes only the image and the two output buffer handles.
		/// </summary>
		public void Detect(Mat img, PointBuffer foundLocations, DoubleBuffer weights)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (weights != null) SharedInstances.ThrowIfDisposed.Invoke(weights);
			objdetect_HOGDescriptor_detect_14(nativePointer, img.nativePointer, foundLocations.nativePointer, weights.nativePointer);
		}

		/// <summary>
		/// Widest DetectMultiScale. Rectangles go to a RectMatrix and weights to a DoubleBuffer.
		/// After hitThreshold come winStride, padding, scale, groupThreshold and
		/// useMeanshiftGrouping, twelve native parameters in all.
		/// </summary>
		public void DetectMultiScale(Mat img, RectMatrix foundLocations, DoubleBuffer foundWeights, double hitThreshold, Size winStride, Size padding, double scale, double groupThreshold, bool useMeanshiftGrouping)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (foundWeights != null) SharedInstances.ThrowIfDisposed.Invoke(foundWeights);
			// groupThreshold crosses as a double in p10 and useMeanshiftGrouping as a single byte
			// in p11. For winStride 8x8, padding 32x32 and scale 1.05, the call carries p5=8,
			// p6=8, p7=32, p8=32, p9=1.05.
			objdetect_HOGDescriptor_detectMultiScale_10(nativePointer, img.nativePointer, foundLocations.nativePointer, foundWeights.nativePointer, hitThreshold, winStride.width, winStride.height, padding.width, padding.height, scale, groupThreshold, useMeanshiftGrouping);
		}

		/// <summary>
		/// Omits useMeanshiftGrouping, so groupThreshold is the last value passed.
		/// </summary>
		public void DetectMultiScale(Mat img, RectMatrix foundLocations, DoubleBuffer foundWeights, double hitThreshold, Size winStride, Size padding, double scale, double groupThreshold)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (foundWeights != null) SharedInstances.ThrowIfDisposed.Invoke(foundWeights);
			objdetect_HOGDescriptor_detectMultiScale_11(nativePointer, img.nativePointer, foundLocations.nativePointer, foundWeights.nativePointer, hitThreshold, winStride.width, winStride.height, padding.width, padding.height, scale, groupThreshold);
		}

		/// <summary>
		/// Stops at scale in p9.
		/// </summary>
		public void DetectMultiScale(Mat img, RectMatrix foundLocations, DoubleBuffer foundWeights, double hitThreshold, Size winStride, Size padding, double scale)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (foundWeights != null) SharedInstances.ThrowIfDisposed.Invoke(foundWeights);
			objdetect_HOGDescriptor_detectMultiScale_12(nativePointer, img.nativePointer, foundLocations.nativePointer, foundWeights.nativePointer, hitThreshold, winStride.width, winStride.height, padding.width, padding.height, scale);
		}

		/// <summary>
		/// Stops at the padding pair.
		/// </summary>
		public void DetectMultiScale(Mat img, RectMatrix foundLocations, DoubleBuffer foundWeights, double hitThreshold, Size winStride, Size padding)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (foundWeights != null) SharedInstances.ThrowIfDisposed.Invoke(foundWeights);
			objdetect_HOGDescriptor_detectMultiScale_13(nativePointer, img.nativePointer, foundLocations.nativePointer, foundWeights.nativePointer, hitThreshold, winStride.width, winStride.height, padding.width, padding.height);
		}

		/// <summary>
		/// Stops at the winStride pair.
		/// </summary>
		public void DetectMultiScale(Mat img, RectMatrix foundLocations, DoubleBuffer foundWeights, double hitThreshold, Size winStride)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (foundWeights != null) SharedInstances.ThrowIfDisposed.Invoke(foundWeights);
			objdetect_HOGDescriptor_detectMultiScale_14(nativePointer, img.nativePointer, foundLocations.nativePointer, foundWeights.nativePointer, hitThreshold, winStride.width, winStride.height);
		}

		/// <summary>
		/// Passes hitThreshold as the only value after the handles.
		/// </summary>
		public void DetectMultiScale(Mat img, RectMatrix foundLocations, DoubleBuffer foundWeights, double hitThreshold)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (foundWeights != null) SharedInstances.ThrowIfDisposed.Invoke(foundWeights);
			objdetect_HOGDescriptor_detectMultiScale_15(nativePointer, img.nativePointer, foundLocations.nativePointer, foundWeights.nativePointer, hitThreshold);
		}

		/// <summary>
		/// Passes only the image and the two output handles.
		/// </summary>
		public void DetectMultiScale(Mat img, RectMatrix foundLocations, DoubleBuffer foundWeights)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (foundLocations != null) SharedInstances.ThrowIfDisposed.Invoke(foundLocations);
			if (foundWeights != null) SharedInstances.ThrowIfDisposed.Invoke(foundWeights);
			objdetect_HOGDescriptor_detectMultiScale_16(nativePointer, img.nativePointer, foundLocations.nativePointer, foundWeights.nativePointer);
		}

		/// <summary>
		/// Widest ComputeGradient. Three Mat handles are followed by paddingTL and paddingBR split
		/// into p4 to p7, and each Mat wrapper is checked first.
		/// </summary>
		public void ComputeGradient(Mat img, Mat grad, Mat angleOfs, Size paddingTL, Size paddingBR)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (grad != null) SharedInstances.ThrowIfDisposed.Invoke(grad);
			if (angleOfs != null) SharedInstances.ThrowIfDisposed.Invoke(angleOfs);
			// For paddingTL 4x2 and paddingBR 6x8, the native call receives 4, 2, 6, 8 in that
			// order.
			objdetect_HOGDescriptor_computeGradient_10(nativePointer, img.nativePointer, grad.nativePointer, angleOfs.nativePointer, paddingTL.width, paddingTL.height, paddingBR.width, paddingBR.height);
		}

		/// <summary>
		/// Omits paddingBR, so only the paddingTL pair follows the handles.
		/// </summary>
		public void ComputeGradient(Mat img, Mat grad, Mat angleOfs, Size paddingTL)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (grad != null) SharedInstances.ThrowIfDisposed.Invoke(grad);
			if (angleOfs != null) SharedInstances.ThrowIfDisposed.Invoke(angleOfs);
			objdetect_HOGDescriptor_computeGradient_11(nativePointer, img.nativePointer, grad.nativePointer, angleOfs.nativePointer, paddingTL.width, paddingTL.height);
		}

		/// <summary>
		/// Passes only the three Mat handles.
		/// </summary>
		public void ComputeGradient(Mat img, Mat grad, Mat angleOfs)
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
			if (grad != null) SharedInstances.ThrowIfDisposed.Invoke(grad);
			if (angleOfs != null) SharedInstances.ThrowIfDisposed.Invoke(angleOfs);
			objdetect_HOGDescriptor_computeGradient_12(nativePointer, img.nativePointer, grad.nativePointer, angleOfs.nativePointer);
		}

		/// <summary>
		/// Static, so there is no instance to check. The native detector handle goes through
		/// NonNullPointer and is then wrapped by FloatBufferFromPointer for the caller.
		/// </summary>
		public static FloatBuffer CreateDefaultPeopleDetector()
		{
			System.IntPtr detector = SharedInstances.NonNullPointer.Invoke(objdetect_HOGDescriptor_getDefaultPeopleDetector_10());
			return SharedInstances.FloatBufferFromPointer.Invoke(detector);
		}

		/// <summary>
		/// Same steps as CreateDefaultPeopleDetector, using the other native detector entry point.
		/// </summary>
		public static FloatBuffer CreateDaimlerPeopleDetector()
		{
			System.IntPtr detector = SharedInstances.NonNullPointer.Invoke(objdetect_HOGDescriptor_getDaimlerPeopleDetector_10());
			return SharedInstances.FloatBufferFromPointer.Invoke(detector);
		}

		/// <summary>
		/// Allocates a fresh array on every call, so no other call writes into the storage this
		/// Size is built from.
		/// </summary>
		public Size GetWinSize()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			// The array length is the XOR of two ResourceConstants settings rather than a literal.
			// It must stay at least as long as what the native getter writes and what the
			// Size(double[]) constructor reads.
			double[] values = new double[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
			objdetect_HOGDescriptor_get_1winSize_10(nativePointer, values);
			// The Size is built from the array contents only after the native call has returned.
			return new Size(values);
		}

		/// <summary>
		/// Same steps as GetWinSize, using the blockSize getter.
		/// </summary>
		public Size GetBlockSize()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			double[] values = new double[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
			objdetect_HOGDescriptor_get_1blockSize_10(nativePointer, values);
			return new Size(values);
		}

		/// <summary>
		/// Same steps, using the blockStride getter.
		/// </summary>
		public Size GetBlockStride()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			double[] values = new double[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
			objdetect_HOGDescriptor_get_1blockStride_10(nativePointer, values);
			return new Size(values);
		}

		/// <summary>
		/// Same steps, using the cellSize getter.
		/// </summary>
		public Size GetCellSize()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			double[] values = new double[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
			objdetect_HOGDescriptor_get_1cellSize_10(nativePointer, values);
			return new Size(values);
		}

		/// <summary>
		/// Returns the native int unchanged.
		/// </summary>
		public int GetNbins()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1nbins_10(nativePointer);
		}

		public int GetDerivAperture()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1derivAperture_10(nativePointer);
		}

		/// <summary>
		/// Reads through get_1winSigma_10, the entry point distinct from the one GetWinSigma uses.
		/// </summary>
		public double GetWinSigmaValue()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1winSigma_10(nativePointer);
		}

		/// <summary>
		/// Returns the norm type as a raw int; no managed enum is applied.
		/// </summary>
		public int GetHistogramNormType()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1histogramNormType_10(nativePointer);
		}

		public double GetL2HysThreshold()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1L2HysThreshold_10(nativePointer);
		}

		/// <summary>
		/// Returns the one-byte native bool marshaled through U1.
		/// </summary>
		public bool GetGammaCorrection()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1gammaCorrection_10(nativePointer);
		}

		/// <summary>
		/// The detector handle goes through NonNullPointer and is wrapped by FloatBufferFromPointer
		/// on each call; nothing is cached on this wrapper.
		/// </summary>
		public FloatBuffer GetSvmDetector()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			System.IntPtr detector = SharedInstances.NonNullPointer.Invoke(objdetect_HOGDescriptor_get_1svmDetector_10(nativePointer));
			return SharedInstances.FloatBufferFromPointer.Invoke(detector);
		}

		/// <summary>
		/// Returns the native int unchanged.
		/// </summary>
		public int GetNlevels()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1nlevels_10(nativePointer);
		}

		/// <summary>
		/// Returns the one-byte native bool marshaled through U1.
		/// </summary>
		public bool GetSignedGradient()
		{
			SharedInstances.ThrowIfDisposed.Invoke(this);
			return objdetect_HOGDescriptor_get_1signedGradient_10(nativePointer);
		}
	}
}
