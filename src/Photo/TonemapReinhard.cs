/*
 * Wraps a Reinhard tone-mapping native object with three float parameters: intensity, light
 * adaptation and color adaptation. These sit on top of the gamma and process calls it inherits
 * from Tonemap. Every accessor follows one pattern: run the disposed check, read nativeObj, then
 * call the matching native getter or setter. Values therefore live only on the native side, and
 * nothing is cached here. Dispose frees the native object via the Reinhard entry and zeroes the
 * handle before Tonemap.Dispose runs.
 */
using System.Runtime.InteropServices;

namespace Photo
{
    public class TonemapReinhard : Photo.Tonemap
    {
        [DllImport("__Internal", EntryPoint = "photo_TonemapReinhard_getIntensity_10")]
        private static extern float photo_TonemapReinhard_getIntensity_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_TonemapReinhard_setIntensity_10")]
        private static extern void photo_TonemapReinhard_setIntensity_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_TonemapReinhard_getLightAdaptation_10")]
        private static extern float photo_TonemapReinhard_getLightAdaptation_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_TonemapReinhard_setLightAdaptation_10")]
        private static extern void photo_TonemapReinhard_setLightAdaptation_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_TonemapReinhard_getColorAdaptation_10")]
        private static extern float photo_TonemapReinhard_getColorAdaptation_10(System.IntPtr self);

        [DllImport("__Internal", EntryPoint = "photo_TonemapReinhard_setColorAdaptation_10")]
        private static extern void photo_TonemapReinhard_setColorAdaptation_10(System.IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "photo_TonemapReinhard_delete")]
        private static extern void photo_TonemapReinhard_delete(System.IntPtr self);

        /// <summary>
        /// Because the handle is zeroed here, photo_Tonemap_delete in the base Dispose is skipped,
        /// and a repeated Dispose deletes nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
                if (this.IsEnabledDispose) {
                    if (this.nativeObj != System.IntPtr.Zero) {
                        System.IntPtr handle = this.nativeObj;
                        TonemapReinhard.photo_TonemapReinhard_delete(handle);
                    }
                    this.nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal TonemapReinhard(System.IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// addr is wrapped as given, with no zero check; a zero address yields a wrapper whose
        /// Dispose skips the delete.
        /// </summary>
        public static Photo.TonemapReinhard FromPointer24(System.IntPtr addr)
        {
            return new Photo.TonemapReinhard(addr);
        }

        public System.Single GetIntensity()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return TonemapReinhard.photo_TonemapReinhard_getIntensity_10(handle);
        }

        /// <summary>
        /// There is no range check on this side; whatever float is given, including NaN, is handed
        /// to the native setter as is.
        /// </summary>
        public void SetIntensity(float intensity)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = intensity;
            TonemapReinhard.photo_TonemapReinhard_setIntensity_10(handle, value);
        }

        public System.Single GetLightAdaptation()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return TonemapReinhard.photo_TonemapReinhard_getLightAdaptation_10(handle);
        }

        /// <summary>
        /// Each setter writes straight to the native object, so GetLightAdaptation asks native code
        /// each time rather than reading a field here.
        /// </summary>
        public void SetLightAdaptation(float lightAdapt)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = lightAdapt;
            TonemapReinhard.photo_TonemapReinhard_setLightAdaptation_10(handle, value);
        }

        public System.Single GetColorAdaptation()
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            return TonemapReinhard.photo_TonemapReinhard_getColorAdaptation_10(handle);
        }

        /// <summary>
        /// Like the other accessors, this reaches native code only through nativeObj, so it needs
        /// the wrapper still undisposed.
        /// </summary>
        public void SetColorAdaptation(float colorAdapt)
        {
            this.ThrowIfDisposed();
            System.IntPtr handle = this.nativeObj;
            float value = colorAdapt;
            TonemapReinhard.photo_TonemapReinhard_setColorAdaptation_10(handle, value);
        }
    }
}
