/*
 * Wraps a native CSRT tracker parameter block so managed code can create it, read and change each
 * tuning field, and free it. The public constructor allocates the native block through NativeNew
 * and stores the checked pointer in NativePtr, while the protected constructor and FromHandle wrap
 * a pointer that already exists. Each public accessor first passes the object to
 * SharedInstances.EnsureNotDisposed and then forwards NativePtr to one matching native getter or
 * setter, so values are neither cached nor validated on the managed side. Dispose frees the native
 * block through NativeDelete when SharedInstances.OwnsNative allows it, then lets the base class
 * finish.
 */
using System;
using System.Runtime.InteropServices;
using Runtime2;

namespace Tracking
{
	/// <summary>
	/// Holds no managed copy of any field: every value lives in native memory reached through the
	/// inherited NativePtr, so two wrappers built on the same handle see each other's changes at
	/// once.
	/// </summary>
	public class CsrtParams : NativeObject
	{
		/// <summary>
		/// Allocates a new native parameter block and returns its address; the __Internal library
		/// name makes these entry points resolve from the running executable itself rather than a
		/// separate library.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_TrackerCSRT_1Params_10")]
		private static extern IntPtr NativeNew();

		/// <summary>
		/// Boolean results and arguments are marshalled as a single byte (U1) to match a one-byte
		/// native bool; the default four-byte marshalling would read or write the wrong width.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1use_1hog_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeGetUseHog(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1use_1hog_10")]
		private static extern void NativeSetUseHog(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1use_1color_1names_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeGetUseColorNames(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1use_1color_1names_10")]
		private static extern void NativeSetUseColorNames(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1use_1gray_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeGetUseGray(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1use_1gray_10")]
		private static extern void NativeSetUseGray(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1use_1rgb_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeGetUseRgb(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1use_1rgb_10")]
		private static extern void NativeSetUseRgb(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1use_1channel_1weights_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeGetUseChannelWeights(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1use_1channel_1weights_10")]
		private static extern void NativeSetUseChannelWeights(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1use_1segmentation_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeGetUseSegmentation(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1use_1segmentation_10")]
		private static extern void NativeSetUseSegmentation(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool value);

		/// <summary>
		/// Returns a raw pointer to a native char string, not a managed string, so the wrapper
		/// method decides how to copy it out.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1window_1function_10")]
		private static extern IntPtr NativeGetWindowFunction(IntPtr obj);

		/// <summary>
		/// With no CharSet given, the string is marshalled as a null-terminated ANSI buffer that
		/// exists only for the duration of this call.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1window_1function_10")]
		private static extern void NativeSetWindowFunction(IntPtr obj, string value);

		/// <summary>
		/// Float fields cross the boundary by value as 32-bit floats; nothing in this class checks
		/// their range, so NaN, zero or negative values reach the native block unchanged.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1kaiser_1alpha_10")]
		private static extern float NativeGetKaiserAlpha(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1kaiser_1alpha_10")]
		private static extern void NativeSetKaiserAlpha(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1cheb_1attenuation_10")]
		private static extern float NativeGetChebAttenuation(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1cheb_1attenuation_10")]
		private static extern void NativeSetChebAttenuation(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1template_1size_10")]
		private static extern float NativeGetTemplateSize(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1template_1size_10")]
		private static extern void NativeSetTemplateSize(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1gsl_1sigma_10")]
		private static extern float NativeGetGslSigma(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1gsl_1sigma_10")]
		private static extern void NativeSetGslSigma(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1hog_1orientations_10")]
		private static extern float NativeGetHogOrientations(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1hog_1orientations_10")]
		private static extern void NativeSetHogOrientations(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1hog_1clip_10")]
		private static extern float NativeGetHogClip(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1hog_1clip_10")]
		private static extern void NativeSetHogClip(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1padding_10")]
		private static extern float NativeGetPadding(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1padding_10")]
		private static extern void NativeSetPadding(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1filter_1lr_10")]
		private static extern float NativeGetFilterLr(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1filter_1lr_10")]
		private static extern void NativeSetFilterLr(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1weights_1lr_10")]
		private static extern float NativeGetWeightsLr(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1weights_1lr_10")]
		private static extern void NativeSetWeightsLr(IntPtr obj, float value);

		/// <summary>
		/// Integer fields pass as 32-bit int in the same unchecked way, so a zero or negative count
		/// is forwarded exactly as given.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1num_1hog_1channels_1used_10")]
		private static extern int NativeGetNumHogChannelsUsed(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1num_1hog_1channels_1used_10")]
		private static extern void NativeSetNumHogChannelsUsed(IntPtr obj, int value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1admm_1iterations_10")]
		private static extern int NativeGetAdmmIterations(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1admm_1iterations_10")]
		private static extern void NativeSetAdmmIterations(IntPtr obj, int value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1histogram_1bins_10")]
		private static extern int NativeGetHistogramBins(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1histogram_1bins_10")]
		private static extern void NativeSetHistogramBins(IntPtr obj, int value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1histogram_1lr_10")]
		private static extern float NativeGetHistogramLr(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1histogram_1lr_10")]
		private static extern void NativeSetHistogramLr(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1background_1ratio_10")]
		private static extern int NativeGetBackgroundRatio(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1background_1ratio_10")]
		private static extern void NativeSetBackgroundRatio(IntPtr obj, int value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1number_1of_1scales_10")]
		private static extern int NativeGetNumberOfScales(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1number_1of_1scales_10")]
		private static extern void NativeSetNumberOfScales(IntPtr obj, int value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1scale_1sigma_1factor_10")]
		private static extern float NativeGetScaleSigmaFactor(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1scale_1sigma_1factor_10")]
		private static extern void NativeSetScaleSigmaFactor(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1scale_1model_1max_1area_10")]
		private static extern float NativeGetScaleModelMaxArea(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1scale_1model_1max_1area_10")]
		private static extern void NativeSetScaleModelMaxArea(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1scale_1lr_10")]
		private static extern float NativeGetScaleLr(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1scale_1lr_10")]
		private static extern void NativeSetScaleLr(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1scale_1step_10")]
		private static extern float NativeGetScaleStep(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1scale_1step_10")]
		private static extern void NativeSetScaleStep(IntPtr obj, float value);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_get_1psr_1threshold_10")]
		private static extern float NativeGetPsrThreshold(IntPtr obj);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_set_1psr_1threshold_10")]
		private static extern void NativeSetPsrThreshold(IntPtr obj, float value);

		/// <summary>
		/// Frees the native block; only Dispose calls it, and only with a non-zero pointer.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_1Params_delete")]
		private static extern void NativeDelete(IntPtr obj);

		/// <summary>
		/// Releases native memory in a fixed order: the ownership check decides whether this
		/// wrapper frees the block, the pointer is then zeroed so a repeat Dispose finds
		/// IntPtr.Zero and skips NativeDelete, and the finally block makes base.Dispose run even if
		/// a native step throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				// When SharedInstances.OwnsNative returns false, the native block is neither
				// deleted nor is NativePtr cleared here.
				if (SharedInstances.OwnsNative.Invoke(this))
				{
					// Skips the native delete for a pointer that is already zero, such as after an
					// earlier Dispose call.
					if (NativePtr != IntPtr.Zero)
					{
						NativeDelete(NativePtr);
					}
					// Cleared even when it was already zero, so after disposal NativePtr holds
					// IntPtr.Zero instead of the address of freed memory.
					NativePtr = IntPtr.Zero;
				}
			}
			finally
			{
				// Inside finally so the base class still runs its own disposal when the ownership
				// check or NativeDelete throws.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Wraps an existing native address without allocating or checking it; the pointer goes
		/// straight to the NativeObject base.
		/// </summary>
		protected internal CsrtParams(IntPtr addr)
			: base(addr)
		{
		}

		/// <summary>
		/// Hands out the raw native address without transferring ownership; after an owning wrapper
		/// is disposed this returns IntPtr.Zero.
		/// </summary>
		public IntPtr GetHandle()
		{
			return NativePtr;
		}

		/// <summary>
		/// Each call builds a new wrapper around the same address, so several wrappers can share
		/// one native block; only the handle value is copied.
		/// </summary>
		public static CsrtParams FromHandle(IntPtr handle)
		{
			return new CsrtParams(handle);
		}

		/// <summary>
		/// Allocates a new native block; the raw address from NativeNew is passed through
		/// SharedInstances.EnsureNonNull and whatever that returns becomes NativePtr.
		/// </summary>
		public CsrtParams()
		{
			NativePtr = SharedInstances.EnsureNonNull.Invoke(NativeNew());
		}

		/// <summary>
		/// Reads the flag from native memory on every call, so a change made through another
		/// wrapper of the same handle shows up here immediately.
		/// </summary>
		public bool UseHog()
		{
			// The disposal check is invoked before the native call in every accessor, so anything
			// it raises happens before NativePtr reaches native code.
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetUseHog(NativePtr);
		}

		/// <summary>
		/// Writes straight into the native block; nothing is stored on the managed side, so the
		/// next read from any wrapper of this handle returns the new value.
		/// </summary>
		public void SetUseHog(bool value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetUseHog(NativePtr, value);
		}

		public bool UseColorNames()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetUseColorNames(NativePtr);
		}

		public void SetUseColorNames(bool value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetUseColorNames(NativePtr, value);
		}

		public bool UseGray()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetUseGray(NativePtr);
		}

		public void SetUseGray(bool value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetUseGray(NativePtr, value);
		}

		public bool UseRgb()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetUseRgb(NativePtr);
		}

		public void SetUseRgb(bool value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetUseRgb(NativePtr, value);
		}

		public bool UseChannelWeights()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetUseChannelWeights(NativePtr);
		}

		public void SetUseChannelWeights(bool value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetUseChannelWeights(NativePtr, value);
		}

		public bool UseSegmentation()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetUseSegmentation(NativePtr);
		}

		/// <summary>
		/// Same pattern as the other setters: disposal check, then a direct native write with no
		/// validation.
		/// </summary>
		public void SetUseSegmentation(bool value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetUseSegmentation(NativePtr, value);
		}

		/// <summary>
		/// Returns a managed copy of the native window-function string, decoded as ANSI bytes up to
		/// the first null character.
		/// </summary>
		public string WindowFunction()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			IntPtr result = NativeGetWindowFunction(NativePtr);
			// The raw pointer goes through SharedInstances.EnsureNonNull before decoding;
			// Marshal.PtrToStringAnsi copies the characters, so the returned string stays valid
			// even if the native string later changes or is freed.
			return Marshal.PtrToStringAnsi(SharedInstances.EnsureNonNull.Invoke(result));
		}

		/// <summary>
		/// Sends the name as a temporary ANSI copy; a null string is marshalled as a null pointer.
		/// </summary>
		public void SetWindowFunction(string value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetWindowFunction(NativePtr, value);
		}

		/// <summary>
		/// Like every float getter in this class, returns the native value as it is, with no
		/// rounding or conversion.
		/// </summary>
		public float KaiserAlpha()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetKaiserAlpha(NativePtr);
		}

		public void SetKaiserAlpha(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetKaiserAlpha(NativePtr, value);
		}

		public float ChebAttenuation()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetChebAttenuation(NativePtr);
		}

		public void SetChebAttenuation(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetChebAttenuation(NativePtr, value);
		}

		public float TemplateSize()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetTemplateSize(NativePtr);
		}

		public void SetTemplateSize(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetTemplateSize(NativePtr, value);
		}

		public float GslSigma()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetGslSigma(NativePtr);
		}

		public void SetGslSigma(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetGslSigma(NativePtr, value);
		}

		public float HogOrientations()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetHogOrientations(NativePtr);
		}

		public void SetHogOrientations(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetHogOrientations(NativePtr, value);
		}

		public float HogClip()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetHogClip(NativePtr);
		}

		public void SetHogClip(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetHogClip(NativePtr, value);
		}

		public float Padding()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetPadding(NativePtr);
		}

		public void SetPadding(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetPadding(NativePtr, value);
		}

		public float FilterLr()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetFilterLr(NativePtr);
		}

		public void SetFilterLr(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetFilterLr(NativePtr, value);
		}

		public float WeightsLr()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetWeightsLr(NativePtr);
		}

		public void SetWeightsLr(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetWeightsLr(NativePtr, value);
		}

		/// <summary>
		/// Returns the native int unchanged; because setters enforce no range, this reflects
		/// whatever was last written, including zero or a negative.
		/// </summary>
		public int NumHogChannelsUsed()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetNumHogChannelsUsed(NativePtr);
		}

		public void SetNumHogChannelsUsed(int value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetNumHogChannelsUsed(NativePtr, value);
		}

		public int AdmmIterations()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetAdmmIterations(NativePtr);
		}

		public void SetAdmmIterations(int value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetAdmmIterations(NativePtr, value);
		}

		public int HistogramBins()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetHistogramBins(NativePtr);
		}

		public void SetHistogramBins(int value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetHistogramBins(NativePtr, value);
		}

		public float HistogramLr()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetHistogramLr(NativePtr);
		}

		public void SetHistogramLr(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetHistogramLr(NativePtr, value);
		}

		/// <summary>
		/// Typed as int, unlike the float rates and factors around it, so fractional values cannot
		/// be set or read through this wrapper.
		/// </summary>
		public int BackgroundRatio()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetBackgroundRatio(NativePtr);
		}

		public void SetBackgroundRatio(int value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetBackgroundRatio(NativePtr, value);
		}

		public int NumberOfScales()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetNumberOfScales(NativePtr);
		}

		public void SetNumberOfScales(int value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetNumberOfScales(NativePtr, value);
		}

		public float ScaleSigmaFactor()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetScaleSigmaFactor(NativePtr);
		}

		public void SetScaleSigmaFactor(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetScaleSigmaFactor(NativePtr, value);
		}

		public float ScaleModelMaxArea()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetScaleModelMaxArea(NativePtr);
		}

		public void SetScaleModelMaxArea(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetScaleModelMaxArea(NativePtr, value);
		}

		public float ScaleLr()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetScaleLr(NativePtr);
		}

		public void SetScaleLr(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetScaleLr(NativePtr, value);
		}

		public float ScaleStep()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetScaleStep(NativePtr);
		}

		public void SetScaleStep(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetScaleStep(NativePtr, value);
		}

		/// <summary>
		/// Last getter in the class; like the rest, reads the native field directly after the
		/// disposal check.
		/// </summary>
		public float PsrThreshold()
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			return NativeGetPsrThreshold(NativePtr);
		}

		/// <summary>
		/// Forwards the threshold straight to native memory; no bounds are applied on the managed
		/// side.
		/// </summary>
		public void SetPsrThreshold(float value)
		{
			SharedInstances.EnsureNotDisposed.Invoke(this);
			NativeSetPsrThreshold(NativePtr, value);
		}
	}
}
