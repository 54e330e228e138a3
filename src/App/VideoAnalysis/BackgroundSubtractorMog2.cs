/*
 * Wraps a native OpenCV MOG2 background subtractor in a managed object that keeps the native
 * address in the inherited NativePointer. An instance comes from Create, which checks the
 * factory's address with ThrowIfNullIntPtr before wrapping it, or from FromPointer12, which wraps
 * a given address as is. From then on the wrapper owns the native object. Each getter and setter
 * passes the instance to NativeFunctions.ThrowIfDisposed and then forwards NativePointer to a
 * matching exported C function. Apply hands a frame and a mask Mat to the native update, and
 * Dispose deletes the native object once and clears the pointer before the base class disposes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Interop;

namespace App.VideoAnalysis
{
    public class BackgroundSubtractorMog2 : BackgroundSubtractor
    {
        /// <summary>
        /// Every entry point is imported from "__Internal", so it is resolved among symbols linked
        /// into the running executable rather than from a separately loaded library. Parameter p0
        /// of each is the subtractor address taken from NativePointer.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getHistory_10")]
        private static extern int GetHistoryNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setHistory_10")]
        private static extern void SetHistoryNative(nint p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getNMixtures_10")]
        private static extern int GetNMixturesNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setNMixtures_10")]
        private static extern void SetNMixturesNative(nint p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getBackgroundRatio_10")]
        private static extern double GetBackgroundRatioNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setBackgroundRatio_10")]
        private static extern void SetBackgroundRatioNative(nint p0, double p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getVarThreshold_10")]
        private static extern double GetVarThresholdNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setVarThreshold_10")]
        private static extern void SetVarThresholdNative(nint p0, double p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getVarThresholdGen_10")]
        private static extern double GetVarThresholdGenNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setVarThresholdGen_10")]
        private static extern void SetVarThresholdGenNative(nint p0, double p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getVarInit_10")]
        private static extern double GetVarInitNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setVarInit_10")]
        private static extern void SetVarInitNative(nint p0, double p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getVarMin_10")]
        private static extern double GetVarMinNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setVarMin_10")]
        private static extern void SetVarMinNative(nint p0, double p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getVarMax_10")]
        private static extern double GetVarMaxNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setVarMax_10")]
        private static extern void SetVarMaxNative(nint p0, double p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getComplexityReductionThreshold_10")]
        private static extern double GetComplexityReductionThresholdNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setComplexityReductionThreshold_10")]
        private static extern void SetComplexityReductionThresholdNative(nint p0, double p1);

        /// <summary>
        /// The native side returns a one-byte bool, so the return is marshaled as U1. The default
        /// bool marshaling would read four bytes.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getDetectShadows_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool GetDetectShadowsNative(nint p0);

        /// <summary>
        /// The argument uses the same one-byte layout, so true crosses as 1 and false as 0.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setDetectShadows_10")]
        private static extern void SetDetectShadowsNative(nint p0, [MarshalAs(UnmanagedType.U1)] bool p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getShadowValue_10")]
        private static extern int GetShadowValueNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setShadowValue_10")]
        private static extern void SetShadowValueNative(nint p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_getShadowThreshold_10")]
        private static extern double GetShadowThresholdNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_setShadowThreshold_10")]
        private static extern void SetShadowThresholdNative(nint p0, double p1);

        /// <summary>
        /// Two overloads share the name ApplyNative and differ by entry point. The _10 export takes
        /// the learning rate as a fourth argument, and the _11 export takes none.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_apply_10")]
        private static extern void ApplyNative(nint p0, nint p1, nint p2, double p3);

        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_apply_11")]
        private static extern void ApplyNative(nint p0, nint p1, nint p2);

        /// <summary>
        /// Frees the native subtractor. It is called only from Dispose, and only with a non-zero
        /// address.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorMOG2_delete")]
        private static extern void DeleteNative(nint p0);

        /// <summary>
        /// Releases the native object at most once per wrapper. The address is deleted only while
        /// it is non-zero and is zeroed right after, so a second Dispose skips DeleteNative. The
        /// whole release is gated by NativeFunctions.IsEnabledDispose for this instance; when that
        /// returns false, the address is neither deleted nor cleared.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                object obj = this;
                if (NativeFunctions.IsEnabledDispose(obj))
                {
                    if (NativePointer != IntPtr.Zero)
                    {
                        nint r = NativePointer;
                        DeleteNative(r);
                    }
                    // The field is zeroed inside the gated branch but outside the non-zero check,
                    // so after any enabled dispose it holds zero and later reads never see the
                    // freed address.
                    NativePointer = IntPtr.Zero;
                }
            }
            finally
            {
                // This runs in finally, so the base class still disposes if DeleteNative throws.
                // When the release ran, the base sees NativePointer as zero rather than the freed
                // address.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Hands the address to the base constructor unchanged, without a null check. The
        /// constructor is protected internal, so outside callers go through Create or
        /// FromPointer12.
        /// </summary>
        protected internal BackgroundSubtractorMog2(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps an address obtained elsewhere without the null check that Create does. The new
        /// wrapper deletes the address when disposed, so the caller must not free it separately or
        /// wrap it in a second wrapper.
        /// </summary>
        public static BackgroundSubtractorMog2 FromPointer12(nint addr)
        {
            return new BackgroundSubtractorMog2(addr);
        }

        [DllImport("__Internal", EntryPoint = "video_Video_createBackgroundSubtractorMOG2_13")]
        private static extern nint video_Video_createBackgroundSubtractorMOG2_13();

        /// <summary>
        /// A subtractor with OpenCV's default history, threshold and shadow detection.
        /// </summary>
        public static BackgroundSubtractorMog2 Create()
        {
            // The factory's address goes through ThrowIfNullIntPtr before a wrapper is built, and
            // that call's result is what gets wrapped.
            return new BackgroundSubtractorMog2(ThrowIfNullIntPtr(video_Video_createBackgroundSubtractorMOG2_13()));
        }

        /// <summary>
        /// Every accessor below follows this pattern: check disposal on this instance, copy
        /// NativePointer to a local, then call the export with it. Nothing is cached in managed
        /// fields, so the value always comes live from the native object.
        /// </summary>
        public int GetHistory()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetHistoryNative(r);
        }

        /// <summary>
        /// Setters forward the value unchanged. No range is checked on the managed side, so any
        /// validation or clamping happens in native code, if at all.
        /// </summary>
        public void SetHistory(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetHistoryNative(ptr, value);
        }

        public int GetNMixtures()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetNMixturesNative(r);
        }

        public void SetNMixtures(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetNMixturesNative(ptr, value);
        }

        public double GetBackgroundRatio()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetBackgroundRatioNative(r);
        }

        public void SetBackgroundRatio(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetBackgroundRatioNative(ptr, value);
        }

        public double GetVarThreshold()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVarThresholdNative(r);
        }

        public void SetVarThreshold(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVarThresholdNative(ptr, value);
        }

        public double GetVarThresholdGen()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVarThresholdGenNative(r);
        }

        public void SetVarThresholdGen(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVarThresholdGenNative(ptr, value);
        }

        public double GetVarInit()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVarInitNative(r);
        }

        public void SetVarInit(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVarInitNative(ptr, value);
        }

        public double GetVarMin()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVarMinNative(r);
        }

        public void SetVarMin(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVarMinNative(ptr, value);
        }

        public double GetVarMax()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVarMaxNative(r);
        }

        public void SetVarMax(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVarMaxNative(ptr, value);
        }

        public double GetComplexityReductionThreshold()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetComplexityReductionThresholdNative(r);
        }

        public void SetComplexityReductionThreshold(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetComplexityReductionThresholdNative(ptr, value);
        }

        public bool GetDetectShadows()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetDetectShadowsNative(r);
        }

        public void SetDetectShadows(bool value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetDetectShadowsNative(ptr, value);
        }

        public int GetShadowValue()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetShadowValueNative(r);
        }

        public void SetShadowValue(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetShadowValueNative(ptr, value);
        }

        public double GetShadowThreshold()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetShadowThresholdNative(r);
        }

        public void SetShadowThreshold(double value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetShadowThresholdNative(ptr, value);
        }

        /// <summary>
        /// Disposal is checked for this instance first, then for each Mat argument that is not
        /// null. The same obj local is reused as the value passed to
        /// NativeFunctions.ThrowIfArgumentDisposed.
        /// </summary>
        public override void Apply(Mat image, Mat fgmask, double learningRate)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);

            if (image != null)
            {
                obj = image;
                NativeFunctions.ThrowIfArgumentDisposed(obj);
            }
            if (fgmask != null)
            {
                obj = fgmask;
                NativeFunctions.ThrowIfArgumentDisposed(obj);
            }
            // All three addresses are read after every disposal check has run. The native call
            // receives them in the order subtractor, image, mask, followed by the learning rate.
            nint r = NativePointer;
            nint imagePtr = image.NativePointer;
            nint fgmaskPtr = fgmask.NativePointer;
            ApplyNative(r, imagePtr, fgmaskPtr, learningRate);
        }

        /// <summary>
        /// Uses the same checks and argument order as the overload above but calls the _11 export,
        /// which takes no learning rate.
        /// </summary>
        public override void Apply(Mat image, Mat fgmask)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);

            if (image != null)
            {
                obj = image;
                NativeFunctions.ThrowIfArgumentDisposed(obj);
            }
            if (fgmask != null)
            {
                obj = fgmask;
                NativeFunctions.ThrowIfArgumentDisposed(obj);
            }
            nint r = NativePointer;
            nint imagePtr = image.NativePointer;
            nint fgmaskPtr = fgmask.NativePointer;
            ApplyNative(r, imagePtr, fgmaskPtr);
        }
    }
}
