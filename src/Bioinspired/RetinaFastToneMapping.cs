/*
 * Wraps a native fast tone-mapping object behind the inherited nativeObj pointer. FromSize creates
 * the native object for a given input size, and the Set methods and Reset configure it through
 * four setup overloads. ToneMap then passes an input Mat and an output Mat by pointer. Each
 * instance method checks for disposal first, and Dispose frees the native object once.
 */
using Interop;
using System;
using System.Runtime.InteropServices;
using Size = PrivaNor.OpenCVForUnity.CoreModule.Size;


namespace Bioinspired
{
    // C++: class RetinaFastToneMapping
    public class RetinaFastToneMapping : Algorithm
    {
        /// <summary>
        /// Frees the native object only when IsEnabledDispose is set and the pointer is non-zero,
        /// then zeroes it so a repeated Dispose skips the delete. The finally block keeps
        /// base.Dispose running even if the delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        bioinspired_RetinaFastToneMapping_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal RetinaFastToneMapping(IntPtr addr) : base(addr) { }

        public static RetinaFastToneMapping Wrap(IntPtr addr) { return new RetinaFastToneMapping(addr); }

        public void ToneMap(Mat inputImage, Mat outputToneMappedImage)
        {
            ThrowIfDisposed();
            // The null checks only guard the disposed test. A null Mat still has its nativeObj
            // read in the next call, which throws NullReferenceException before native code runs.
            if (inputImage != null) inputImage.ThrowIfDisposed();
            if (outputToneMappedImage != null) outputToneMappedImage.ThrowIfDisposed();
            bioinspired_RetinaFastToneMapping_applyFastToneMapping_10(nativeObj, inputImage.nativeObj, outputToneMappedImage.nativeObj);

        }

        /// <summary>
        /// Calls the three-argument setup export. SetGlobalParameters, SetCompression and Reset
        /// call the other setup overloads with two, one and no arguments.
        /// </summary>
        public void SetLocalParameters(float reductionFactor, float averageLuminance, float luminanceSaturationFactor)
        {
            ThrowIfDisposed();
            bioinspired_RetinaFastToneMapping_setup_10(nativeObj, reductionFactor, averageLuminance, luminanceSaturationFactor);

        }

        public void SetGlobalParameters(float reductionFactor, float averageLuminance)
        {
            ThrowIfDisposed();
            bioinspired_RetinaFastToneMapping_setup_11(nativeObj, reductionFactor, averageLuminance);

        }

        public void SetCompression(float reductionFactor)
        {
            ThrowIfDisposed();
            bioinspired_RetinaFastToneMapping_setup_12(nativeObj, reductionFactor);

        }

        /// <summary>
        /// Despite its name, this calls the argument-free setup overload. No C# state is cleared.
        /// </summary>
        public void Reset()
        {
            ThrowIfDisposed();
            bioinspired_RetinaFastToneMapping_setup_13(nativeObj);

        }

        /// <summary>
        /// Size holds its width and height as doubles, and they go to the native create call
        /// unchanged. The returned pointer passes through ThrowIfNullIntPtr before Wrap, which is
        /// the only check on the create result.
        /// </summary>
        public static RetinaFastToneMapping FromSize(Size inputSize)
        {
            RetinaFastToneMapping __ret = RetinaFastToneMapping.Wrap(ThrowIfNullIntPtr(bioinspired_RetinaFastToneMapping_create_10(inputSize.width, inputSize.height)));

            return __ret;
        }


        [DllImport("__Internal")]
        private static extern void bioinspired_RetinaFastToneMapping_applyFastToneMapping_10(IntPtr self, IntPtr inputImage_nativeObj, IntPtr outputToneMappedImage_nativeObj);

        [DllImport("__Internal")]
        private static extern void bioinspired_RetinaFastToneMapping_setup_10(IntPtr self, float reductionFactor, float averageLuminance, float luminanceSaturationFactor);

        [DllImport("__Internal")]
        private static extern void bioinspired_RetinaFastToneMapping_setup_11(IntPtr self, float reductionFactor, float averageLuminance);

        [DllImport("__Internal")]
        private static extern void bioinspired_RetinaFastToneMapping_setup_12(IntPtr self, float reductionFactor);

        [DllImport("__Internal")]
        private static extern void bioinspired_RetinaFastToneMapping_setup_13(IntPtr self);

        /// <summary>
        /// Width and height cross as doubles, not ints, to match the Size fields passed in by
        /// FromSize.
        /// </summary>
        [DllImport("__Internal")]
        private static extern IntPtr bioinspired_RetinaFastToneMapping_create_10(double inputSize_width, double inputSize_height);

        [DllImport("__Internal")]
        private static extern void bioinspired_RetinaFastToneMapping_delete(IntPtr nativeObj);
    }
}
