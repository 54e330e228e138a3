/*
 * Extends the tone-mapping wrapper with two more native float parameters, saturation and bias,
 * each read or written on the same native object through a getter and setter pair. Gamma and
 * processing come from Tonemap unchanged. Dispose deletes the native object through the
 * Drago-specific entry and zeroes the handle, so the inherited Tonemap.Dispose that follows finds
 * nothing to delete.
 */
using System.Runtime.InteropServices;

namespace Photo
{
    public class TonemapDrago : Photo.Tonemap
    {
        [DllImport("__Internal", EntryPoint = "photo_TonemapDrago_getSaturation_10")]
        private static extern float photo_TonemapDrago_getSaturation_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_TonemapDrago_setSaturation_10")]
        private static extern void photo_TonemapDrago_setSaturation_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_TonemapDrago_getBias_10")]
        private static extern float photo_TonemapDrago_getBias_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_TonemapDrago_setBias_10")]
        private static extern void photo_TonemapDrago_setBias_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_TonemapDrago_delete")]
        private static extern void photo_TonemapDrago_delete(System.IntPtr self);

        /// <summary>
        /// Order matters: this delete runs first, then base.Dispose reaches Tonemap.Dispose with a
        /// zero handle, so the native object is deleted once, by its own type's entry point.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
                if (this.IsEnabledDispose) {
                    if (this.nativeObj != System.IntPtr.Zero) {
                        System.IntPtr handle = this.nativeObj;
                        TonemapDrago.photo_TonemapDrago_delete(handle);
                    }
                    this.nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal TonemapDrago(System.IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Calling TonemapDrago.FromPointer still resolves to the inherited static
        /// Tonemap.FromPointer and yields a plain Tonemap; this method is the one that builds a
        /// TonemapDrago.
        /// </summary>
        public static Photo.TonemapDrago FromPointer22(System.IntPtr addr)
        {
            return new Photo.TonemapDrago(addr);
        }

        public System.Single GetSaturation()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return TonemapDrago.photo_TonemapDrago_getSaturation_10(handle);
        }

        public void SetSaturation(float saturation)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = saturation;
            TonemapDrago.photo_TonemapDrago_setSaturation_10(handle, value);
        }

        public System.Single GetBias()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return TonemapDrago.photo_TonemapDrago_getBias_10(handle);
        }

        /// <summary>
        /// Like the other setters, this passes the float through with no range check on the managed
        /// side.
        /// </summary>
        public void SetBias(float bias)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = bias;
            TonemapDrago.photo_TonemapDrago_setBias_10(handle, value);
        }
    }
}
