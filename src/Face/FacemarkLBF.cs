/*
 * Wraps a native LBF landmark model as a FacemarkTrain. It only defines disposal and a wrapping
 * helper; all other behaviour comes from FacemarkTrain and Facemark.
 */
using System;
using System.Runtime.InteropServices;

namespace Face
{
    public class FacemarkLBF : FacemarkTrain {
        [DllImport("__Internal", EntryPoint = "face_FacemarkLBF_delete")]
        static extern void face_FacemarkLBF_delete (IntPtr nativeObj);
        /// <summary>
        /// Frees the handle with the LBF-specific delete and zeroes it before the FacemarkTrain and
        /// Facemark Dispose methods run. This keeps a single native delete per object.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        face_FacemarkLBF_delete (nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }

        protected internal FacemarkLBF (IntPtr addr) : base (addr)
        {
        }

        /// <summary>
        /// Wrap5 wraps the pointer as it is, with no check.
        /// </summary>
        public static FacemarkLBF Wrap5 (IntPtr nativeObj)
        {
            return new FacemarkLBF (nativeObj);
        }
    }
}
