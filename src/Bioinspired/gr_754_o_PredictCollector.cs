/*
 * Managed wrappers over native prediction-collector objects. PredictCollector owns a native handle
 * and deletes it on disposal. StandardCollector adds two factories that create a native collector,
 * plus getters for its minimum label and minimum distance. A collector's handle reaches native
 * prediction through GetHandle, which FaceRecognizer.PredictWithCollector passes to the native
 * predict call; the getters read the native object after that call.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Bioinspired
{
    public class Placeholder
    {
    }
}

namespace Face
{
    public class PredictCollector : Runtime2.NativeObject
    {
        [DllImport ("__Internal", EntryPoint = "face_PredictCollector_delete")]
        private static extern void NativeDelete(IntPtr __cpp_arg_0);

        /// <summary>
        /// Deletion happens only when the shared IsDisposeEnabled check returns true. The finally
        /// block makes base.Dispose run even if that check or NativeDelete throws.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (SharedInstances.IsDisposeEnabled.Invoke(this)) {
                    if (NativeHandle != IntPtr.Zero)
                        NativeDelete(NativeHandle);
                    NativeHandle = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }
        protected internal PredictCollector (IntPtr addr) : base(addr)
        {
        }
        /// <summary>
        /// Gives callers such as FaceRecognizer.PredictWithCollector the raw handle. After a
        /// Dispose that deleted the object, this returns zero.
        /// </summary>
        public IntPtr GetHandle()
        {
            return this.NativeHandle;
        }
        /// <summary>
        /// Wraps an existing native address without creating anything. The wrapper's Dispose
        /// deletes that address, so one address must not be wrapped by two live objects.
        /// </summary>
        public static PredictCollector FromHandle(IntPtr addr)
        {
            var __ret = new PredictCollector(addr);
            return __ret;
        }
    }

    public class StandardCollector : PredictCollector
    {
        [DllImport ("__Internal", EntryPoint = "face_StandardCollector_getMinLabel_10")]
        private static extern int NativeGetMinLabel(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_StandardCollector_getMinDist_10")]
        private static extern double NativeGetMinDist(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_StandardCollector_create_10")]
        private static extern IntPtr NativeCreateWithDist(double t);

        [DllImport ("__Internal", EntryPoint = "face_StandardCollector_create_11")]
        private static extern IntPtr NativeCreateDefault();

        [DllImport ("__Internal", EntryPoint = "face_StandardCollector_delete")]
        private static extern void NativeDelete(IntPtr __cpp_arg_0);

        /// <summary>
        /// Deletes through the StandardCollector entry point and zeroes the handle. When
        /// PredictCollector.Dispose runs next, its non-zero test fails and its own delete is
        /// skipped.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (SharedInstances.IsDisposeEnabled.Invoke(this)) {
                    if (NativeHandle != IntPtr.Zero)
                        NativeDelete(NativeHandle);
                    NativeHandle = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }
        protected internal StandardCollector (IntPtr addr) : base(addr)
        {
        }
        public static StandardCollector FromHandle16(IntPtr addr)
        {
            var __ret = new StandardCollector(addr);
            return __ret;
        }

        public int GetMinLabel()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return NativeGetMinLabel(NativeHandle);
        }

        public double GetMinDist()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return NativeGetMinDist(NativeHandle);
        }

        /// <summary>
        /// The native pointer passes through CheckHandle before FromHandle16 wraps it. The caller
        /// owns the returned collector and must dispose it to delete the native object.
        /// </summary>
        public static StandardCollector CreateWithDist(double threshold)
        {
            var __ret_ptr = NativeCreateWithDist(threshold);
            var __ret = StandardCollector.FromHandle16(SharedInstances.CheckHandle.Invoke(__ret_ptr));
            return __ret;
        }

        public static StandardCollector CreateDefault()
        {
            var __ret_ptr = NativeCreateDefault();
            var __ret = StandardCollector.FromHandle16(SharedInstances.CheckHandle.Invoke(__ret_ptr));
            return __ret;
        }
    }


}
