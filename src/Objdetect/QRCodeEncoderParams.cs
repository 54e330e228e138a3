/*
 * Wraps a native QR-code encoder parameter object and exposes its version and structure number.
 * The public constructor allocates a fresh native object through tlk and qml, while FromHandle
 * wraps a pointer that already exists. The getters and setters call rva first, then pass css to
 * their delegate, and Dispose releases the handle through tfw before clearing it.
 */
using System;

namespace Objdetect
{
    public class QRCodeEncoderParams : Runtime2.NativeObject
    {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"objdetect_QRCodeEncoder_1Params_QRCodeEncoder_1Params_10")]
        internal static extern System.IntPtr NativeCreate();


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"objdetect_QRCodeEncoder_1Params_get_1version_10")]
        internal static extern int NativeGetVersion(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"objdetect_QRCodeEncoder_1Params_set_1version_10")]
        internal static extern void NativeSetVersion(System.IntPtr handle, int value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"objdetect_QRCodeEncoder_1Params_get_1structure_1number_10")]
        internal static extern int NativeGetStructureNumber(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"objdetect_QRCodeEncoder_1Params_set_1structure_1number_10")]
        internal static extern void NativeSetStructureNumber(System.IntPtr handle, int value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"objdetect_QRCodeEncoder_1Params_delete")]
        internal static extern void NativeDelete(System.IntPtr handle);

        /// <summary>
        /// rgn gates the release. A nonzero handle is freed once through tfw and then set to zero,
        /// and base.Dispose runs even if that release throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.rgn.Invoke(this))
                {
                    if (css != System.IntPtr.Zero)
                    {
                        SharedInstances.tfw.Invoke(css);
                    }
                    css = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal QRCodeEncoderParams(System.IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Returns css without calling rva first, so after Dispose it yields a zero pointer instead
        /// of failing.
        /// </summary>
        public System.IntPtr GetNativeHandle()
        {
            return css;
        }
        public static QRCodeEncoderParams FromHandle(System.IntPtr handle)
        {
            return new QRCodeEncoderParams(handle);
        }
        /// <summary>
        /// The implicit base constructor runs before this body, so css is only assigned after the
        /// base has finished its own initialisation.
        /// </summary>
        public QRCodeEncoderParams()
        {
            css = SharedInstances.qml.Invoke(SharedInstances.tlk.Invoke());
        }
        public int GetVersion()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.qfv.Invoke(css);
        }
        /// <summary>
        /// The version and structure number are forwarded as raw ints, and any range rules are left
        /// to native code.
        /// </summary>
        public void SetVersion(int version)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.qet.Invoke(css, version);
        }
        public int GetStructureNumber()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.sjj.Invoke(css);
        }
        public void SetStructureNumber(int structureNumber)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.tdr.Invoke(css, structureNumber);
        }
    }
}
