/*
 * Wraps the EAST variant of the native text detector and adds confidence and
 * non-maximum-suppression thresholds to the inherited detection calls. Setters pass a float to
 * native code and wrap the returned pointer in a fresh TextDetectionModelEast, so calls can be
 * chained. Getters read the float back from the native object. Each setter and getter calls
 * ThrowIfDisposed before reading nativePtr.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dnn
{
    public class TextDetectionModelEast : TextDetectionModel
    {
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_TextDetectionModel_1EAST_10")]
        static extern IntPtr CreateFromNetwork(IntPtr network);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_TextDetectionModel_1EAST_11")]
        static extern IntPtr CreateFromFiles(string model, string config);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_TextDetectionModel_1EAST_12")]
        static extern IntPtr CreateFromModel(string model);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_setConfidenceThreshold_10")]
        static extern IntPtr NativeSetConfidenceThreshold(IntPtr self, float confThreshold);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_getConfidenceThreshold_10")]
        static extern float NativeGetConfidenceThreshold(IntPtr self);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_setNMSThreshold_10")]
        static extern IntPtr NativeSetNMSThreshold(IntPtr self, float nmsThreshold);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_getNMSThreshold_10")]
        static extern float NativeGetNMSThreshold(IntPtr self);


        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1EAST_delete")]
        static extern void NativeDelete(IntPtr self);
        /// <summary>
        /// Deletes the EAST native object only under IsEnabledDispose with a nonzero handle.
        /// base.Dispose runs from finally even if that delete throws.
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
        protected internal TextDetectionModelEast(System.IntPtr addr) : base(addr) { }
        /// <summary>
        /// Builds the native EAST detector from a single model path via CreateFromModel.
        /// </summary>
        public TextDetectionModelEast(string model) : base(CreateFromModel(model)) { }
        public static TextDetectionModelEast FromHandle7(System.IntPtr addr)
        {
            return new TextDetectionModelEast(addr);
        }

        
        
        
        
        /// <summary>
        /// Chaining example: SetConfidenceThreshold(0.5f).SetNMSThreshold(0.4f) sets both values.
        /// The second call runs on the wrapper built from the first call's returned pointer.
        /// </summary>
        public TextDetectionModelEast SetConfidenceThreshold(float confThreshold)
        {
            IntPtr arg0_ptr;
            float arg1;
            IntPtr __ret;
            TextDetectionModelEast __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = confThreshold;
            __ret = NativeSetConfidenceThreshold(arg0_ptr, arg1);
            __result0 = new TextDetectionModelEast(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        public float GetConfidenceThreshold()
        {
            IntPtr arg0_ptr;
            float __ret;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeGetConfidenceThreshold(arg0_ptr);
            return __ret;
        }

        /// <summary>
        /// nmsThreshold is passed as a float, and the native setter's returned pointer is checked
        /// with ThrowIfNullIntPtr before it is wrapped.
        /// </summary>
        public TextDetectionModelEast SetNMSThreshold(float nmsThreshold)
        {
            IntPtr arg0_ptr;
            float arg1;
            IntPtr __ret;
            TextDetectionModelEast __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = nmsThreshold;
            __ret = NativeSetNMSThreshold(arg0_ptr, arg1);
            __result0 = new TextDetectionModelEast(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        /// <summary>
        /// Reads the current value from native code on each call; no managed copy is kept.
        /// </summary>
        public float GetNMSThreshold()
        {
            IntPtr arg0_ptr;
            float __ret;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeGetNMSThreshold(arg0_ptr);
            return __ret;
        }
    }
}
