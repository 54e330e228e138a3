/*
 * Intermediate wrapper between Facemark and the AAM and LBF subclasses. It defines only its own
 * native delete and a wrapping helper, so every call except disposal goes to Facemark.
 */
using System;
using System.Runtime.InteropServices;

namespace Face
{
    public class FacemarkTrain : Facemark {
        [DllImport("__Internal", EntryPoint = "face_FacemarkTrain_delete")]
        static extern void face_FacemarkTrain_delete (IntPtr nativeObj);
        /// <summary>
        /// When called from a subclass, nativeObj is already zero and the delete is skipped. When
        /// this is the most derived class, it frees the handle and zeroes it before
        /// Facemark.Dispose runs.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        face_FacemarkTrain_delete (nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }

        protected internal FacemarkTrain (IntPtr addr) : base (addr)
        {
        }

        /// <summary>
        /// Wrap2 wraps the given pointer without a null check.
        /// </summary>
        public static FacemarkTrain Wrap2 (IntPtr nativeObj)
        {
            return new FacemarkTrain (nativeObj);
        }
    }
}
