/*
 * Holds a native object handle that has no operations of its own. The wrapper can only hand back
 * the raw pointer and delete the native object when disposed, and deletion is gated by
 * DisposeEnabled.
 */
using System;

namespace BackgroundSegmentation
{
    public class BackgroundSubtractorLSBPDesc : Runtime2.NativeObject
    {

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorLSBPDesc_delete")]
        private static extern void bgsegm_BackgroundSubtractorLSBPDesc_delete(IntPtr self);

        protected override void Dispose(bool disposing)
        {
            try {
                if (SharedInstances.DisposeEnabled(this)) {
                    if (NativeHandle != IntPtr.Zero) {
                        bgsegm_BackgroundSubtractorLSBPDesc_delete(NativeHandle);
                    }
                    // After this point GetHandle returns IntPtr.Zero.
                    NativeHandle = IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }


        protected internal BackgroundSubtractorLSBPDesc(IntPtr addr) : base(addr) { }

        public IntPtr GetHandle()
        {
            // No disposal check is made here, so callers may receive IntPtr.Zero.
            return NativeHandle;
        }

        public static BackgroundSubtractorLSBPDesc FromHandle(IntPtr handle)
        {
            return new BackgroundSubtractorLSBPDesc(handle);
        }
    }
}
