/*
 * Wraps a native eigenface recognizer as a BasicFaceRecognizer subclass. Three static factories
 * pass num_components and threshold, num_components alone, or no arguments to native create. Each
 * factory checks the returned pointer and wraps it. The class adds no instance methods, so all
 * calls after creation go through the base classes, and Dispose frees the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Face
{
    public class EigenFaceRecognizer : BasicFaceRecognizer {
        [DllImport("__Internal", EntryPoint = "face_EigenFaceRecognizer_create_10")]
        static extern IntPtr face_EigenFaceRecognizer_create_10 (int num_components, double threshold);
        [DllImport("__Internal", EntryPoint = "face_EigenFaceRecognizer_create_11")]
        static extern IntPtr face_EigenFaceRecognizer_create_11 (int num_components);
        [DllImport("__Internal", EntryPoint = "face_EigenFaceRecognizer_create_12")]
        static extern IntPtr face_EigenFaceRecognizer_create_12 ();
        [DllImport("__Internal", EntryPoint = "face_EigenFaceRecognizer_delete")]
        static extern void face_EigenFaceRecognizer_delete (IntPtr nativeObj);
        /// <summary>
        /// The handle is deleted here and zeroed before base.Dispose runs, so the base classes see
        /// IntPtr.Zero in place of the deleted pointer. base.Dispose sits in finally, so it also
        /// runs when the native delete throws.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        face_EigenFaceRecognizer_delete (nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }

        /// <summary>
        /// Adopts an existing native pointer as nativeObj without any native call.
        /// </summary>
        protected internal EigenFaceRecognizer (IntPtr addr) : base (addr)
        {
        }

        public static EigenFaceRecognizer Wrap (IntPtr nativeObj)
        {
            return new EigenFaceRecognizer (nativeObj);
        }

        /// <summary>
        /// The pointer from native create must pass ThrowIfNullIntPtr before Wrap builds the
        /// managed object around it.
        /// </summary>
        public static EigenFaceRecognizer CreateWithComponentsAndThreshold (int num_components, double threshold)
        {
            return Wrap (ThrowIfNullIntPtr (face_EigenFaceRecognizer_create_10 (num_components, threshold)));
        }

        public static EigenFaceRecognizer CreateWithComponents (int num_components)
        {
            return Wrap (ThrowIfNullIntPtr (face_EigenFaceRecognizer_create_11 (num_components)));
        }

        public static EigenFaceRecognizer CreateDefault ()
        {
            return Wrap (ThrowIfNullIntPtr (face_EigenFaceRecognizer_create_12 ()));
        }
    }
}
