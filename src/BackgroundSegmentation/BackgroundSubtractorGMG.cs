/*
 * Wraps a native GMG background subtractor held through the inherited nativeObj pointer. It
 * exposes ten tuning values as Read/Write pairs, each forwarding one value to or from a native
 * export. Segmentation itself is not overridden here, so any Apply call goes to the base class.
 * Every accessor calls ThrowIfDisposed first, so it fails after Dispose instead of handing a
 * zeroed pointer to native code. New instances come only from Wrap, and Dispose deletes the native
 * object once.
 */
using System;
using System.Runtime.InteropServices;
using App.VideoAnalysis;



namespace BackgroundSegmentation
{
    // C++: class BackgroundSubtractorGMG
    public class BackgroundSubtractorGmg : BackgroundSubtractor
    {
        /// <summary>
        /// Deletes the native object only when IsEnabledDispose is true and the pointer is
        /// non-zero, then zeroes the pointer so a second Dispose does nothing native. base.Dispose
        /// sits in finally, so the base cleanup still runs if the delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        bgsegm_BackgroundSubtractorGMG_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal BackgroundSubtractorGmg(IntPtr addr) : base(addr) { }

        /// <summary>
        /// No ownership check is made. The wrapper deletes the address on Dispose when
        /// IsEnabledDispose is set, so only one wrapper should own a given address.
        /// </summary>
        public static BackgroundSubtractorGmg Wrap(IntPtr addr) { return new BackgroundSubtractorGmg(addr); }

        public int ReadMaxFeatures()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getMaxFeatures_10(nativeObj);
        }

        /// <summary>
        /// The value is forwarded unchanged. Nothing in C# checks or clamps it.
        /// </summary>
        public void WriteMaxFeatures(int possibleFrom0to64)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setMaxFeatures_10(nativeObj, possibleFrom0to64);
        }

        /// <summary>
        /// Read and Write go to separate native getter and setter exports, so a value written here
        /// is read back from native state rather than from a C# field.
        /// </summary>
        public double ReadDefaultLearningRate()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getDefaultLearningRate_10(nativeObj);
        }

        public void WriteDefaultLearningRate(double lr)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setDefaultLearningRate_10(nativeObj, lr);
        }

        public int ReadNumFrames()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getNumFrames_10(nativeObj);
        }

        /// <summary>
        /// The frame count is passed as a plain int, and zero or negative values reach native code
        /// unchanged.
        /// </summary>
        public void WriteNumFrames(int nframes)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setNumFrames_10(nativeObj, nframes);
        }

        public int ReadQuantizationLevels()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getQuantizationLevels_10(nativeObj);
        }

        /// <summary>
        /// Like the other setters, this does not reset or rebuild anything in C#. Any effect on
        /// existing model state is decided by the native setter.
        /// </summary>
        public void WriteQuantizationLevels(int nlevels)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setQuantizationLevels_10(nativeObj, nlevels);
        }

        public double ReadBackgroundPrior()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getBackgroundPrior_10(nativeObj);
        }

        public void WriteBackgroundPrior(double bgprior)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setBackgroundPrior_10(nativeObj, bgprior);
        }

        public int ReadSmoothingRadius()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getSmoothingRadius_10(nativeObj);
        }

        /// <summary>
        /// The radius is an int passed through as is, with no check against image size.
        /// </summary>
        public void WriteSmoothingRadius(int radius)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setSmoothingRadius_10(nativeObj, radius);
        }

        public double ReadDecisionThreshold()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getDecisionThreshold_10(nativeObj);
        }

        /// <summary>
        /// The threshold is a double sent unchanged, with no clamping to any range in C#.
        /// </summary>
        public void WriteDecisionThreshold(double thresh)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setDecisionThreshold_10(nativeObj, thresh);
        }

        public bool ReadUpdateBackgroundModel()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getUpdateBackgroundModel_10(nativeObj);
        }

        /// <summary>
        /// The bool crosses as one byte because of the U1 attribute on the matching import.
        /// </summary>
        public void WriteUpdateBackgroundModel(bool update)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setUpdateBackgroundModel_10(nativeObj, update);
        }

        public double ReadMinVal()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getMinVal_10(nativeObj);
        }

        /// <summary>
        /// Min and max are set by separate calls, so nothing here keeps MinVal at or below MaxVal.
        /// For example, WriteMinVal(10) followed by WriteMaxVal(5) passes both values through.
        /// </summary>
        public void WriteMinVal(double val)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setMinVal_10(nativeObj, val);
        }

        public double ReadMaxVal()
        {
            ThrowIfDisposed();
            return bgsegm_BackgroundSubtractorGMG_getMaxVal_10(nativeObj);
        }

        public void WriteMaxVal(double val)
        {
            ThrowIfDisposed();
            bgsegm_BackgroundSubtractorGMG_setMaxVal_10(nativeObj, val);
        }


        /// <summary>
        /// "__Internal" resolves each export inside the running program image instead of a
        /// separately named native library.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int bgsegm_BackgroundSubtractorGMG_getMaxFeatures_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setMaxFeatures_10(IntPtr self, int possibleFrom0to64);

        [DllImport("__Internal")]
        private static extern double bgsegm_BackgroundSubtractorGMG_getDefaultLearningRate_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setDefaultLearningRate_10(IntPtr self, double lr);

        [DllImport("__Internal")]
        private static extern int bgsegm_BackgroundSubtractorGMG_getNumFrames_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setNumFrames_10(IntPtr self, int nframes);

        [DllImport("__Internal")]
        private static extern int bgsegm_BackgroundSubtractorGMG_getQuantizationLevels_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setQuantizationLevels_10(IntPtr self, int nlevels);

        [DllImport("__Internal")]
        private static extern double bgsegm_BackgroundSubtractorGMG_getBackgroundPrior_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setBackgroundPrior_10(IntPtr self, double bgprior);

        [DllImport("__Internal")]
        private static extern int bgsegm_BackgroundSubtractorGMG_getSmoothingRadius_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setSmoothingRadius_10(IntPtr self, int radius);

        [DllImport("__Internal")]
        private static extern double bgsegm_BackgroundSubtractorGMG_getDecisionThreshold_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setDecisionThreshold_10(IntPtr self, double thresh);

        /// <summary>
        /// U1 matches a one-byte native bool. Without it the default four-byte marshalling would
        /// misread the value.
        /// </summary>
        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool bgsegm_BackgroundSubtractorGMG_getUpdateBackgroundModel_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setUpdateBackgroundModel_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool update);

        [DllImport("__Internal")]
        private static extern double bgsegm_BackgroundSubtractorGMG_getMinVal_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setMinVal_10(IntPtr self, double val);

        [DllImport("__Internal")]
        private static extern double bgsegm_BackgroundSubtractorGMG_getMaxVal_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_setMaxVal_10(IntPtr self, double val);

        /// <summary>
        /// Used only by Dispose, after the zero check there.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void bgsegm_BackgroundSubtractorGMG_delete(IntPtr nativeObj);
    }
}
