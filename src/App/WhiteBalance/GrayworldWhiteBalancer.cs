namespace App.WhiteBalance {
    public class GrayworldWhiteBalancer : WhiteBalancer {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_GrayworldWB_getSaturationThreshold_10")]
        internal static extern float GetSaturationThresholdNative(
            System.IntPtr p0
        );
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_GrayworldWB_setSaturationThreshold_10")]
        internal static extern void SetSaturationThresholdNative(
            System.IntPtr p0,
            float p1
        );
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_GrayworldWB_delete")]
        internal static extern void DeleteNative(
            System.IntPtr p0
        );
        /// <summary>
        /// Cleanup runs inside try and base.Dispose inside finally, so the base class is disposed
        /// with the same flag even if the handle release throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                object owner = this;
                if (SharedInstances.rgn(owner)) {
                    // The zero check keeps rnm from ever receiving an empty handle, including on a
                    // repeated Dispose call.
                    if (css != System.IntPtr.Zero) {
                        System.IntPtr handle = css;
                        SharedInstances.rnm(handle);
                    }
                    // The handle is cleared after release, so a later Dispose call that reaches
                    // this branch skips rnm.
                    css = System.IntPtr.Zero;
                }
            }
            finally {
                GrayworldWhiteBalancer self = this;
                byte flag = (byte)(disposing ? 1 : 0);
                object target = self;
                base.Dispose(disposing);
            }
        }
        protected internal GrayworldWhiteBalancer(System.IntPtr addr) : base(addr) { }
        /// <summary>
        /// No validation happens here: the pointer, even IntPtr.Zero, goes unchanged to the base
        /// constructor through the protected internal constructor.
        /// </summary>
        public static GrayworldWhiteBalancer Wrap(
            System.IntPtr ptr
        ) {
            GrayworldWhiteBalancer retThis;
            System.IntPtr p0 = ptr;
            retThis = new GrayworldWhiteBalancer(p0);
            return retThis;
        }
        public float GetSaturationThreshold() {
            float ret;
            // rva runs on this object before css is read, and the same order is used in
            // SetSaturationThreshold.
            SharedInstances.rva(this);
            System.IntPtr p0 = css;
            ret = SharedInstances.rmk(p0);
            return ret;
        }
        public void SetSaturationThreshold(
            float value
        ) {
            System.IntPtr p0;
            SharedInstances.rva(this);
            System.IntPtr p2 = css;
            // The value is passed on unchanged, with no range check in this method.
            float p3 = value;
            p0 = p2;
            SharedInstances.ubn(p0, p3);
        }
    }
}
