/*
 * Wraps a native BIF feature extractor whose handle is kept in the inherited nativeObj field. Each
 * static factory calls a native create entry, passes the returned pointer through
 * ThrowIfNullIntPtr and hands it to Wrap. Instance methods call ThrowIfDisposed first and then
 * forward nativeObj to the matching native entry. Dispose releases the handle once, and the
 * instance must not be used after that.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Face
{
    public class BifFeatures : Algorithm {
        [DllImport("__Internal", EntryPoint = "face_BIF_getNumBands_10")]
        static extern int face_BIF_getNumBands_10 (IntPtr nativeObj);
        [DllImport("__Internal", EntryPoint = "face_BIF_getNumRotations_10")]
        static extern int face_BIF_getNumRotations_10 (IntPtr nativeObj);
        [DllImport("__Internal", EntryPoint = "face_BIF_compute_10")]
        static extern void face_BIF_compute_10 (IntPtr nativeObj, IntPtr img, IntPtr features);
        [DllImport("__Internal", EntryPoint = "face_BIF_create_10")]
        static extern IntPtr face_BIF_create_10 (int _num_bands, int _num_rotations);
        [DllImport("__Internal", EntryPoint = "face_BIF_create_11")]
        static extern IntPtr face_BIF_create_11 (int _num_bands);
        [DllImport("__Internal", EntryPoint = "face_BIF_create_12")]
        static extern IntPtr face_BIF_create_12 ();
        [DllImport("__Internal", EntryPoint = "face_BIF_delete")]
        static extern void face_BIF_delete (IntPtr nativeObj);
        /// <summary>
        /// The native object is deleted only when IsEnabledDispose is set and the handle is
        /// nonzero. The field is then zeroed, so a second Dispose call skips the delete.
        /// base.Dispose sits in finally, so it runs even if the native delete throws, and it sees
        /// the zeroed handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        face_BIF_delete (nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }

        /// <summary>
        /// Takes the given pointer as this object's handle; no native call or check happens here.
        /// </summary>
        protected internal BifFeatures (IntPtr addr) : base (addr)
        {
        }

        /// <summary>
        /// Wrap does no pointer check of its own, so the factories below call ThrowIfNullIntPtr
        /// before it.
        /// </summary>
        public static BifFeatures Wrap (IntPtr nativeObj)
        {
            return new BifFeatures (nativeObj);
        }

        public int GetNumBands ()
        {
            ThrowIfDisposed ();
            return face_BIF_getNumBands_10 (nativeObj);
        }

        public int GetNumRotations ()
        {
            ThrowIfDisposed ();
            return face_BIF_getNumRotations_10 (nativeObj);
        }

        /// <summary>
        /// This object is checked first, then each Mat that is non-null, and only after that are
        /// the three handles read and passed to native compute. features is a Mat owned by the
        /// caller; no Mat is created here.
        /// </summary>
        public void Compute (Mat img, Mat features)
        {
            ThrowIfDisposed ();
            if (img != null) img.ThrowIfDisposed ();
            if (features != null) features.ThrowIfDisposed ();
            face_BIF_compute_10 (nativeObj, img.nativeObj, features.nativeObj);
        }

        /// <summary>
        /// The three factories differ only in which of _num_bands and _num_rotations they pass to
        /// native code.
        /// </summary>
        public static BifFeatures CreateWithBandsAndRotations (int _num_bands, int _num_rotations)
        {
            return Wrap (ThrowIfNullIntPtr (face_BIF_create_10 (_num_bands, _num_rotations)));
        }

        public static BifFeatures CreateWithBands (int _num_bands)
        {
            return Wrap (ThrowIfNullIntPtr (face_BIF_create_11 (_num_bands)));
        }

        public static BifFeatures CreateDefault ()
        {
            return Wrap (ThrowIfNullIntPtr (face_BIF_create_12 ()));
        }
    }
}
