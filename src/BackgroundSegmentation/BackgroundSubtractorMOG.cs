/*
 * Wraps a native background-subtraction object and exposes four tuning values through get and set
 * pairs: history, mixture count, background ratio and noise sigma. Each accessor first throws if
 * this wrapper is disposed, then reads or writes the value directly on the native object. Nothing
 * is cached in C#, so a getter always reflects the native state, including changes made by other
 * wrappers around the same handle. Dispose deletes the native object once, clears the handle and
 * then runs base cleanup.
 */
using System;

namespace BackgroundSegmentation
{
    public class BackgroundSubtractorMOG : App.VideoAnalysis.BackgroundSubtractor
    {

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_getHistory_10")]
        private static extern int bgsegm_BackgroundSubtractorMOG_getHistory_10(IntPtr self);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_setHistory_10")]
        private static extern void bgsegm_BackgroundSubtractorMOG_setHistory_10(IntPtr self, int history);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_getNMixtures_10")]
        private static extern int bgsegm_BackgroundSubtractorMOG_getNMixtures_10(IntPtr self);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_setNMixtures_10")]
        private static extern void bgsegm_BackgroundSubtractorMOG_setNMixtures_10(IntPtr self, int mixtures);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_getBackgroundRatio_10")]
        private static extern double bgsegm_BackgroundSubtractorMOG_getBackgroundRatio_10(IntPtr self);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_setBackgroundRatio_10")]
        private static extern void bgsegm_BackgroundSubtractorMOG_setBackgroundRatio_10(IntPtr self, double ratio);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_getNoiseSigma_10")]
        private static extern double bgsegm_BackgroundSubtractorMOG_getNoiseSigma_10(IntPtr self);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_setNoiseSigma_10")]
        private static extern void bgsegm_BackgroundSubtractorMOG_setNoiseSigma_10(IntPtr self, double noiseSigma);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorMOG_delete")]
        private static extern void bgsegm_BackgroundSubtractorMOG_delete(IntPtr self);

        protected override void Dispose(bool disposing)
        {
            try {
                // Native deletion depends on DisposeEnabled; when it returns false, the handle is
                // kept.
                if (SharedInstances.DisposeEnabled(this)) {
                    if (NativeHandle != IntPtr.Zero) {
                        bgsegm_BackgroundSubtractorMOG_delete(NativeHandle);
                    }
                    // Clearing the handle here makes a repeated Dispose do nothing natively.
                    NativeHandle = IntPtr.Zero;
                }
            } finally {
                // Kept in finally so base cleanup is not skipped when the native delete throws.
                base.Dispose(disposing);
            }
        }


        protected internal BackgroundSubtractorMOG(IntPtr addr) : base(addr) { }

        /// <summary>
        /// Wraps the given address without copying it; disposing the result deletes that native
        /// object.
        /// </summary>
        public static BackgroundSubtractorMOG FromHandle(IntPtr handle)
        {
            return new BackgroundSubtractorMOG(handle);
        }

        public int GetHistory()
        {
            SharedInstances.ThrowIfDisposed(this);
            // Reads the current value from native code on each call.
            return bgsegm_BackgroundSubtractorMOG_getHistory_10(NativeHandle);
        }

        public void SetHistory(int history)
        {
            SharedInstances.ThrowIfDisposed(this);
            // The value is passed on with no validation in C#, so any range rule lives in the
            // native setter.
            bgsegm_BackgroundSubtractorMOG_setHistory_10(NativeHandle, history);
        }

        public int GetNMixtures()
        {
            SharedInstances.ThrowIfDisposed(this);
            // The mixture count comes from the native object, not from a C# field.
            return bgsegm_BackgroundSubtractorMOG_getNMixtures_10(NativeHandle);
        }

        public void SetNMixtures(int mixtures)
        {
            SharedInstances.ThrowIfDisposed(this);
            // Negative or zero values are not rejected here, and the int goes to native code as
            // given.
            bgsegm_BackgroundSubtractorMOG_setNMixtures_10(NativeHandle, mixtures);
        }

        public double GetBackgroundRatio()
        {
            SharedInstances.ThrowIfDisposed(this);
            // Returns the native double unchanged.
            return bgsegm_BackgroundSubtractorMOG_getBackgroundRatio_10(NativeHandle);
        }

        public void SetBackgroundRatio(double ratio)
        {
            SharedInstances.ThrowIfDisposed(this);
            // No clamping is done in C#; for example, 1.5 reaches native code as 1.5.
            bgsegm_BackgroundSubtractorMOG_setBackgroundRatio_10(NativeHandle, ratio);
        }

        public double GetNoiseSigma()
        {
            SharedInstances.ThrowIfDisposed(this);
            // Reads the live native value, so it reflects the most recent SetNoiseSigma call on
            // this handle.
            return bgsegm_BackgroundSubtractorMOG_getNoiseSigma_10(NativeHandle);
        }

        public void SetNoiseSigma(double noiseSigma)
        {
            SharedInstances.ThrowIfDisposed(this);
            // Forwarded unchanged after the disposal check, like the other setters.
            bgsegm_BackgroundSubtractorMOG_setNoiseSigma_10(NativeHandle, noiseSigma);
        }
    }
}
