/*
 * Creates native background-subtraction objects and a synthetic test-sequence generator through
 * native entry points, then hands each raw handle to a managed wrapper. Every public factory
 * follows the same path. It forwards its arguments unchanged to one extern function, passes the
 * returned handle through SharedInstances.CheckNativePointer, and gives that call's result to the
 * matching SharedInstances wrapper delegate. Each algorithm family has a ladder of overloads: each
 * shorter overload drops trailing parameters and binds to a different native symbol rather than
 * filling in values in C#. The class keeps no fields, so its calls need no particular order. Only
 * the synthetic-sequence factories take managed inputs, and they pass each non-null image to
 * SharedInstances.ThrowIfDisposed before reading its pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace BackgroundSegmentation
{
	/// <summary>
	/// Every member is static, so the class carries no per-instance data and needs no construction.
	/// A new parameter combination needs two pieces: an extern declaring the exact native
	/// signature, and a public overload that forwards to it and reuses the same check-then-wrap
	/// tail.
	/// </summary>
	public class BgsegmFactory
	{
		/// <summary>
		/// The library name __Internal makes Mono-based runtimes look the symbol up in code already
		/// linked into the running program instead of loading a separate native library. The nint
		/// return is a pointer-sized handle, 64 bits in a 64-bit process. The native suffixes count
		/// upward as trailing parameters are removed: MogNative10 takes all four settings and
		/// MogNative14 takes none.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorMOG_10")]
		private static extern nint MogNative10(int history, int nmixtures, double backgroundRatio, double noiseSigma);

		/// <summary>
		/// This entry omits noiseSigma. That value cannot be set through this entry point, so the
		/// native function alone decides it.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorMOG_11")]
		private static extern nint MogNative11(int history, int nmixtures, double backgroundRatio);

		/// <summary>
		/// Only history and nmixtures cross the boundary here, both as 32-bit ints. backgroundRatio
		/// and noiseSigma are left to the native side.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorMOG_12")]
		private static extern nint MogNative12(int history, int nmixtures);

		/// <summary>
		/// Only history is passed. With a single int, argument order cannot be confused, unlike the
		/// wider signatures above.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorMOG_13")]
		private static extern nint MogNative13(int history);

		/// <summary>
		/// Takes no arguments, so every MOG setting comes from the native side. The managed code
		/// relies only on the pointer-sized return.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorMOG_14")]
		private static extern nint MogNative14();

		/// <summary>
		/// GMG entry points pair an int frame count with a threshold declared as a C# double, so
		/// the value crosses as a 64-bit floating-point number. GmgNative11 and GmgNative12 drop
		/// the threshold and then the frame count.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGMG_10")]
		private static extern nint GmgNative10(int initializationFrames, double decisionThreshold);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGMG_11")]
		private static extern nint GmgNative11(int initializationFrames);

		/// <summary>
		/// Parameterless GMG entry point. CreateGmgSubtractor0 is its only caller in this class.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGMG_12")]
		private static extern nint GmgNative12();

		/// <summary>
		/// Each bool carries MarshalAs(UnmanagedType.U1), so it crosses as a single byte instead of
		/// the four-byte default for bool in P/Invoke. If the attribute is removed, the later
		/// arguments no longer sit where a one-byte native bool expects them.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorCNT_10")]
		private static extern nint CntNative10(int minPixelStability, [MarshalAs(UnmanagedType.U1)] bool useHistory, int maxPixelStability, [MarshalAs(UnmanagedType.U1)] bool isParallel);

		/// <summary>
		/// isParallel is not passed here. useHistory keeps the same one-byte marshaling, which
		/// every CNT entry with a bool parameter must repeat.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorCNT_11")]
		private static extern nint CntNative11(int minPixelStability, [MarshalAs(UnmanagedType.U1)] bool useHistory, int maxPixelStability);

		/// <summary>
		/// Two-argument CNT entry: an int and a one-byte bool. maxPixelStability and isParallel are
		/// not sent.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorCNT_12")]
		private static extern nint CntNative12(int minPixelStability, [MarshalAs(UnmanagedType.U1)] bool useHistory);

		/// <summary>
		/// Only minPixelStability crosses, so no bool marshaling applies to this entry.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorCNT_13")]
		private static extern nint CntNative13(int minPixelStability);

		/// <summary>
		/// Parameterless CNT entry; all CNT settings are chosen natively.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorCNT_14")]
		private static extern nint CntNative14();

		/// <summary>
		/// All GSOC rates and factors are declared as float, 32-bit, rather than double. Callers
		/// with double values must cast them, and a plain literal such as 0.003 needs the f suffix
		/// to compile. The two ints, mc and hitsThreshold, sit at positions one, two and five with
		/// nSamples, so their order must match the native prototype exactly.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_10")]
		private static extern nint GsocNative10(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay, float blinkingSupressionMultiplier, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG);

		/// <summary>
		/// From here each GSOC entry drops the last remaining parameter. GsocNative11 omits
		/// noiseRemovalThresholdFacFG, GsocNative12 also omits noiseRemovalThresholdFacBG, and the
		/// ladder continues down to GsocNative111 with none. P/Invoke matches arguments by
		/// position, not by name, so reordering these declarations silently changes which native
		/// parameter receives which value.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_11")]
		private static extern nint GsocNative11(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay, float blinkingSupressionMultiplier, float noiseRemovalThresholdFacBG);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_12")]
		private static extern nint GsocNative12(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay, float blinkingSupressionMultiplier);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_13")]
		private static extern nint GsocNative13(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_14")]
		private static extern nint GsocNative14(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta);

		/// <summary>
		/// Six arguments: the last float still passed is alpha. beta and every later setting are
		/// left to the native side.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_15")]
		private static extern nint GsocNative15(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_16")]
		private static extern nint GsocNative16(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_17")]
		private static extern nint GsocNative17(int mc, int nSamples, float replaceRate, float propagationRate);

		/// <summary>
		/// mc, nSamples and replaceRate only. It is the last GSOC entry that still passes a float.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_18")]
		private static extern nint GsocNative18(int mc, int nSamples, float replaceRate);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_19")]
		private static extern nint GsocNative19(int mc, int nSamples);

		/// <summary>
		/// Only mc crosses; the suffix 110 continues the count after 19 and is not a binary or
		/// decimal code of anything else.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_110")]
		private static extern nint GsocNative110(int mc);

		/// <summary>
		/// Parameterless GSOC entry, bound to the symbol with suffix 111.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorGSOC_111")]
		private static extern nint GsocNative111();

		/// <summary>
		/// Thirteen parameters. Ints sit at positions one to three and twelve to thirteen, with
		/// floats in between. Only this C# declaration describes the native layout, so a swapped
		/// int and float would still compile and would misplace values at run time.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_10")]
		private static extern nint LsbpNative10(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG, int LSBPthreshold, int minCount);

		/// <summary>
		/// LsbpNative11 through LsbpNative113 each remove one trailing parameter. minCount goes
		/// first, then LSBPthreshold, and so on back to mc, until LsbpNative113 takes nothing.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_11")]
		private static extern nint LsbpNative11(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG, int LSBPthreshold);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_12")]
		private static extern nint LsbpNative12(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_13")]
		private static extern nint LsbpNative13(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_14")]
		private static extern nint LsbpNative14(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_15")]
		private static extern nint LsbpNative15(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale);

		/// <summary>
		/// Seven arguments, ending at Tdec. Rscale, Rincdec and all later settings are chosen
		/// natively.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_16")]
		private static extern nint LsbpNative16(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_17")]
		private static extern nint LsbpNative17(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_18")]
		private static extern nint LsbpNative18(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_19")]
		private static extern nint LsbpNative19(int mc, int nSamples, int LSBPRadius, float Tlower);

		/// <summary>
		/// Only the three ints mc, nSamples and LSBPRadius remain; no float crosses in this or the
		/// shorter LSBP entries.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_110")]
		private static extern nint LsbpNative110(int mc, int nSamples, int LSBPRadius);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_111")]
		private static extern nint LsbpNative111(int mc, int nSamples);

		/// <summary>
		/// Only mc crosses.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_112")]
		private static extern nint LsbpNative112(int mc);

		/// <summary>
		/// Parameterless LSBP entry, reached from CreateLsbpSubtractorDefault.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createBackgroundSubtractorLSBP_113")]
		private static extern nint LsbpNative113();

		/// <summary>
		/// Both images cross as raw nint handles read from Interop.Mat.NativePointer, never as
		/// managed objects. The speeds and radii are 64-bit doubles. Shorter variants drop
		/// minRadius first, then maxRadius, then minSpeed, then maxSpeed.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createSyntheticSequenceGenerator_10")]
		private static extern nint SyntheticNative10(nint backgroundImage, nint objectImage, double maxSpeed, double minSpeed, double maxRadius, double minRadius);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createSyntheticSequenceGenerator_11")]
		private static extern nint SyntheticNative11(nint backgroundImage, nint objectImage, double maxSpeed, double minSpeed, double maxRadius);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createSyntheticSequenceGenerator_12")]
		private static extern nint SyntheticNative12(nint backgroundImage, nint objectImage, double maxSpeed, double minSpeed);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createSyntheticSequenceGenerator_13")]
		private static extern nint SyntheticNative13(nint backgroundImage, nint objectImage, double maxSpeed);

		[DllImport("__Internal", EntryPoint = "bgsegm_Bgsegm_createSyntheticSequenceGenerator_14")]
		private static extern nint SyntheticNative14(nint backgroundImage, nint objectImage);

		/// <summary>
		/// Builds a MOG subtractor with all four settings supplied. For example,
		/// CreateMogSubtractor4(200, 5, 0.7, 0) sends 200, 5, 0.7 and 0 unchanged to MogNative10.
		/// The handle reaches the wrapper only through CheckNativePointer, so anything that check
		/// throws happens before a wrapper object exists.
		/// </summary>
		public static BackgroundSubtractorMOG CreateMogSubtractor4(int history, int nmixtures, double backgroundRatio, double noiseSigma)
		{
			// These locals are plain value copies of the parameters, so the native side receives
			// exactly the caller's values with no conversion.
			int history2 = history;
			int nmixtures2 = nmixtures;
			double backgroundRatio2 = backgroundRatio;
			double noiseSigma2 = noiseSigma;
			// The native call returns before any managed object is created. Until the wrapper
			// takes the handle, it is just a pointer-sized number.
			nint result_nativeptr = MogNative10(history2, nmixtures2, backgroundRatio2, noiseSigma2);
			// The raw pointer is not used directly. The value handed on is whatever
			// CheckNativePointer returns, so that delegate alone decides what the wrapper receives
			// or whether the call stops here.
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			// WrapMogSubtractor is a shared delegate used by all five MOG overloads. Changing how
			// MOG handles are wrapped there changes it for all of them at once.
			return SharedInstances.WrapMogSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Three-argument form. MogNative11 receives history, nmixtures and backgroundRatio, and
		/// noiseSigma is not sent.
		/// </summary>
		public static BackgroundSubtractorMOG CreateMogSubtractor3(int history, int nmixtures, double backgroundRatio)
		{
			int history2 = history;
			int nmixtures2 = nmixtures;
			double backgroundRatio2 = backgroundRatio;
			nint result_nativeptr = MogNative11(history2, nmixtures2, backgroundRatio2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapMogSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// The number in the name counts parameters. For example, CreateMogSubtractor2(500, 3)
		/// reaches MogNative12(500, 3).
		/// </summary>
		public static BackgroundSubtractorMOG CreateMogSubtractor2(int history, int nmixtures)
		{
			int history2 = history;
			int nmixtures2 = nmixtures;
			nint result_nativeptr = MogNative12(history2, nmixtures2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapMogSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// One-argument form. CreateMogSubtractor1(100) calls MogNative13(100) and leaves
		/// nmixtures, backgroundRatio and noiseSigma to the native side.
		/// </summary>
		public static BackgroundSubtractorMOG CreateMogSubtractor1(int history)
		{
			int history2 = history;
			nint result_nativeptr = MogNative13(history2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapMogSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// No arguments: the handle from MogNative14 goes straight to the shared check and wrap
		/// steps.
		/// </summary>
		public static BackgroundSubtractorMOG CreateMogSubtractor0()
		{
			nint result_nativeptr = MogNative14();
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapMogSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Two-argument GMG factory. For example, CreateGmgSubtractor2(120, 0.8) passes 120 and 0.8
		/// to GmgNative10, then wraps the checked handle with WrapGmgSubtractor.
		/// </summary>
		public static BackgroundSubtractorGmg CreateGmgSubtractor2(int initializationFrames, double decisionThreshold)
		{
			int initializationFrames2 = initializationFrames;
			double decisionThreshold2 = decisionThreshold;
			nint result_nativeptr = GmgNative10(initializationFrames2, decisionThreshold2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGmgSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Passes only the frame count to GmgNative11. The threshold is whatever the native
		/// function uses when it is not supplied.
		/// </summary>
		public static BackgroundSubtractorGmg CreateGmgSubtractor1(int initializationFrames)
		{
			int initializationFrames2 = initializationFrames;
			nint result_nativeptr = GmgNative11(initializationFrames2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGmgSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Parameterless GMG factory. It shares the check-and-wrap tail with the other two GMG
		/// overloads.
		/// </summary>
		public static BackgroundSubtractorGmg CreateGmgSubtractor0()
		{
			nint result_nativeptr = GmgNative12();
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGmgSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Full CNT factory. Both bools reach CntNative10 as single bytes because of the MarshalAs
		/// attributes on the extern, not because of anything done here. For example,
		/// CreateCntSubtractor4(15, true, 900, false) passes 15, 1, 900 and 0.
		/// </summary>
		public static BackgroundSubtractorCnt CreateCntSubtractor4(int minPixelStability, bool useHistory, int maxPixelStability, bool isParallel)
		{
			int minPixelStability2 = minPixelStability;
			bool useHistory2 = useHistory;
			int maxPixelStability2 = maxPixelStability;
			bool isParallel2 = isParallel;
			nint result_nativeptr = CntNative10(minPixelStability2, useHistory2, maxPixelStability2, isParallel2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapCntSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Same as the four-argument form without isParallel, using CntNative11.
		/// </summary>
		public static BackgroundSubtractorCnt CreateCntSubtractor3(int minPixelStability, bool useHistory, int maxPixelStability)
		{
			int minPixelStability2 = minPixelStability;
			bool useHistory2 = useHistory;
			int maxPixelStability2 = maxPixelStability;
			nint result_nativeptr = CntNative11(minPixelStability2, useHistory2, maxPixelStability2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapCntSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Sends minPixelStability and useHistory only, via CntNative12.
		/// </summary>
		public static BackgroundSubtractorCnt CreateCntSubtractor2(int minPixelStability, bool useHistory)
		{
			int minPixelStability2 = minPixelStability;
			bool useHistory2 = useHistory;
			nint result_nativeptr = CntNative12(minPixelStability2, useHistory2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapCntSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Only minPixelStability is forwarded, to CntNative13.
		/// </summary>
		public static BackgroundSubtractorCnt CreateCntSubtractor1(int minPixelStability)
		{
			int minPixelStability2 = minPixelStability;
			nint result_nativeptr = CntNative13(minPixelStability2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapCntSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Parameterless CNT factory, using CntNative14 and the shared WrapCntSubtractor.
		/// </summary>
		public static BackgroundSubtractorCnt CreateCntSubtractor0()
		{
			nint result_nativeptr = CntNative14();
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapCntSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// The number in each GSOC factory name counts its parameters: CreateGsocSubtractor11 takes
		/// eleven and calls GsocNative10, and CreateGsocSubtractor0 takes none and calls
		/// GsocNative111. Because the parameters are floats, a call such as
		/// CreateGsocSubtractor3(0, 20, 0.003f) needs the f suffix.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor11(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay, float blinkingSupressionMultiplier, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			int hitsThreshold2 = hitsThreshold;
			float alpha2 = alpha;
			float beta2 = beta;
			float blinkingSupressionDecay2 = blinkingSupressionDecay;
			float blinkingSupressionMultiplier2 = blinkingSupressionMultiplier;
			float noiseRemovalThresholdFacBG2 = noiseRemovalThresholdFacBG;
			float noiseRemovalThresholdFacFG2 = noiseRemovalThresholdFacFG;
			// All eleven values go across in declaration order. That order is what the native side
			// sees, whatever the parameter names say.
			nint result_nativeptr = GsocNative10(mc2, nSamples2, replaceRate2, propagationRate2, hitsThreshold2, alpha2, beta2, blinkingSupressionDecay2, blinkingSupressionMultiplier2, noiseRemovalThresholdFacBG2, noiseRemovalThresholdFacFG2);
			// Same check step as every other factory. The wrapper below receives its return value,
			// not the raw result.
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			// WrapGsocSubtractor is shared by all twelve GSOC overloads, so each produces the same
			// managed type from its handle.
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Ten parameters, forwarded to GsocNative11; noiseRemovalThresholdFacFG is not passed.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor10(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay, float blinkingSupressionMultiplier, float noiseRemovalThresholdFacBG)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			int hitsThreshold2 = hitsThreshold;
			float alpha2 = alpha;
			float beta2 = beta;
			float blinkingSupressionDecay2 = blinkingSupressionDecay;
			float blinkingSupressionMultiplier2 = blinkingSupressionMultiplier;
			float noiseRemovalThresholdFacBG2 = noiseRemovalThresholdFacBG;
			nint result_nativeptr = GsocNative11(mc2, nSamples2, replaceRate2, propagationRate2, hitsThreshold2, alpha2, beta2, blinkingSupressionDecay2, blinkingSupressionMultiplier2, noiseRemovalThresholdFacBG2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Nine parameters to GsocNative12, ending with blinkingSupressionMultiplier.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor9(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay, float blinkingSupressionMultiplier)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			int hitsThreshold2 = hitsThreshold;
			float alpha2 = alpha;
			float beta2 = beta;
			float blinkingSupressionDecay2 = blinkingSupressionDecay;
			float blinkingSupressionMultiplier2 = blinkingSupressionMultiplier;
			nint result_nativeptr = GsocNative12(mc2, nSamples2, replaceRate2, propagationRate2, hitsThreshold2, alpha2, beta2, blinkingSupressionDecay2, blinkingSupressionMultiplier2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Eight parameters to GsocNative13. blinkingSupressionDecay is the last value supplied.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor8(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta, float blinkingSupressionDecay)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			int hitsThreshold2 = hitsThreshold;
			float alpha2 = alpha;
			float beta2 = beta;
			float blinkingSupressionDecay2 = blinkingSupressionDecay;
			nint result_nativeptr = GsocNative13(mc2, nSamples2, replaceRate2, propagationRate2, hitsThreshold2, alpha2, beta2, blinkingSupressionDecay2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Seven parameters to GsocNative14, stopping after beta.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor7(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha, float beta)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			int hitsThreshold2 = hitsThreshold;
			float alpha2 = alpha;
			float beta2 = beta;
			nint result_nativeptr = GsocNative14(mc2, nSamples2, replaceRate2, propagationRate2, hitsThreshold2, alpha2, beta2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Six parameters to GsocNative15, stopping after alpha.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor6(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold, float alpha)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			int hitsThreshold2 = hitsThreshold;
			float alpha2 = alpha;
			nint result_nativeptr = GsocNative15(mc2, nSamples2, replaceRate2, propagationRate2, hitsThreshold2, alpha2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Five parameters to GsocNative16. hitsThreshold is the last one and is an int, not a
		/// float.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor5(int mc, int nSamples, float replaceRate, float propagationRate, int hitsThreshold)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			int hitsThreshold2 = hitsThreshold;
			nint result_nativeptr = GsocNative16(mc2, nSamples2, replaceRate2, propagationRate2, hitsThreshold2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Four parameters to GsocNative17: two ints, then two floats.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor4(int mc, int nSamples, float replaceRate, float propagationRate)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			float propagationRate2 = propagationRate;
			nint result_nativeptr = GsocNative17(mc2, nSamples2, replaceRate2, propagationRate2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Three parameters to GsocNative18. This is the shortest GSOC factory that needs a float
		/// argument.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor3(int mc, int nSamples, float replaceRate)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			float replaceRate2 = replaceRate;
			nint result_nativeptr = GsocNative18(mc2, nSamples2, replaceRate2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Two ints to GsocNative19. For example, CreateGsocSubtractor2(0, 20) sends 0 and 20.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor2(int mc, int nSamples)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			nint result_nativeptr = GsocNative19(mc2, nSamples2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Only mc, to GsocNative110.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor1(int mc)
		{
			int mc2 = mc;
			nint result_nativeptr = GsocNative110(mc2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Parameterless GSOC factory, calling GsocNative111.
		/// </summary>
		public static BackgroundSubtractorGSOC CreateGsocSubtractor0()
		{
			nint result_nativeptr = GsocNative111();
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapGsocSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// In the LSBP family the number in the name is one less than the parameter count.
		/// CreateLsbpSubtractor12 takes thirteen arguments and calls LsbpNative10,
		/// CreateLsbpSubtractor0 takes only mc, and the no-argument form is named
		/// CreateLsbpSubtractorDefault. Check the parameter list rather than the suffix when
		/// choosing an overload.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor12(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG, int LSBPthreshold, int minCount)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			float Tdec2 = Tdec;
			float Rscale2 = Rscale;
			float Rincdec2 = Rincdec;
			float noiseRemovalThresholdFacBG2 = noiseRemovalThresholdFacBG;
			float noiseRemovalThresholdFacFG2 = noiseRemovalThresholdFacFG;
			int LSBPthreshold2 = LSBPthreshold;
			int minCount2 = minCount;
			// Ints and floats are passed in the exact interleaved order of the extern. The two
			// trailing ints, LSBPthreshold and minCount, come after the float thresholds.
			nint result_nativeptr = LsbpNative10(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2, Tdec2, Rscale2, Rincdec2, noiseRemovalThresholdFacBG2, noiseRemovalThresholdFacFG2, LSBPthreshold2, minCount2);
			// The handle passes the shared check before WrapLsbpSubtractor sees it, as in every
			// other family.
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Twelve parameters to LsbpNative11; minCount is not passed.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor11(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG, int LSBPthreshold)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			float Tdec2 = Tdec;
			float Rscale2 = Rscale;
			float Rincdec2 = Rincdec;
			float noiseRemovalThresholdFacBG2 = noiseRemovalThresholdFacBG;
			float noiseRemovalThresholdFacFG2 = noiseRemovalThresholdFacFG;
			int LSBPthreshold2 = LSBPthreshold;
			nint result_nativeptr = LsbpNative11(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2, Tdec2, Rscale2, Rincdec2, noiseRemovalThresholdFacBG2, noiseRemovalThresholdFacFG2, LSBPthreshold2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Eleven parameters to LsbpNative12, ending at noiseRemovalThresholdFacFG.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor10(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG, float noiseRemovalThresholdFacFG)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			float Tdec2 = Tdec;
			float Rscale2 = Rscale;
			float Rincdec2 = Rincdec;
			float noiseRemovalThresholdFacBG2 = noiseRemovalThresholdFacBG;
			float noiseRemovalThresholdFacFG2 = noiseRemovalThresholdFacFG;
			nint result_nativeptr = LsbpNative12(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2, Tdec2, Rscale2, Rincdec2, noiseRemovalThresholdFacBG2, noiseRemovalThresholdFacFG2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Ten parameters to LsbpNative13. noiseRemovalThresholdFacBG is the last one sent.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor9(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec, float noiseRemovalThresholdFacBG)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			float Tdec2 = Tdec;
			float Rscale2 = Rscale;
			float Rincdec2 = Rincdec;
			float noiseRemovalThresholdFacBG2 = noiseRemovalThresholdFacBG;
			nint result_nativeptr = LsbpNative13(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2, Tdec2, Rscale2, Rincdec2, noiseRemovalThresholdFacBG2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Nine parameters to LsbpNative14, ending with Rincdec.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor8(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale, float Rincdec)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			float Tdec2 = Tdec;
			float Rscale2 = Rscale;
			float Rincdec2 = Rincdec;
			nint result_nativeptr = LsbpNative14(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2, Tdec2, Rscale2, Rincdec2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Eight parameters to LsbpNative15, ending with Rscale.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor7(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec, float Rscale)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			float Tdec2 = Tdec;
			float Rscale2 = Rscale;
			nint result_nativeptr = LsbpNative15(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2, Tdec2, Rscale2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Seven parameters to LsbpNative16, ending with Tdec.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor6(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc, float Tdec)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			float Tdec2 = Tdec;
			nint result_nativeptr = LsbpNative16(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2, Tdec2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Six parameters to LsbpNative17, ending with Tinc.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor5(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper, float Tinc)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			float Tinc2 = Tinc;
			nint result_nativeptr = LsbpNative17(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2, Tinc2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Five parameters to LsbpNative18. Tlower and Tupper are both floats.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor4(int mc, int nSamples, int LSBPRadius, float Tlower, float Tupper)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			float Tupper2 = Tupper;
			nint result_nativeptr = LsbpNative18(mc2, nSamples2, LSBPRadius2, Tlower2, Tupper2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Four parameters to LsbpNative19; only Tlower is a float.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor3(int mc, int nSamples, int LSBPRadius, float Tlower)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			float Tlower2 = Tlower;
			nint result_nativeptr = LsbpNative19(mc2, nSamples2, LSBPRadius2, Tlower2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Three ints to LsbpNative110. For example, CreateLsbpSubtractor2(0, 20, 16) sends 0, 20
		/// and 16.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor2(int mc, int nSamples, int LSBPRadius)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			int LSBPRadius2 = LSBPRadius;
			nint result_nativeptr = LsbpNative110(mc2, nSamples2, LSBPRadius2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// mc and nSamples only, to LsbpNative111.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor1(int mc, int nSamples)
		{
			int mc2 = mc;
			int nSamples2 = nSamples;
			nint result_nativeptr = LsbpNative111(mc2, nSamples2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Despite the 0 suffix, this overload takes one argument, mc, and forwards it to
		/// LsbpNative112.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractor0(int mc)
		{
			int mc2 = mc;
			nint result_nativeptr = LsbpNative112(mc2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Parameterless LSBP factory, calling LsbpNative113.
		/// </summary>
		public static BackgroundSubtractorLSBP CreateLsbpSubtractorDefault()
		{
			nint result_nativeptr = LsbpNative113();
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(result_nativeptr);
			return SharedInstances.WrapLsbpSubtractor.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Builds a synthetic-sequence generator from two images and four motion settings. Each
		/// image goes through the disposal check first. Then both native handles are read and
		/// passed with the doubles to SyntheticNative10, and the checked result is wrapped by
		/// WrapSyntheticSequence.
		/// </summary>
		public static SyntheticSequenceGenerator CreateSyntheticSequence4(Interop.Mat backgroundImage, Interop.Mat objectImage, double maxSpeed, double minSpeed, double maxRadius, double minRadius)
		{
			// The disposal check runs only for a non-null image. A null backgroundImage skips it
			// and goes straight to the NativePointer read below.
			if (backgroundImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(backgroundImage);
			}
			// objectImage gets the same conditional check. Both checks finish before either
			// pointer is read, so a disposed objectImage is reported before any handle is taken.
			if (objectImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(objectImage);
			}
			// From here the images are represented only by these raw handles. The native call
			// receives no reference to the Interop.Mat objects themselves.
			nint backgroundImage_ptr = backgroundImage.NativePointer;
			nint objectImage_ptr = objectImage.NativePointer;
			double maxSpeed2 = maxSpeed;
			double minSpeed2 = minSpeed;
			double maxRadius2 = maxRadius;
			double minRadius2 = minRadius;
			// The speeds and radii pass unchanged as 64-bit doubles. For example, maxSpeed 2.0 and
			// minSpeed 0.5 reach SyntheticNative10 as 2.0 and 0.5.
			nint ret_ptr = SyntheticNative10(backgroundImage_ptr, objectImage_ptr, maxSpeed2, minSpeed2, maxRadius2, minRadius2);
			// The generator handle goes through the same check delegate as the subtractor handles.
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(ret_ptr);
			// WrapSyntheticSequence is shared by all five synthetic factories. Each one returns
			// the same managed type.
			return SharedInstances.WrapSyntheticSequence.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Same steps as the six-argument form, with minRadius omitted; SyntheticNative11 receives
		/// five values.
		/// </summary>
		public static SyntheticSequenceGenerator CreateSyntheticSequence3(Interop.Mat backgroundImage, Interop.Mat objectImage, double maxSpeed, double minSpeed, double maxRadius)
		{
			if (backgroundImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(backgroundImage);
			}
			if (objectImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(objectImage);
			}
			// Handles are read only after both disposal checks, as in the other synthetic
			// overloads.
			nint backgroundImage_ptr = backgroundImage.NativePointer;
			nint objectImage_ptr = objectImage.NativePointer;
			double maxSpeed2 = maxSpeed;
			double minSpeed2 = minSpeed;
			double maxRadius2 = maxRadius;
			nint ret_ptr = SyntheticNative11(backgroundImage_ptr, objectImage_ptr, maxSpeed2, minSpeed2, maxRadius2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(ret_ptr);
			return SharedInstances.WrapSyntheticSequence.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Images plus maxSpeed and minSpeed, forwarded to SyntheticNative12. Both radii are left
		/// to the native side.
		/// </summary>
		public static SyntheticSequenceGenerator CreateSyntheticSequence2(Interop.Mat backgroundImage, Interop.Mat objectImage, double maxSpeed, double minSpeed)
		{
			if (backgroundImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(backgroundImage);
			}
			if (objectImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(objectImage);
			}
			nint backgroundImage_ptr = backgroundImage.NativePointer;
			nint objectImage_ptr = objectImage.NativePointer;
			double maxSpeed2 = maxSpeed;
			double minSpeed2 = minSpeed;
			nint ret_ptr = SyntheticNative12(backgroundImage_ptr, objectImage_ptr, maxSpeed2, minSpeed2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(ret_ptr);
			return SharedInstances.WrapSyntheticSequence.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Images plus maxSpeed only, via SyntheticNative13.
		/// </summary>
		public static SyntheticSequenceGenerator CreateSyntheticSequence1(Interop.Mat backgroundImage, Interop.Mat objectImage, double maxSpeed)
		{
			if (backgroundImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(backgroundImage);
			}
			if (objectImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(objectImage);
			}
			nint backgroundImage_ptr = backgroundImage.NativePointer;
			nint objectImage_ptr = objectImage.NativePointer;
			double maxSpeed2 = maxSpeed;
			nint ret_ptr = SyntheticNative13(backgroundImage_ptr, objectImage_ptr, maxSpeed2);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(ret_ptr);
			return SharedInstances.WrapSyntheticSequence.Invoke(ret_nativeptr);
		}

		/// <summary>
		/// Images alone, forwarded to SyntheticNative14. Every speed and radius is chosen natively.
		/// </summary>
		public static SyntheticSequenceGenerator CreateSyntheticSequence0(Interop.Mat backgroundImage, Interop.Mat objectImage)
		{
			if (backgroundImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(backgroundImage);
			}
			if (objectImage != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(objectImage);
			}
			// The same null behavior applies here: a null image skips its check above and reaches
			// this read.
			nint backgroundImage_ptr = backgroundImage.NativePointer;
			nint objectImage_ptr = objectImage.NativePointer;
			nint ret_ptr = SyntheticNative14(backgroundImage_ptr, objectImage_ptr);
			nint ret_nativeptr = SharedInstances.CheckNativePointer.Invoke(ret_ptr);
			return SharedInstances.WrapSyntheticSequence.Invoke(ret_nativeptr);
		}
	}
}
