/*
 * Native-backed recognizer derived from BasicFaceRecognizer that adds three factories and its own
 * native delete. Each factory calls a native create entry point with two, one or no arguments,
 * runs the pointer through CheckHandle and wraps it with FromHandle13. The caller owns the result,
 * and disposing it deletes the native object.
 */
using System;
using System.Runtime.InteropServices;
using Interop;
using Bioinspired;

namespace Face
{
    public class FisherFaceRecognizer : BasicFaceRecognizer
    {
        [DllImport ("__Internal", EntryPoint = "face_FisherFaceRecognizer_create_10")]
        private static extern IntPtr NativeCreateWithThreshold(int num_components, double threshold);

        [DllImport ("__Internal", EntryPoint = "face_FisherFaceRecognizer_create_11")]
        private static extern IntPtr NativeCreateWithComponents(int num_components);
        [DllImport ("__Internal", EntryPoint = "face_FisherFaceRecognizer_create_12")]
        private static extern IntPtr NativeCreate();

        [DllImport ("__Internal", EntryPoint = "face_FisherFaceRecognizer_delete")]
        private static extern void NativeDelete(IntPtr __cpp_arg_0);


        /// <summary>
        /// Deletes through this class's entry point and zeroes the handle before
        /// BasicFaceRecognizer's Dispose runs. That base call stays in finally so it runs even if
        /// deletion throws.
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
        protected internal FisherFaceRecognizer (IntPtr addr) : base(addr)
        {
        }
        public static FisherFaceRecognizer FromHandle13(IntPtr addr)
        {
            var __ret = new FisherFaceRecognizer(addr);
            return __ret;
        }

        /// <summary>
        /// numComponents and threshold are forwarded unchanged; no range checks are made on the
        /// managed side.
        /// </summary>
        public static FisherFaceRecognizer CreateWithThreshold(int numComponents, double threshold)
        {
            var __ret_ptr = NativeCreateWithThreshold(numComponents, threshold);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            var __ret = FisherFaceRecognizer.FromHandle13(__ret_shift);
            return __ret;
        }

        /// <summary>
        /// Passes only numComponents. The threshold is whatever the native create_11 entry point
        /// uses without one.
        /// </summary>
        public static FisherFaceRecognizer CreateWithComponents(int numComponents)
        {
            var __ret_ptr = NativeCreateWithComponents(numComponents);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            var __ret = FisherFaceRecognizer.FromHandle13(__ret_shift);
            return __ret;
        }
        /// <summary>
        /// No arguments reach native code, so both values come from the create_12 entry point
        /// itself.
        /// </summary>
        public static FisherFaceRecognizer Create()
        {
            var __ret_ptr = NativeCreate();
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            var __ret = FisherFaceRecognizer.FromHandle13(__ret_shift);
            return __ret;
        }
    }


}
