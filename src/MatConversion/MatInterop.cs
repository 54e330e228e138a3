/*
 * Moves a Mat's contents to or from caller memory by passing the Mat's native handle and a buffer
 * address to two native entry points. Every public method checks its arguments before making the
 * native call. It throws for a null Mat, a disposed Mat (through SharedInstances.ThrowIfDisposed),
 * a zero pointer or a null array. The generic methods pin a managed array for the duration of that
 * call so its address stays fixed, while the IntPtr methods pass the caller's pointer unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace MatConversion
{
    public static class MatInterop
    {
        /// <summary>
        /// __Internal makes the runtime look up the entry point in the program's own statically
        /// linked code instead of a separately loaded library.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "OpenCVForUnity_MatDataToByteArray")]
        private static extern void MatDataToByteArray(IntPtr nativeObj, IntPtr matValue);

        /// <summary>
        /// Passes the Mat handle first and the buffer second. The native call receives no length,
        /// so the buffer's size is the caller's concern.
        /// </summary>
        public static void SetMatData(Mat mat, IntPtr nativeObj)
        {
            if (mat == null)
            {
                throw new ArgumentNullException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1759, 3, 143, -665655392));
            }
            if (mat != null)
            {
                SharedInstances.ThrowIfDisposed(mat);
            }
            if (nativeObj == IntPtr.Zero)
            {
                throw new ArgumentException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1762, 21, 196, -398273236));
            }
            MatInterop.MatDataToByteArray(mat.nativeObj, nativeObj);
        }

        /// <summary>
        /// Runs the same checks as SetMatData but in a different order, then passes the buffer
        /// first and the Mat handle second to ByteArrayToMatData.
        /// </summary>
        public static void GetMatData(IntPtr nativeObj, Mat mat)
        {
            if (nativeObj == IntPtr.Zero)
            {
                throw new ArgumentException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1783, 21, 196, -398273236));
            }
            if (mat == null)
            {
                throw new ArgumentNullException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1804, 3, 143, -665655392));
            }
            if (mat != null)
            {
                SharedInstances.ThrowIfDisposed(mat);
            }
            MatInterop.ByteArrayToMatData(nativeObj, mat.nativeObj);
        }

        /// <summary>
        /// Passes the pinned array where SetMatData passes a raw pointer; array must be large
        /// enough for the Mat's data, since no length is passed.
        /// </summary>
        public static void SetMatFromArray<T>(Mat mat, T[] array) where T : struct
        {
            if (mat == null)
            {
                throw new ArgumentNullException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1807, 3, 143, -665655392));
            }
            if (mat != null)
            {
                SharedInstances.ThrowIfDisposed(mat);
            }
            if (array == null)
            {
                throw new ArgumentNullException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1810, 5, 186, -1616969915));
            }
            // Pinning stops the garbage collector from moving the array while native code holds
            // its address. Alloc throws ArgumentException when T contains references and cannot be
            // pinned.
            GCHandle gcHandle = GCHandle.Alloc(array, GCHandleType.Pinned);
            MatInterop.MatDataToByteArray(mat.nativeObj, gcHandle.AddrOfPinnedObject());
            // Frees the handle after the call returns; otherwise the array would stay pinned.
            gcHandle.Free();
        }
        public static void GetMatToArray<T>(T[] array, Mat mat) where T : struct
        {
            if (array == null)
            {
                throw new ArgumentNullException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1815, 5, 186, -1616969915));
            }
            if (mat == null)
            {
                throw new ArgumentNullException(SharedInstances.DecodeString(ResourceData.FourthBlob, 1820, 3, 143, -665655392));
            }
            if (mat != null)
            {
                SharedInstances.ThrowIfDisposed(mat);
            }
            // Pins the array the same way as SetMatFromArray, with the buffer passed before the
            // Mat handle.
            GCHandle gcHandle = GCHandle.Alloc(array, GCHandleType.Pinned);
            MatInterop.ByteArrayToMatData(gcHandle.AddrOfPinnedObject(), mat.nativeObj);
            gcHandle.Free();
        }

        [DllImport("__Internal", EntryPoint = "OpenCVForUnity_ByteArrayToMatData")]
        private static extern void ByteArrayToMatData(IntPtr nativeObj, IntPtr matValue);
    }
}
