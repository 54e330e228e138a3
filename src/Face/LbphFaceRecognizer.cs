/*
 * Managed wrapper over a native LBPH recognizer, adding getters and setters for five parameters,
 * accessors for trained histograms and labels, and six factories. Each accessor runs
 * ThrowIfDisposed on this object and forwards the handle to its own native entry point. The
 * factories differ only in how many leading arguments they pass, from all five down to none, and
 * each wraps the checked pointer with FromHandle14. Training, prediction and persistence are
 * inherited from FaceRecognizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Interop;
using Bioinspired;

namespace Face
{
    public class LbphFaceRecognizer : FaceRecognizer
    {
        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_getGridX_10")]
        private static extern int NativeGetGridX(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_setGridX_10")]
        private static extern void NativeSetGridX(IntPtr __cpp_arg_0, int __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_getGridY_10")]
        private static extern int NativeGetGridY(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_setGridY_10")]
        private static extern void NativeSetGridY(IntPtr __cpp_arg_0, int __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_getRadius_10")]
        private static extern int NativeGetRadius(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_setRadius_10")]
        private static extern void NativeSetRadius(IntPtr __cpp_arg_0, int __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_getNeighbors_10")]
        private static extern int NativeGetNeighbors(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_setNeighbors_10")]
        private static extern void NativeSetNeighbors(IntPtr __cpp_arg_0, int __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_getThreshold_10")]
        private static extern double NativeGetThreshold(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_setThreshold_10")]
        private static extern void NativeSetThreshold(IntPtr __cpp_arg_0, double __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_getHistograms_10")]
        private static extern IntPtr NativeGetHistograms(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_getLabels_10")]
        private static extern IntPtr NativeGetLabels(IntPtr __cpp_arg_0);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_create_10")]
        private static extern IntPtr NativeCreateWithAll(int radius, int neighbors, int grid_x, int grid_y, double threshold);

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_create_11")]
        private static extern IntPtr NativeCreateWithNeighbors(int radius, int neighbors, int grid_x, int grid_y);
        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_create_12")]
        private static extern IntPtr NativeCreateWithGrid(int radius, int neighbors, int grid_x);
        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_create_13")]
        private static extern IntPtr NativeCreateWithRadius(int radius, int neighbors);
        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_create_14")]
        private static extern IntPtr NativeCreateWithLabels(int radius);
        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_create_15")]
        private static extern IntPtr NativeCreateDefault();

        [DllImport ("__Internal", EntryPoint = "face_LBPHFaceRecognizer_delete")]
        private static extern void NativeDelete(IntPtr __cpp_arg_0);

        /// <summary>
        /// Deletes through the LBPH entry point and zeroes the handle first. When
        /// FaceRecognizer.Dispose runs next, it finds a zero handle and skips its own native
        /// delete.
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
        protected internal LbphFaceRecognizer (IntPtr addr) : base(addr)
        {
        }
        /// <summary>
        /// Always builds an LbphFaceRecognizer around the address, which makes the LBPH accessors
        /// callable on a handle obtained elsewhere. The wrapper deletes that address when disposed.
        /// </summary>
        public static LbphFaceRecognizer FromHandle14(IntPtr addr)
        {
            var __ret = new LbphFaceRecognizer(addr);
            return __ret;
        }

        /// <summary>
        /// Getters and setters keep no managed copy, and every call crosses to the native object.
        /// Nothing is validated on the managed side, so any int, including zero or negatives, is
        /// passed through.
        /// </summary>
        public int GetGridX()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return NativeGetGridX(NativeHandle);
        }

        public void SetGridX(int val)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeSetGridX(NativeHandle, val);
        }

        public int GetGridY()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return NativeGetGridY(NativeHandle);
        }

        public void SetGridY(int val)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeSetGridY(NativeHandle, val);
        }

        public int GetRadius()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return NativeGetRadius(NativeHandle);
        }

        public void SetRadius(int val)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeSetRadius(NativeHandle, val);
        }

        public int GetNeighbors()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return NativeGetNeighbors(NativeHandle);
        }

        public void SetNeighbors(int val)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeSetNeighbors(NativeHandle, val);
        }

        /// <summary>
        /// Returns the native threshold as a double. SetThreshold writes one, and CreateWithAll is
        /// the only factory that sends one at creation.
        /// </summary>
        public double GetThreshold()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return NativeGetThreshold(NativeHandle);
        }

        public void SetThreshold(double val)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeSetThreshold(NativeHandle, val);
        }

        /// <summary>
        /// Native code returns one Mat handle, which is checked and wrapped in a new Mat. MatToList
        /// then fills the list created at the top, so each call returns a new list.
        /// </summary>
        public List<Mat> GetHistograms()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            var __ret = new List<Mat>();
            IntPtr histogramsPtr = NativeGetHistograms(NativeHandle);
            Mat histogramsMat = new Mat(SharedInstances.CheckHandle.Invoke(histogramsPtr));
            SharedInstances.MatToList.Invoke(histogramsMat, __ret);

            return __ret;
        }

        /// <summary>
        /// Wraps the checked native pointer in a new Mat, so each call yields a separate Mat object
        /// around whatever handle native code returned.
        /// </summary>
        public Mat GetLabels()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            IntPtr labelsPtr = NativeGetLabels(NativeHandle);
            return new Mat(SharedInstances.CheckHandle.Invoke(labelsPtr));
        }

        /// <summary>
        /// Passes all five values. The shorter overloads below drop trailing arguments in order
        /// (threshold, then gridY, gridX, neighbors and radius), leaving each dropped value to the
        /// native entry point.
        /// </summary>
        public static LbphFaceRecognizer CreateWithAll(int radius, int neighbors, int gridX, int gridY, double threshold)
        {
            var __ret_ptr = NativeCreateWithAll(radius, neighbors, gridX, gridY, threshold);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            // Each factory returns an object the caller owns; disposing it deletes the native
            // recognizer through the LBPH delete entry point.
            return LbphFaceRecognizer.FromHandle14(__ret_shift);
        }

        public static LbphFaceRecognizer CreateWithNeighbors(int radius, int neighbors, int gridX, int gridY)
        {
            var __ret_ptr = NativeCreateWithNeighbors(radius, neighbors, gridX, gridY);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            return LbphFaceRecognizer.FromHandle14(__ret_shift);
        }

        /// <summary>
        /// Passes radius, neighbors and gridX; gridY and threshold are not sent.
        /// </summary>
        public static LbphFaceRecognizer CreateWithGrid(int radius, int neighbors, int gridX)
        {
            var __ret_ptr = NativeCreateWithGrid(radius, neighbors, gridX);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            return LbphFaceRecognizer.FromHandle14(__ret_shift);
        }

        public static LbphFaceRecognizer CreateWithRadius(int radius, int neighbors)
        {
            var __ret_ptr = NativeCreateWithRadius(radius, neighbors);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            return LbphFaceRecognizer.FromHandle14(__ret_shift);
        }

        /// <summary>
        /// Takes radius only and passes it as the single native argument.
        /// </summary>
        public static LbphFaceRecognizer CreateWithLabels(int radius)
        {
            var __ret_ptr = NativeCreateWithLabels(radius);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            return LbphFaceRecognizer.FromHandle14(__ret_shift);
        }

        /// <summary>
        /// No arguments reach native code; every parameter is whatever create_15 uses by itself.
        /// </summary>
        public static LbphFaceRecognizer CreateDefault()
        {
            var __ret_ptr = NativeCreateDefault();
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            return LbphFaceRecognizer.FromHandle14(__ret_shift);
        }
    }
}
