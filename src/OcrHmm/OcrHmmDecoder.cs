/*
 * Lets managed code drive a native decoder held by the handle in nativePtr. The static Create
 * methods check that any supplied classifier and matrices are not disposed. They pass those
 * handles and the vocabulary string to SharedInstances and wrap the returned pointer as a new
 * decoder, while FromAddress adopts an existing pointer directly. Each Recognize method checks
 * this decoder and its inputs, runs the native decoder on the image handle, optionally with a
 * mask, and copies the returned character pointer into a managed string. Dispose deletes the
 * native decoder through SharedInstances and clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OcrHmm
{
    public class OcrHmmDecoder : OcrBase
    {
        /// <summary>
        /// "__Internal" tells the runtime to resolve the EntryPoint symbol from the running process
        /// image instead of loading a separate library, so these exports must be linked into the
        /// executable.
        /// </summary>
        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_run_10")]
        internal extern static System.IntPtr NativeRunAt(System.IntPtr p0, System.IntPtr p1, int p2, int p3);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_run_11")]
        internal extern static System.IntPtr NativeRunChannel(System.IntPtr p0, System.IntPtr p1, int p2);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_run_12")]
        internal extern static System.IntPtr NativeRunWithMask(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, int p4);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_run_13")]
        internal extern static System.IntPtr NativeRunWithMaskAndChannel(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_create_10")]
        internal extern static System.IntPtr NativeCreateWithClassifier(System.IntPtr p0, string p1, System.IntPtr p2, System.IntPtr p3, int p4);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_create_11")]
        internal extern static System.IntPtr NativeCreateWithClassifierDefaults(System.IntPtr p0, string p1, System.IntPtr p2, System.IntPtr p3);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_create_12")]
        internal extern static System.IntPtr NativeCreateWithEmissions(string p0, string p1, System.IntPtr p2, System.IntPtr p3, int p4, int p5);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_create_13")]
        internal extern static System.IntPtr NativeCreateWithTransitions(string p0, string p1, System.IntPtr p2, System.IntPtr p3, int p4);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_create_14")]
        internal extern static System.IntPtr NativeCreateBasic(string p0, string p1, System.IntPtr p2, System.IntPtr p3);

        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_delete")]
        internal extern static void NativeDelete(System.IntPtr p0);

        /// <summary>
        /// Deletion happens only when SharedInstances.IsDisposeEnabled allows it for this instance;
        /// otherwise the native decoder and the handle are left as they are, and only base cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled(this))
                {
                    if (nativePtr != System.IntPtr.Zero)
                    {
                        SharedInstances.DeleteDecoder(nativePtr);
                    }

                    // The handle is zeroed even when it was already zero, so a repeated Dispose
                    // finds IntPtr.Zero and skips the native delete.
                    nativePtr = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes ownership of an existing native pointer through the base class; nothing is
        /// allocated here.
        /// </summary>
        protected internal OcrHmmDecoder(System.IntPtr addr): base(addr)
        {
        }

        /// <summary>
        /// Adopts a pointer that came from native code, so the pointer must refer to a native
        /// decoder of this kind for later calls and deletion to be valid.
        /// </summary>
        public static OcrHmmDecoder FromAddress(System.IntPtr addr)
        {
            return new OcrHmmDecoder(addr);
        }

        /// <summary>
        /// The decoder's own handle is checked before any input, so a disposed decoder is reported
        /// before problems with the image.
        /// </summary>
        public System.String RecognizeAt(Interop.Mat image, int threshold, int level)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed(image);
            }

            // The image is passed to native code by its raw nativePtr, so the Mat must stay alive
            // until this call returns.
            System.IntPtr result = SharedInstances.RunDecoderAt(nativePtr, image.nativePtr, threshold, level);
            // CheckPointer runs on the raw result before PtrToStringAnsi reads it as a
            // null-terminated ANSI string and copies it into a new managed string.
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// Same flow as RecognizeAt, but it takes only a threshold and no level argument and calls
        /// the channel variant.
        /// </summary>
        public System.String RecognizeChannel(Interop.Mat image, int threshold)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed(image);
            }

            System.IntPtr result = SharedInstances.RunDecoderChannel(nativePtr, image.nativePtr, threshold);
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// Both image and mask are checked for disposal before either handle is read, so neither
        /// native pointer is used after its Mat has been released.
        /// </summary>
        public System.String RecognizeWithMask(Interop.Mat image, Interop.Mat mask, int threshold, int level)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed(image);
            }

            if (mask != null)
            {
                SharedInstances.ThrowIfDisposed(mask);
            }

            System.IntPtr result = SharedInstances.RunDecoderWithMask(nativePtr, image.nativePtr, mask.nativePtr, threshold, level);
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// Same flow as RecognizeWithMask, but it takes a threshold without a level and calls the
        /// channel variant.
        /// </summary>
        public System.String RecognizeWithMaskAndChannel(Interop.Mat image, Interop.Mat mask, int threshold)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed(image);
            }

            if (mask != null)
            {
                SharedInstances.ThrowIfDisposed(mask);
            }

            System.IntPtr result = SharedInstances.RunDecoderWithMaskAndChannel(nativePtr, image.nativePtr, mask.nativePtr, threshold);
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// The classifier, transition matrix and emission matrix are each checked for disposal
        /// before any handle is read; mode is passed through unchanged to native code.
        /// </summary>
        public static OcrHmmDecoder CreateWithClassifier(OcrHmmClassifierCallback classifier, System.String vocabulary, Interop.Mat transitions, Interop.Mat emissions, int mode)
        {
            if (classifier != null)
            {
                SharedInstances.ThrowIfDisposed(classifier);
            }

            if (transitions != null)
            {
                SharedInstances.ThrowIfDisposed(transitions);
            }

            if (emissions != null)
            {
                SharedInstances.ThrowIfDisposed(emissions);
            }

            // The classifier handle is obtained through SharedInstances.GetClassifierPointer
            // rather than by reading the field directly.
            System.IntPtr classifierPtr = SharedInstances.GetClassifierPointer(classifier);
            System.IntPtr result = SharedInstances.CreateDecoderWithClassifier(classifierPtr, vocabulary, transitions.nativePtr, emissions.nativePtr, mode);
            // CheckPointer runs on the native result before WrapDecoder turns it into the managed
            // decoder returned to the caller.
            return SharedInstances.WrapDecoder(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// Same flow as CreateWithClassifier, minus the mode argument, calling the native defaults
        /// variant.
        /// </summary>
        public static OcrHmmDecoder CreateWithClassifierDefaults(OcrHmmClassifierCallback classifier, System.String vocabulary, Interop.Mat transitions, Interop.Mat emissions)
        {
            if (classifier != null)
            {
                SharedInstances.ThrowIfDisposed(classifier);
            }

            if (transitions != null)
            {
                SharedInstances.ThrowIfDisposed(transitions);
            }

            if (emissions != null)
            {
                SharedInstances.ThrowIfDisposed(emissions);
            }

            System.IntPtr classifierPtr = SharedInstances.GetClassifierPointer(classifier);
            System.IntPtr result = SharedInstances.CreateDecoderWithClassifierDefaults(classifierPtr, vocabulary, transitions.nativePtr, emissions.nativePtr);
            return SharedInstances.WrapDecoder(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// Takes a file name in place of a classifier object; both strings and the two matrix
        /// handles go to native code along with mode and classifierType.
        /// </summary>
        public static OcrHmmDecoder CreateWithEmissions(System.String fileName, System.String vocabulary, Interop.Mat transitions, Interop.Mat emissions, int mode, int classifierType)
        {
            if (transitions != null)
            {
                SharedInstances.ThrowIfDisposed(transitions);
            }

            if (emissions != null)
            {
                SharedInstances.ThrowIfDisposed(emissions);
            }

            System.IntPtr result = SharedInstances.CreateDecoderWithEmissions(fileName, vocabulary, transitions.nativePtr, emissions.nativePtr, mode, classifierType);
            return SharedInstances.WrapDecoder(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// Same as CreateWithEmissions without classifierType.
        /// </summary>
        public static OcrHmmDecoder CreateWithTransitions(System.String fileName, System.String vocabulary, Interop.Mat transitions, Interop.Mat emissions, int mode)
        {
            if (transitions != null)
            {
                SharedInstances.ThrowIfDisposed(transitions);
            }

            if (emissions != null)
            {
                SharedInstances.ThrowIfDisposed(emissions);
            }

            System.IntPtr result = SharedInstances.CreateDecoderWithTransitions(fileName, vocabulary, transitions.nativePtr, emissions.nativePtr, mode);
            return SharedInstances.WrapDecoder(SharedInstances.CheckPointer(result));
        }

        /// <summary>
        /// Same as CreateWithTransitions without mode; only the two strings and the two matrix
        /// handles reach native code.
        /// </summary>
        public static OcrHmmDecoder CreateBasic(System.String fileName, System.String vocabulary, Interop.Mat transitions, Interop.Mat emissions)
        {
            if (transitions != null)
            {
                SharedInstances.ThrowIfDisposed(transitions);
            }

            if (emissions != null)
            {
                SharedInstances.ThrowIfDisposed(emissions);
            }

            // The result goes through the same CheckPointer and WrapDecoder steps as the other
            // factories.
            System.IntPtr result = SharedInstances.CreateDecoderBasic(fileName, vocabulary, transitions.nativePtr, emissions.nativePtr);
            return SharedInstances.WrapDecoder(SharedInstances.CheckPointer(result));
        }
    }
}
