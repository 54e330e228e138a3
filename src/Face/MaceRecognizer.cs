/*
 * Managed wrapper over a native MACE recognizer that is trained on a list of images and then
 * answers whether a query image matches. A recognizer comes from CreateDefault, CreateWithSize or
 * one of two load methods, each wrapping a CheckHandle-processed pointer with FromHandle15. Salt,
 * Train and CheckSame then run the ThrowIfDisposed check and forward the handle to native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Interop;
using Bioinspired;

namespace Face
{
    public class MaceRecognizer : Algorithm
    {
        [DllImport ("__Internal", EntryPoint = "face_MACE_salt_10")]
        private static extern void NativeSalt(IntPtr __cpp_arg_0, string __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_MACE_train_10")]
        private static extern void NativeTrain(IntPtr __cpp_arg_0, IntPtr __cpp_arg_1);

        /// <summary>
        /// U1 marshals the result as a single byte, with nonzero meaning true, instead of the
        /// default four-byte Win32 BOOL.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "face_MACE_same_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeSame(IntPtr __cpp_arg_0, IntPtr __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_MACE_load_10")]
        private static extern IntPtr NativeLoadFromFiles(string filename, string objname);

        [DllImport ("__Internal", EntryPoint = "face_MACE_load_11")]
        private static extern IntPtr NativeLoadFromName(string filename);

        [DllImport ("__Internal", EntryPoint = "face_MACE_create_10")]
        private static extern IntPtr NativeCreateWithSize(int salt);

        [DllImport ("__Internal", EntryPoint = "face_MACE_create_11")]
        private static extern IntPtr NativeCreateDefault();

        [DllImport ("__Internal", EntryPoint = "face_MACE_delete")]
        private static extern void NativeDelete(IntPtr __cpp_arg_0);

        /// <summary>
        /// Deletes through the MACE entry point and zeroes the handle before Algorithm's Dispose
        /// runs. base.Dispose stays in finally so it runs even if deletion throws.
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
        protected internal MaceRecognizer (IntPtr addr) : base(addr)
        {
        }
        public static MaceRecognizer FromHandle15(IntPtr addr)
        {
            var __ret = new MaceRecognizer(addr);
            return __ret;
        }

        /// <summary>
        /// Passes the passphrase string straight to native code with no managed processing.
        /// </summary>
        public void Salt(string passphrase)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeSalt(NativeHandle, passphrase);
        }

        /// <summary>
        /// ListToMat packs the images into one Mat, and only that handle goes to native training.
        /// Unlike FaceRecognizer.Train, no labels are passed.
        /// </summary>
        public void Train(List<Mat> images)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            Mat imagesMat = SharedInstances.ListToMat.Invoke(images);
            NativeTrain(NativeHandle, imagesMat.NativeHandle);
        }

        /// <summary>
        /// The query is checked for disposal only when non-null before its handle reaches the
        /// native comparison, whose one-byte result becomes the returned bool.
        /// </summary>
        public bool CheckSame(Mat query)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (query != null)
                SharedInstances.ThrowIfDisposed.Invoke(query);
            return NativeSame(NativeHandle, query.NativeHandle);
        }

        /// <summary>
        /// Passes both the file name and the object name to native load, while LoadFromName passes
        /// only the file name. Either way, the caller owns the returned recognizer.
        /// </summary>
        public static MaceRecognizer LoadFromFiles(string filename, string objname)
        {
            var __ret_ptr = NativeLoadFromFiles(filename, objname);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            var __ret = MaceRecognizer.FromHandle15(__ret_shift);
            return __ret;
        }

        public static MaceRecognizer LoadFromName(string filename)
        {
            var __ret_ptr = NativeLoadFromName(filename);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            var __ret = MaceRecognizer.FromHandle15(__ret_shift);
            return __ret;
        }

        /// <summary>
        /// imageSize is forwarded unchanged, without range checks, as the only int argument of the
        /// native create entry point.
        /// </summary>
        public static MaceRecognizer CreateWithSize(int imageSize)
        {
            var __ret_ptr = NativeCreateWithSize(imageSize);
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            var __ret = MaceRecognizer.FromHandle15(__ret_shift);
            return __ret;
        }

        public static MaceRecognizer CreateDefault()
        {
            var __ret_ptr = NativeCreateDefault();
            var __ret_shift = SharedInstances.CheckHandle.Invoke(__ret_ptr);
            var __ret = MaceRecognizer.FromHandle15(__ret_shift);
            return __ret;
        }
    }


}
