/*
 * Wraps a native beam-search OCR decoder behind a managed handle held in nativePtr. The static
 * Create* methods check their managed arguments for disposal, pass the raw pointers of the
 * classifier and both probability matrices to a native constructor, and wrap the pointer that
 * comes back. The Recognize* methods then send the decoder pointer and an image, optionally with a
 * mask, to a native run function. They copy the returned ANSI text into a managed string. Dispose
 * deletes the native decoder and zeroes the pointer before OcrBase's cleanup runs.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace OcrHmm
{
    public class BeamSearchOcrDecoder : OcrBase
    {
        /// <summary>
        /// The four run entry points differ only in whether a mask is passed and whether a
        /// component level is passed. Each returns a pointer to native text, which the public
        /// wrappers turn into a string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_run_10")]
        private static extern IntPtr NativeRunRegion(IntPtr self, IntPtr image, int minConfidence, int componentLevel);

        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_run_11")]
        private static extern IntPtr NativeRun(IntPtr self, IntPtr image, int minConfidence);

        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_run_12")]
        private static extern IntPtr NativeRunWithMask(IntPtr self, IntPtr image, IntPtr mask, int minConfidence, int componentLevel);

        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_run_13")]
        private static extern IntPtr NativeRunWithMaskLevel(IntPtr self, IntPtr image, IntPtr mask, int minConfidence);

        /// <summary>
        /// Three constructors in decreasing arity: the shorter ones drop beamSize, then mode as
        /// well, so those values are not sent from here.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_create_10")]
        private static extern IntPtr NativeCreateFull(IntPtr classifier, string vocabulary, IntPtr transitionProbabilities, IntPtr emissionProbabilities, int mode, int beamSize);

        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_create_11")]
        private static extern IntPtr NativeCreateScaled(IntPtr classifier, string vocabulary, IntPtr transitionProbabilities, IntPtr emissionProbabilities, int mode);

        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_create_12")]
        private static extern IntPtr NativeCreate(IntPtr classifier, string vocabulary, IntPtr transitionProbabilities, IntPtr emissionProbabilities);

        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_delete")]
        private static extern void NativeDelete(IntPtr self);

        /// <summary>
        /// Zeroing nativePtr before base.Dispose means OcrBase.Dispose sees IntPtr.Zero and skips
        /// text_BaseOCR_delete, so the decoder's own delete is the only native delete. The finally
        /// block still runs base cleanup if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (this.nativePtr != IntPtr.Zero)
                    {
                        NativeDelete(this.nativePtr);
                    }
                    this.nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Adopts an existing native pointer without checking it; Dispose later deletes that
        /// pointer when IsEnabledDispose is set.
        /// </summary>
        protected internal BeamSearchOcrDecoder(IntPtr addr) :
            base(addr)
        {
        }

        public static BeamSearchOcrDecoder WrapNativePointer(IntPtr addr)
        {
            return new BeamSearchOcrDecoder(addr);
        }

        /// <summary>
        /// Both the decoder and the image are checked with ThrowIfDisposed before their pointers
        /// are read. The result pointer passes through ThrowIfNullIntPtr before PtrToStringAnsi
        /// copies it into a managed string.
        /// </summary>
        public string RecognizeImageRegion(Mat image, int minConfidence, int componentLevel)
        {
            ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            IntPtr result = NativeRunRegion(this.nativePtr, image.nativePtr, minConfidence, componentLevel);
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(result));
        }

        public string RecognizeImage(Mat image, int minConfidence)
        {
            ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            IntPtr result = NativeRun(this.nativePtr, image.nativePtr, minConfidence);
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(result));
        }

        /// <summary>
        /// Same sequence as RecognizeImageRegion, with a mask matrix checked and passed alongside
        /// the image.
        /// </summary>
        public string RecognizeWithMask(Mat image, Mat mask, int minConfidence, int componentLevel)
        {
            ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            if (mask != null)
            {
                mask.ThrowIfDisposed();
            }
            IntPtr result = NativeRunWithMask(this.nativePtr, image.nativePtr, mask.nativePtr, minConfidence, componentLevel);
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(result));
        }

        /// <summary>
        /// Like RecognizeWithMask, but no component level argument is sent.
        /// </summary>
        public string RecognizeWithMaskLevel(Mat image, Mat mask, int minConfidence)
        {
            ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            if (mask != null)
            {
                mask.ThrowIfDisposed();
            }
            IntPtr result = NativeRunWithMaskLevel(this.nativePtr, image.nativePtr, mask.nativePtr, minConfidence);
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(result));
        }

        /// <summary>
        /// Every argument is checked for disposal before any native pointer is read. The classifier
        /// goes in by the raw pointer from GetNativePointer, and the vocabulary string is converted
        /// by the P/Invoke layer. The returned pointer becomes a new decoder whose Dispose deletes
        /// it.
        /// </summary>
        public static BeamSearchOcrDecoder CreateWithClassifiersFull(ClassifierCallback classifier, string vocabulary, Mat transitionProbabilities, Mat emissionProbabilities, int mode, int beamSize)
        {
            if (classifier != null)
            {
                classifier.ThrowIfDisposed();
            }
            if (transitionProbabilities != null)
            {
                transitionProbabilities.ThrowIfDisposed();
            }
            if (emissionProbabilities != null)
            {
                emissionProbabilities.ThrowIfDisposed();
            }
            IntPtr created = NativeCreateFull(classifier.GetNativePointer(), vocabulary, transitionProbabilities.nativePtr, emissionProbabilities.nativePtr, mode, beamSize);
            return WrapNativePointer(ThrowIfNullIntPtr(created));
        }

        /// <summary>
        /// Same as CreateWithClassifiersFull without the beamSize argument.
        /// </summary>
        public static BeamSearchOcrDecoder CreateWithClassifiersScaled(ClassifierCallback classifier, string vocabulary, Mat transitionProbabilities, Mat emissionProbabilities, int mode)
        {
            if (classifier != null)
            {
                classifier.ThrowIfDisposed();
            }
            if (transitionProbabilities != null)
            {
                transitionProbabilities.ThrowIfDisposed();
            }
            if (emissionProbabilities != null)
            {
                emissionProbabilities.ThrowIfDisposed();
            }
            IntPtr created = NativeCreateScaled(classifier.GetNativePointer(), vocabulary, transitionProbabilities.nativePtr, emissionProbabilities.nativePtr, mode);
            return WrapNativePointer(ThrowIfNullIntPtr(created));
        }

        /// <summary>
        /// Same checks as the other factories; neither mode nor beamSize is sent.
        /// </summary>
        public static BeamSearchOcrDecoder CreateWithClassifiers(ClassifierCallback classifier, string vocabulary, Mat transitionProbabilities, Mat emissionProbabilities)
        {
            if (classifier != null)
            {
                classifier.ThrowIfDisposed();
            }
            if (transitionProbabilities != null)
            {
                transitionProbabilities.ThrowIfDisposed();
            }
            if (emissionProbabilities != null)
            {
                emissionProbabilities.ThrowIfDisposed();
            }
            IntPtr created = NativeCreate(classifier.GetNativePointer(), vocabulary, transitionProbabilities.nativePtr, emissionProbabilities.nativePtr);
            return WrapNativePointer(ThrowIfNullIntPtr(created));
        }
    }
}
