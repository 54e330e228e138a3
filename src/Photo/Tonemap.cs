/*
 * Exposes a native tone-mapping object through a handle. FromPointer wraps an existing address,
 * ProcessWith hands source and destination matrices to the native process call, and the gamma
 * accessors read and write one float on that same object. Every public call runs the disposed
 * check before touching nativeObj. Dispose frees the native object and clears the handle, so
 * derived-class disposal and later calls see zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Photo
{
    public class Tonemap : Interop.Algorithm
    {
        [DllImport("__Internal", EntryPoint = "photo_Tonemap_process_10")]
        private static extern void photo_Tonemap_process_10(System.IntPtr self, System.IntPtr src, System.IntPtr dst);

        [DllImport("__Internal", EntryPoint = "photo_Tonemap_getGamma_10")]
        private static extern float photo_Tonemap_getGamma_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_Tonemap_setGamma_10")]
        private static extern void photo_Tonemap_setGamma_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_Tonemap_delete")]
        private static extern void photo_Tonemap_delete(System.IntPtr self);

        /// <summary>
        /// The native delete sits in try, so base.Dispose in finally still runs if it throws. A
        /// subclass that has already zeroed nativeObj reaches this method with nothing left to
        /// delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
                if (this.IsEnabledDispose) {
                    if (this.nativeObj != System.IntPtr.Zero) {
                        System.IntPtr handle = this.nativeObj;
                        Tonemap.photo_Tonemap_delete(handle);
                    }
                    this.nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal Tonemap(System.IntPtr addr) : base(addr)
        {
        }

        public static Photo.Tonemap FromPointer(System.IntPtr addr)
        {
            return new Photo.Tonemap(addr);
        }

        /// <summary>
        /// All three handles are read only after the disposed checks, and dst crosses as a handle,
        /// so the managed dst wrapper itself is never replaced.
        /// </summary>
        public void ProcessWith(Interop.Mat src, Interop.Mat dst)
        {
            this.ThrowIfDisposed();
            if (src != null) {
                src.ThrowIfDisposed();
            }
            if (dst != null) {
                dst.ThrowIfDisposed();
            }
            System.IntPtr handle = this.nativeObj;
            System.IntPtr srcHandle = src.nativeObj;
            System.IntPtr dstHandle = dst.nativeObj;
            Tonemap.photo_Tonemap_process_10(handle, srcHandle, dstHandle);
        }

        public System.Single GetGamma()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return Tonemap.photo_Tonemap_getGamma_10(handle);
        }

        /// <summary>
        /// The float goes to native code unchanged, with no range check on this side.
        /// </summary>
        public void SetGamma(float gamma)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = gamma;
            Tonemap.photo_Tonemap_setGamma_10(handle, value);
        }
    }
}
