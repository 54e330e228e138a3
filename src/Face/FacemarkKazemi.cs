/*
 * Wraps a native Kazemi landmark model that derives directly from Facemark, not from
 * FacemarkTrain. The class only adds its own native delete and a wrapping helper, so fitting and
 * model loading come from Facemark.
 */
using System;
using System.Runtime.InteropServices;

namespace Face
{
    public class FacemarkKazemi : Facemark {
        [DllImport("__Internal", EntryPoint = "face_FacemarkKazemi_delete")]
        static extern void face_FacemarkKazemi_delete (IntPtr nativeObj);
        /// <summary>
        /// Uses the Kazemi-specific native delete and then zeroes the handle, so Facemark.Dispose,
        /// which runs next in finally, skips its own delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        face_FacemarkKazemi_delete (nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }

        protected internal FacemarkKazemi (IntPtr addr) : base (addr)
        {
        }

        /// <summary>
        /// Wrap4 does no null check, so the caller must pass a valid native pointer.
        /// </summary>
        public static FacemarkKazemi Wrap4 (IntPtr nativeObj)
        {
            return new FacemarkKazemi (nativeObj);
        }
    }
}
