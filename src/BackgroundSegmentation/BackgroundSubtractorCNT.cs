/*
 * Wraps a native CNT background subtractor reached through the inherited nativeObj pointer.
 * Segmentation, background retrieval and four parameter getter/setter pairs are forwarded straight
 * to exported native functions. Instances come from Wrap around an address that already exists,
 * because the constructor only hands that address to the base class. Each public method first runs
 * ThrowIfDisposed on this object and on every non-null Mat argument, then passes raw pointers and
 * values across unchanged. Dispose frees the native object and zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;
using App.VideoAnalysis;
using Interop;


namespace BackgroundSegmentation
{
    // C++: class BackgroundSubtractorCNT
    public class BackgroundSubtractorCnt : BackgroundSubtractor
    {
        /// <summary>
        /// The native object is deleted only when IsEnabledDispose is set and the pointer is
        /// non-zero. Zeroing nativeObj afterwards means a repeated Dispose skips the delete instead
        /// of freeing the same address twice. The finally block makes base.Dispose run even if the
        /// native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        bgsegm_BackgroundSubtractorCNT_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal BackgroundSubtractorCnt(IntPtr addr) : base(addr) { }

        /// <summary>
        /// The address is taken as is. When IsEnabledDispose holds, the wrapper deletes it on
        /// Dispose, so the same address must not also be freed elsewhere.
        /// </summary>
        public static BackgroundSubtractorCnt Wrap(IntPtr addr) { return new BackgroundSubtractorCnt(addr); }

        public override void Apply(Mat image, Mat fgmask, double learningRate)
        {
            ThrowIfDisposed();
            // These null checks only skip the disposed check. A null Mat still has its nativeObj
            // field read in the call below, which throws NullReferenceException in C# before any
            // native code runs.
            if (image != null) image.ThrowIfDisposed();
            if (fgmask != null) fgmask.ThrowIfDisposed();
            // Nothing is returned. Any result can come back only through the Mat pointers, so
            // fgmask must be a live Mat owned by the caller.
            bgsegm_BackgroundSubtractorCNT_apply_10(nativeObj, image.nativeObj, fgmask.nativeObj, learningRate);

        }

        public override void Apply(Mat image, Mat fgmask)
        {
            ThrowIfDisposed();
            if (image != null) image.ThrowIfDisposed();
            if (fgmask != null) fgmask.ThrowIfDisposed();
            // Calls a separate export with no learningRate argument, not the first overload with a
            // fixed value.
            bgsegm_BackgroundSubtractorCNT_apply_11(nativeObj, image.nativeObj, fgmask.nativeObj);

        }

        public override void GetBackgroundImage(Mat backgroundImage)
        {
            ThrowIfDisposed();
            if (backgroundImage != null) backgroundImage.ThrowIfDisposed();
            // Only a pointer to the caller's Mat is passed, so no new Mat is created here.
            bgsegm_BackgroundSubtractorCNT_getBackgroundImage_10(nativeObj, backgroundImage.nativeObj);

        }

        public int ReadMinPixelStability()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorCNT_getMinPixelStability_10(nativeObj);
        }

        /// <summary>
        /// No range check happens in C#, and any int given reaches the native setter. The same
        /// holds for the max, history and parallel setters.
        /// </summary>
        public void WriteMinPixelStability(int value)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorCNT_setMinPixelStability_10(nativeObj, value);
        }

        public int ReadMaxPixelStability()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorCNT_getMaxPixelStability_10(nativeObj);
        }

        public void WriteMaxPixelStability(int value)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorCNT_setMaxPixelStability_10(nativeObj, value);
        }

        public bool ReadUseHistory()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorCNT_getUseHistory_10(nativeObj);
        }

        public void WriteUseHistory(bool value)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorCNT_setUseHistory_10(nativeObj, value);
        }

        public bool ReadIsParallel()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorCNT_getIsParallel_10(nativeObj);
        }

        public void WriteIsParallel(bool value)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorCNT_setIsParallel_10(nativeObj, value);
        }


        /// <summary>
        /// "__Internal" makes the runtime look for these exports in the running program's own
        /// image, as with statically linked native code, instead of in a named library file.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_apply_10(IntPtr self, IntPtr image_nativeObj, IntPtr fgmask_nativeObj, double learningRate);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_apply_11(IntPtr self, IntPtr image_nativeObj, IntPtr fgmask_nativeObj);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_getBackgroundImage_10(IntPtr self, IntPtr backgroundImage_nativeObj);

        [DllImport("__Internal")]
        private static extern int bgsegm_BackgroundSubtractorCNT_getMinPixelStability_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_setMinPixelStability_10(IntPtr self, int value);

        [DllImport("__Internal")]
        private static extern int bgsegm_BackgroundSubtractorCNT_getMaxPixelStability_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_setMaxPixelStability_10(IntPtr self, int value);

        /// <summary>
        /// U1 marshals the return as a single byte instead of the default four-byte Win32 BOOL. The
        /// two bool setters below use the same layout for their argument.
        /// </summary>
        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool bgsegm_BackgroundSubtractorCNT_getUseHistory_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_setUseHistory_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool value);

        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool bgsegm_BackgroundSubtractorCNT_getIsParallel_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_setIsParallel_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool value);

        /// <summary>
        /// Called only from Dispose, and only with a non-zero pointer.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorCNT_delete(IntPtr nativeObj);
    }
}
