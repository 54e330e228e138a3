/*
 * Wraps a native background-subtraction object held by an IntPtr handle, and forwards each call to
 * an entry point linked into the running executable. A wrapper is built around a native address
 * that already exists, through FromHandle or the constructor. Apply and GetBackgroundImage first
 * check that this wrapper and each non-null Mat argument are not disposed, then pass their raw
 * NativeHandle values to native code. Dispose deletes the native object, zeroes the handle and
 * then always hands on to the base class.
 */
using System;

namespace BackgroundSegmentation
{
    public class BackgroundSubtractorGSOC : App.VideoAnalysis.BackgroundSubtractor
    {

        /// <summary>
        /// The "__Internal" library name binds each extern to a symbol statically linked into the
        /// executable, not to a separately loaded library.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorGSOC_apply_10")]
        private static extern void bgsegm_BackgroundSubtractorGSOC_apply_10(IntPtr self, IntPtr image, IntPtr foregroundMask, double learningRate);

        /// <summary>
        /// The overload without a learning rate calls its own native entry point rather than
        /// sending a default value from C#.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorGSOC_apply_11")]
        private static extern void bgsegm_BackgroundSubtractorGSOC_apply_11(IntPtr self, IntPtr image, IntPtr foregroundMask);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorGSOC_getBackgroundImage_10")]
        private static extern void bgsegm_BackgroundSubtractorGSOC_getBackgroundImage_10(IntPtr self, IntPtr backgroundImage);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "bgsegm_BackgroundSubtractorGSOC_delete")]
        private static extern void bgsegm_BackgroundSubtractorGSOC_delete(IntPtr self);

        protected override void Dispose(bool disposing)
        {
            try {
                // When DisposeEnabled returns false, the native object is neither deleted nor
                // detached, and only base cleanup runs.
                if (SharedInstances.DisposeEnabled(this)) {
                    if (NativeHandle != IntPtr.Zero) {
                        bgsegm_BackgroundSubtractorGSOC_delete(NativeHandle);
                    }
                    // Zeroing the handle keeps a second Dispose from deleting the same native
                    // object again.
                    NativeHandle = IntPtr.Zero;
                }
            } finally {
                // Sits in finally so base cleanup still runs if the native delete throws.
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// Adopts an existing native address; this wrapper's Dispose deletes that object later.
        /// </summary>
        protected internal BackgroundSubtractorGSOC(IntPtr addr) : base(addr) { }

        public static BackgroundSubtractorGSOC FromHandle(IntPtr handle)
        {
            return new BackgroundSubtractorGSOC(handle);
        }

        public override void Apply(Interop.Mat image, Interop.Mat foregroundMask, double learningRate)
        {
            // The disposal checks come before the native call, so a handle that has already been
            // released is not passed across.
            SharedInstances.ThrowIfDisposed(this);
            if (image != null) {
                SharedInstances.ThrowIfDisposed(image);
            }
            if (foregroundMask != null) {
                SharedInstances.ThrowIfDisposed(foregroundMask);
            }
            // learningRate is forwarded unchanged, with no range check in C#.
            bgsegm_BackgroundSubtractorGSOC_apply_10(NativeHandle, image.NativeHandle, foregroundMask.NativeHandle, learningRate);
        }

        public override void Apply(Interop.Mat image, Interop.Mat foregroundMask)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (image != null) {
                SharedInstances.ThrowIfDisposed(image);
            }
            if (foregroundMask != null) {
                SharedInstances.ThrowIfDisposed(foregroundMask);
            }
            bgsegm_BackgroundSubtractorGSOC_apply_11(NativeHandle, image.NativeHandle, foregroundMask.NativeHandle);
        }

        public override void GetBackgroundImage(Interop.Mat backgroundImage)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (backgroundImage != null) {
                SharedInstances.ThrowIfDisposed(backgroundImage);
            }
            bgsegm_BackgroundSubtractorGSOC_getBackgroundImage_10(NativeHandle, backgroundImage.NativeHandle);
        }
    }
}
