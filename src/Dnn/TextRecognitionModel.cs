/*
 * Wraps a native text recognizer. Decoding can be configured (type, prefix beam search options,
 * vocabulary), and text can be recognized in a whole frame or in a list of regions. Configuration
 * setters return a new TextRecognitionModel wrapped around the pointer native code hands back, so
 * they can be chained. Strings cross the boundary as ANSI char pointers converted with
 * Marshal.PtrToStringAnsi. Lists cross as Mats, built with ToMat or read back with CopyToList.
 * Each public instance method checks disposal before touching nativePtr.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Interop;

namespace Dnn
{
    public class TextRecognitionModel : Model
    {
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_TextRecognitionModel_10")]
        static extern IntPtr CreateFromNetwork(IntPtr network);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_TextRecognitionModel_11")]
        static extern IntPtr CreateFromFiles(string model, string config);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_TextRecognitionModel_12")]
        static extern IntPtr CreateFromModel(string model);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_setDecodeType_10")]
        static extern IntPtr NativeSetDecodeType(IntPtr self, string decodeType);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_getDecodeType_10")]
        static extern IntPtr NativeGetDecodeType(IntPtr self);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_setDecodeOptsCTCPrefixBeamSearch_10")]
        static extern IntPtr NativeSetDecodeOptsWithVocPruneSize(IntPtr self, int beamSize, int vocPruneSize);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_setDecodeOptsCTCPrefixBeamSearch_11")]
        static extern IntPtr NativeSetDecodeOpts(IntPtr self, int beamSize);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_setVocabulary_10")]
        static extern IntPtr NativeSetVocabulary(IntPtr self, IntPtr vocabulary);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_getVocabulary_10")]
        static extern IntPtr NativeGetVocabulary(IntPtr self);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_recognize_10")]
        static extern IntPtr NativeRecognize(IntPtr self, IntPtr frame);
        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_recognize_11")]
        static extern void NativeRecognizeRegions(IntPtr self, IntPtr frame, IntPtr roiRects, IntPtr results);

        [DllImport ("__Internal", EntryPoint = "dnn_TextRecognitionModel_delete")]
        static extern void NativeDelete(IntPtr self);


        /// <summary>
        /// Guarded release of the recognizer: the native delete runs only with IsEnabledDispose set
        /// and a nonzero handle. nativePtr is then zeroed so a second Dispose makes no native call,
        /// and base.Dispose runs in finally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativePtr != IntPtr.Zero)
                        NativeDelete(nativePtr);
                    nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }

        }
        protected internal TextRecognitionModel(System.IntPtr addr) : base(addr) { }
        /// <summary>
        /// Creates the native recognizer from a single model path through CreateFromModel.
        /// </summary>
        public TextRecognitionModel(string model) : base(CreateFromModel(model)) { }
        public static TextRecognitionModel FromHandle8(System.IntPtr addr)
        {
            return new TextRecognitionModel(addr);
        }


        /// <summary>
        /// decodeType is marshalled as an ANSI string by DllImport's default string marshalling.
        /// The native setter's returned pointer is checked and becomes a new wrapper.
        /// </summary>
        public TextRecognitionModel SetDecodeType(string decodeType)
        {
            IntPtr arg0_ptr;
            string arg1;
            IntPtr __ret;
            TextRecognitionModel __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = decodeType;
            __ret = NativeSetDecodeType(arg0_ptr, arg1);
            __result0 = new TextRecognitionModel(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        public string GetDecodeType()
        {
            IntPtr arg0_ptr;
            IntPtr __ret;
            IntPtr __result0;
            string __result1;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeGetDecodeType(arg0_ptr);
            __result0 = ThrowIfNullIntPtr(__ret);
            // PtrToStringAnsi copies the characters up to the first null into a managed string, so
            // the result no longer depends on the native buffer.
            __result1 = Marshal.PtrToStringAnsi(__result0);
            return __result1;
        }

        /// <summary>
        /// The two overloads call different native entry points. This one also passes vocPruneSize,
        /// so (10, 5) sends beamSize 10 and vocPruneSize 5. The one-argument form sends only
        /// beamSize and leaves vocPruneSize to native code.
        /// </summary>
        public TextRecognitionModel SetDecodeOptsCTCPrefixBeamSearch(int beamSize, int vocPruneSize)
        {
            IntPtr arg0_ptr;
            int arg1;
            int arg2;
            IntPtr __ret;
            TextRecognitionModel __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = beamSize;
            arg2 = vocPruneSize;
            __ret = NativeSetDecodeOptsWithVocPruneSize(arg0_ptr, arg1, arg2);
            __result0 = new TextRecognitionModel(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        public TextRecognitionModel SetDecodeOptsCTCPrefixBeamSearch(int beamSize)
        {
            IntPtr arg0_ptr;
            int arg1;
            IntPtr __ret;
            TextRecognitionModel __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = beamSize;
            __ret = NativeSetDecodeOpts(arg0_ptr, arg1);
            __result0 = new TextRecognitionModel(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        public TextRecognitionModel SetVocabulary(List<string> vocabulary)
        {
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr __ret;
            TextRecognitionModel __result0;
            Mat vocabularyMat;
            ThrowIfDisposed();
            // The list is converted to a Mat first because native code takes the vocabulary as a
            // Mat handle.
            vocabularyMat = vocabulary.ToMat();
            arg0_ptr = nativePtr;
            arg1_ptr = vocabularyMat.nativePtr;
            __ret = NativeSetVocabulary(arg0_ptr, arg1_ptr);
            __result0 = new TextRecognitionModel(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        /// <summary>
        /// Builds a fresh list on each call. The returned pointer is wrapped as a Mat and its
        /// contents are copied into a new managed List, so the caller's later edits to that list
        /// stay on the managed side.
        /// </summary>
        public List<string> GetVocabulary()
        {
            IntPtr arg0_ptr;
            IntPtr __ret;
            List<string> __result;
            Mat vocabularyMat;
            ThrowIfDisposed();
            __result = new List<string>();
            arg0_ptr = nativePtr;
            __ret = NativeGetVocabulary(arg0_ptr);
            vocabularyMat = new Mat(ThrowIfNullIntPtr(__ret));
            vocabularyMat.CopyToList(__result);
            return __result;
        }

        /// <summary>
        /// Recognizes one frame and returns the decoded text. The native char pointer is checked
        /// with ThrowIfNullIntPtr and then copied into a managed string.
        /// </summary>
        public string Recognize(Mat frame)
        {
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr __ret;
            string __result0;
            ThrowIfDisposed();
            if (frame != null) SharedInstances.ThrowIfDisposed(frame);
            arg0_ptr = nativePtr;
            arg1_ptr = frame.nativePtr;
            __ret = NativeRecognize(arg0_ptr, arg1_ptr);
            __result0 = Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(__ret));
            return __result0;
        }
        
        /// <summary>
        /// roiRects is converted to a Mat for the native call. Results come back through a
        /// temporary Mat, which is copied into the caller's list and then disposed; the copy must
        /// come before the Dispose.
        /// </summary>
        public void RecognizeRegions(Mat frame, List<Mat> roiRects, List<string> results)
        {
            Mat roiRectsMat;
            Mat resultsMat;
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr arg2_ptr;
            IntPtr arg3_ptr;
            
            ThrowIfDisposed();
            if (frame != null) SharedInstances.ThrowIfDisposed(frame);
            roiRectsMat = roiRects.ToMat();
            resultsMat = new Mat();
            arg0_ptr = nativePtr;
            arg1_ptr = frame.nativePtr;
            arg2_ptr = roiRectsMat.nativePtr;
            arg3_ptr = resultsMat.nativePtr;
            NativeRecognizeRegions(arg0_ptr, arg1_ptr, arg2_ptr, arg3_ptr);
            resultsMat.CopyToList(results);
            
            resultsMat.Dispose ();
        }

    }
}
