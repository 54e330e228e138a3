/*
 * Wraps the DB variant of the native text detector and adds tuning accessors: binary threshold,
 * polygon threshold, unclip ratio and maximum candidates. Each setter forwards one value to native
 * code and checks the pointer the native setter returns with ThrowIfNullIntPtr. It then wraps that
 * pointer in a new TextDetectionModelDb, which lets setter calls be chained. Getters return the
 * native value as is. Detection itself comes from TextDetectionModel.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dnn
{
    public class TextDetectionModelDb : TextDetectionModel
    {
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_TextDetectionModel_1DB_10")]
        static extern IntPtr CreateFromNetwork(IntPtr network);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_TextDetectionModel_1DB_11")]
        static extern IntPtr CreateFromFiles(string model, string config);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_TextDetectionModel_1DB_12")]
        static extern IntPtr CreateFromModel(string model);

        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_setBinaryThreshold_10")]
        static extern IntPtr NativeSetBinaryThreshold(IntPtr self, float binaryThreshold);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_getBinaryThreshold_10")]
        static extern float NativeGetBinaryThreshold(IntPtr self);

        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_setPolygonThreshold_10")]
        static extern IntPtr NativeSetPolygonThreshold(IntPtr self, float polygonThreshold);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_getPolygonThreshold_10")]
        static extern float NativeGetPolygonThreshold(IntPtr self);

        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_setUnclipRatio_10")]
        static extern IntPtr NativeSetUnclipRatio(IntPtr self, double unclipRatio);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_getUnclipRatio_10")]
        static extern double NativeGetUnclipRatio(IntPtr self);

        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_setMaxCandidates_10")]
        static extern IntPtr NativeSetMaxCandidates(IntPtr self, int maxCandidates);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_getMaxCandidates_10")]
        static extern int NativeGetMaxCandidates(IntPtr self);


        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_1DB_delete")]
        static extern void NativeDelete(IntPtr self);


        /// <summary>
        /// Releases the DB native object under the IsEnabledDispose and nonzero-handle guard, then
        /// zeroes nativePtr. When the delete ran, base.Dispose, reached through finally, finds
        /// nativePtr already zero.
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
        protected internal TextDetectionModelDb(System.IntPtr addr) : base(addr) { }
        /// <summary>
        /// Creates the native DB detector from one model path; the returned handle reaches
        /// nativePtr through the base constructors.
        /// </summary>
        public TextDetectionModelDb(string model) : base(CreateFromModel(model)) { }
        public static TextDetectionModelDb FromHandle6(System.IntPtr addr)
        {
            return new TextDetectionModelDb(addr);
        }


        /// <summary>
        /// Chaining example: in model.SetBinaryThreshold(0.3f).SetPolygonThreshold(0.5f), the first
        /// call runs the native setter and wraps its returned pointer. The second setter then runs
        /// on that new wrapper's handle.
        /// </summary>
        public TextDetectionModelDb SetBinaryThreshold(float binaryThreshold)
        {
            IntPtr arg0_ptr;
            float arg1;
            IntPtr __ret;
            TextDetectionModelDb __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = binaryThreshold;
            __ret = NativeSetBinaryThreshold(arg0_ptr, arg1);
            // The result is a separate managed wrapper around the returned pointer, not this
            // instance.
            __result0 = new TextDetectionModelDb(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        /// <summary>
        /// Reads the value straight from the native object; nothing is cached on the managed side.
        /// </summary>
        public float GetBinaryThreshold()
        {
            IntPtr arg0_ptr;
            float __ret;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeGetBinaryThreshold(arg0_ptr);
            return __ret;
        }

        /// <summary>
        /// Same pattern as SetBinaryThreshold, with polygonThreshold as the float argument;
        /// chaining works the same way.
        /// </summary>
        public TextDetectionModelDb SetPolygonThreshold(float polygonThreshold)
        {
            IntPtr arg0_ptr;
            float arg1;
            IntPtr __ret;
            TextDetectionModelDb __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = polygonThreshold;
            __ret = NativeSetPolygonThreshold(arg0_ptr, arg1);
            __result0 = new TextDetectionModelDb(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        public float GetPolygonThreshold()
        {
            IntPtr arg0_ptr;
            float __ret;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeGetPolygonThreshold(arg0_ptr);
            return __ret;
        }

        /// <summary>
        /// unclipRatio is a double, unlike the float thresholds, and it is passed to native code as
        /// a double.
        /// </summary>
        public TextDetectionModelDb SetUnclipRatio(double unclipRatio)
        {
            IntPtr arg0_ptr;
            double arg1;
            IntPtr __ret;
            TextDetectionModelDb __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = unclipRatio;
            __ret = NativeSetUnclipRatio(arg0_ptr, arg1);
            __result0 = new TextDetectionModelDb(ThrowIfNullIntPtr(__ret));
            return __result0;
        }

        public double GetUnclipRatio()
        {
            IntPtr arg0_ptr;
            double __ret;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeGetUnclipRatio(arg0_ptr);
            return __ret;
        }

        /// <summary>
        /// maxCandidates is passed as a 32-bit int. As with the other setters, the returned pointer
        /// is checked and wrapped anew.
        /// </summary>
        public TextDetectionModelDb SetMaxCandidates(int maxCandidates)
        {
            IntPtr arg0_ptr;
            int arg1;
            IntPtr __ret;
            TextDetectionModelDb __result0;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = maxCandidates;
            __ret = NativeSetMaxCandidates(arg0_ptr, arg1);
            __result0 = new TextDetectionModelDb(ThrowIfNullIntPtr(__ret));
            return __result0;
        }
    }
}
