/*
 * Wraps a native transient-areas segmentation object reached through the inherited nativeObj
 * pointer. FromSize creates it for an input size. Configure and LoadSettings load settings from a
 * parameter file, and ResetBuffers calls the argument-free setup. RunFrame and RunWithParameter
 * feed a Mat, and RunFrameInto fills a caller's Mat from the native segmentation picture.
 * ReadSize, ReadPrintSetup and WriteToFile read out configuration and size. Each instance method
 * checks for disposal first, and Dispose frees the native object once.
 */
using Interop;
using System;
using System.Runtime.InteropServices;
using Size = PrivaNor.OpenCVForUnity.CoreModule.Size;



namespace Bioinspired
{

    // C++: class TransientAreasSegmentationModule
    public class TransientAreasSegmentation : Algorithm
    {
        /// <summary>
        /// Deletes the native object only when IsEnabledDispose holds and the pointer is non-zero,
        /// then zeroes it so later calls fail ThrowIfDisposed instead of reaching freed memory.
        /// base.Dispose runs in finally even if the delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        bioinspired_TransientAreasSegmentationModule_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal TransientAreasSegmentation(IntPtr addr) : base(addr) { }

        public static TransientAreasSegmentation Wrap(IntPtr addr) { return new TransientAreasSegmentation(addr); }

        public Size ReadSize()
        {
            ThrowIfDisposed();

            // The native getter writes into a two-element managed buffer. The Size is then built
            // from that array, so its contents depend entirely on what the native side stores
            // there.
            double[] tmpArray = new double[2];
            bioinspired_TransientAreasSegmentationModule_getSize_10(nativeObj, tmpArray);
            Size retVal = new Size(tmpArray);

            return retVal;
        }

        /// <summary>
        /// The file path crosses as a marshalled string, and the bool as one byte. LoadSettings
        /// uses the overload without the fallback flag.
        /// </summary>
        public void Configure(string segmentationParameterFile, bool applyDefaultSetupOnFailure)
        {
            ThrowIfDisposed();
            bioinspired_TransientAreasSegmentationModule_setup_10(nativeObj, segmentationParameterFile, applyDefaultSetupOnFailure);

        }

        /// <summary>
        /// The argument is sent to the native write export as a plain string, with no file handling
        /// done in C#.
        /// </summary>
        public void WriteToFile(string fs)
        {
            ThrowIfDisposed();
            bioinspired_TransientAreasSegmentationModule_write_10(nativeObj, fs);

        }

        public void ClearBuffers()
        {
            ThrowIfDisposed();
            bioinspired_TransientAreasSegmentationModule_clearAllBuffers_10(nativeObj);

        }

        public string ReadPrintSetup()
        {
            ThrowIfDisposed();
            // The returned pointer is checked by ThrowIfNullIntPtr before PtrToStringAnsi copies
            // the ANSI text into a managed string. Nothing here frees the native buffer.
            string retVal = Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(bioinspired_TransientAreasSegmentationModule_printSetup_10(nativeObj)));

            return retVal;
        }

        public void LoadSettings(string segmentationParameterFile)
        {
            ThrowIfDisposed();
            bioinspired_TransientAreasSegmentationModule_setup_11(nativeObj, segmentationParameterFile);

        }

        public void RunWithParameter(Mat inputToSegment, int channelIndex)
        {
            ThrowIfDisposed();
            if (inputToSegment != null) inputToSegment.ThrowIfDisposed();
            // A null Mat passes this guard, but its nativeObj is read in the call below and throws
            // NullReferenceException. channelIndex is sent unchecked.
            bioinspired_TransientAreasSegmentationModule_run_10(nativeObj, inputToSegment.nativeObj, channelIndex);

        }

        public void RunFrame(Mat inputToSegment)
        {
            ThrowIfDisposed();
            if (inputToSegment != null) inputToSegment.ThrowIfDisposed();
            bioinspired_TransientAreasSegmentationModule_run_11(nativeObj, inputToSegment.nativeObj);

        }

        /// <summary>
        /// Does not process a new input. It asks the native get-segmentation-picture export to fill
        /// the given Mat, which must be non-null for the same reason as in the run methods.
        /// </summary>
        public void RunFrameInto(Mat transientAreas)
        {
            ThrowIfDisposed();
            if (transientAreas != null) transientAreas.ThrowIfDisposed();
            bioinspired_TransientAreasSegmentationModule_getSegmentationPicture_10(nativeObj, transientAreas.nativeObj);

        }

        /// <summary>
        /// Calls the argument-free setup overload. ClearBuffers calls a different export,
        /// clearAllBuffers, so the two methods are not interchangeable.
        /// </summary>
        public void ResetBuffers()
        {
            ThrowIfDisposed();
            bioinspired_TransientAreasSegmentationModule_setup_12(nativeObj);

        }

        /// <summary>
        /// The Size width and height go to native create as doubles. The result is checked with
        /// ThrowIfNullIntPtr before being wrapped.
        /// </summary>
        public static TransientAreasSegmentation FromSize(Size inputSize)
        {
            TransientAreasSegmentation __ret = TransientAreasSegmentation.Wrap(ThrowIfNullIntPtr(bioinspired_TransientAreasSegmentationModule_create_10(inputSize.width, inputSize.height)));

            return __ret;
        }


        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_getSize_10(IntPtr self, double[] retVal);

        /// <summary>
        /// With no CharSet given, C# marshals these string parameters as ANSI char pointers, which
        /// matches the PtrToStringAnsi read used for the returned setup text.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_setup_10(IntPtr self, string segmentationParameterFile, [MarshalAs(UnmanagedType.U1)] bool applyDefaultSetupOnFailure);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_setup_11(IntPtr self, string segmentationParameterFile);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_setup_12(IntPtr self);

        [DllImport("__Internal")]
        private static extern IntPtr bioinspired_TransientAreasSegmentationModule_printSetup_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_write_10(IntPtr self, string fs);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_run_10(IntPtr self, IntPtr inputToSegment_nativeObj, int channelIndex);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_run_11(IntPtr self, IntPtr inputToSegment_nativeObj);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_getSegmentationPicture_10(IntPtr self, IntPtr transientAreas_nativeObj);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_clearAllBuffers_10(IntPtr self);

        [DllImport("__Internal")]
        private static extern IntPtr bioinspired_TransientAreasSegmentationModule_create_10(double inputSize_width, double inputSize_height);

        [DllImport("__Internal")]
        private static extern void bioinspired_TransientAreasSegmentationModule_delete(IntPtr nativeObj);
    }
}
