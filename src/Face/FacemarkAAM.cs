/*
 * Wraps a native AAM landmark model as a FacemarkTrain. Only disposal and wrapping are defined
 * here. Everything else is inherited from FacemarkTrain and Facemark.
 */
using System;
using System.Runtime.InteropServices;

namespace Face
{
    public class FacemarkAAM : FacemarkTrain {
        [DllImport("__Internal", EntryPoint = "face_FacemarkAAM_delete")]
        static extern void face_FacemarkAAM_delete (IntPtr nativeObj);
        /// <summary>
        /// Deletes the handle with the AAM-specific native delete and zeroes it. When FacemarkTrain
        /// and Facemark then run their Dispose, they find IntPtr.Zero and skip their own deletes.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        face_FacemarkAAM_delete (nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }

        protected internal FacemarkAAM (IntPtr addr) : base (addr)
        {
        }

        /// <summary>
        /// Wrap3 creates the wrapper around the given pointer without checking it.
        /// </summary>
        public static FacemarkAAM Wrap3 (IntPtr nativeObj)
        {
            return new FacemarkAAM (nativeObj);
        }
    }
}
