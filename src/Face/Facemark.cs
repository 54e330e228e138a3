/*
 * Wraps a native landmark model; the FacemarkTrain, FacemarkAAM, FacemarkLBF and FacemarkKazemi
 * classes derive from it. LoadModel passes a model path to native code. Fit then sends an image
 * and face rectangles and copies the returned landmarks into a caller-supplied list of point sets.
 * Every instance method checks for disposal first, and Dispose frees the native handle.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Face
{
    public class Facemark : Algorithm {
        [DllImport("__Internal", EntryPoint = "face_Facemark_loadModel_10")]
        static extern void face_Facemark_loadModel_10 (IntPtr nativeObj, string model);
        [DllImport("__Internal", EntryPoint = "face_Facemark_fit_10")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Facemark_fit_10 (IntPtr nativeObj, IntPtr image, IntPtr faces, IntPtr landmarks);
        [DllImport("__Internal", EntryPoint = "face_Facemark_delete")]
        static extern void face_Facemark_delete (IntPtr nativeObj);
        /// <summary>
        /// Subclasses delete their own handle and zero nativeObj before calling down to this
        /// method. As a result, only the most derived class's native delete runs on that pointer.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        face_Facemark_delete (nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }

        protected internal Facemark (IntPtr addr) : base (addr)
        {
        }

        /// <summary>
        /// Used by the FaceUtils factories, which pass a pointer already checked by
        /// ThrowIfNullIntPtr.
        /// </summary>
        public static Facemark Wrap (IntPtr nativeObj)
        {
            return new Facemark (nativeObj);
        }

        public void LoadModel (string model)
        {
            ThrowIfDisposed ();
            face_Facemark_loadModel_10 (nativeObj, model);
        }

        /// <summary>
        /// Returns the native bool result after the landmarks have been copied out.
        /// </summary>
        public bool Fit (Mat image, RectMatrix faces, System.Collections.Generic.List<PointMatrix> landmarks)
        {
            ThrowIfDisposed ();
            if (image != null) {
                image.ThrowIfDisposed ();
            }

            if (faces != null) {
                faces.ThrowIfDisposed ();
            }

            // faces is used directly as the Mat for the native call, with no copy.
            Mat faces_mat = faces;
            // Temporary output Mat that receives the native landmarks. It is created fresh on
            // every call and is owned by this method.
            Mat landmarks_mat = new Mat ();
            bool retVal = face_Facemark_fit_10 (nativeObj, image.nativeObj, faces_mat.nativeObj, landmarks_mat.nativeObj);
            // The landmarks are copied into the caller's list before the temporary Mat is
            // disposed. Reversing these two steps would read from a released Mat.
            Converters.Mat_to_vector_vector_Point2f (landmarks_mat, landmarks);
            landmarks_mat.Dispose ();
            return retVal;
        }
    }
}
