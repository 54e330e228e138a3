/*
 * Wraps a Mantiuk tone-mapping native object with two float parameters stored on it, scale and
 * saturation. Each is reached through a getter and setter that run the disposed check and then
 * call a dedicated native entry. Processing and gamma are inherited from Tonemap and act on the
 * same handle. Disposal deletes through this type's own entry and clears the handle first, which
 * leaves the Tonemap level with nothing to free.
 */
using System;
using System.Runtime.InteropServices;

namespace Photo
{
    public class TonemapMantiuk : Photo.Tonemap
    {
        [DllImport("__Internal", EntryPoint = "photo_TonemapMantiuk_getScale_10")]
        private static extern float photo_TonemapMantiuk_getScale_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_TonemapMantiuk_setScale_10")]
        private static extern void photo_TonemapMantiuk_setScale_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_TonemapMantiuk_getSaturation_10")]
        private static extern float photo_TonemapMantiuk_getSaturation_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_TonemapMantiuk_setSaturation_10")]
        private static extern void photo_TonemapMantiuk_setSaturation_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_TonemapMantiuk_delete")]
        private static extern void photo_TonemapMantiuk_delete(System.IntPtr self);

        /// <summary>
        /// Dispose can be called twice: the zeroed handle makes the second call skip
        /// photo_TonemapMantiuk_delete, and the finally block keeps base cleanup running even when
        /// the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
                if (this.IsEnabledDispose) {
                    if (this.nativeObj != System.IntPtr.Zero) {
                        System.IntPtr handle = this.nativeObj;
                        TonemapMantiuk.photo_TonemapMantiuk_delete(handle);
                    }
                    this.nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal TonemapMantiuk(System.IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// The numbered name keeps this apart from the inherited Tonemap.FromPointer, which would
        /// wrap the same address as a plain Tonemap.
        /// </summary>
        public static Photo.TonemapMantiuk FromPointer23(System.IntPtr addr)
        {
            return new Photo.TonemapMantiuk(addr);
        }

        public System.Single GetScale()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return TonemapMantiuk.photo_TonemapMantiuk_getScale_10(handle);
        }

        public void SetScale(float scale)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = scale;
            TonemapMantiuk.photo_TonemapMantiuk_setScale_10(handle, value);
        }

        public System.Single GetSaturation()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return TonemapMantiuk.photo_TonemapMantiuk_getSaturation_10(handle);
        }

        /// <summary>
        /// This calls the Mantiuk entry, not TonemapDrago's, since the two classes are siblings
        /// that share only Tonemap.
        /// </summary>
        public void SetSaturation(float saturation)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = saturation;
            TonemapMantiuk.photo_TonemapMantiuk_setSaturation_10(handle, value);
        }
    }
}
