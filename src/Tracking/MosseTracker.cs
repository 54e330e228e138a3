/*
 * Wraps a native legacy MOSSE tracker. Create builds a new native instance and passes the checked
 * pointer to Wrap. Dispose deletes that instance through its own native entry point before base
 * cleanup.
 */
using System;

namespace Tracking
{
    public class MosseTracker : ObjectTracker
    {
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerMOSSE_create_10")]
        private static extern nint CreateNative();

        /// <summary>
        /// The native delete runs only for a non-zero handle while IsEnabledDispose holds.
        /// Resetting nativeObj to zero afterward keeps a second call from freeing the same pointer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if ((nativeObj != IntPtr.Zero))
                    {
                        DeleteNative(nativeObj);
                    }
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerMOSSE_delete")]
        private static extern void DeleteNative(nint p0);

        protected internal MosseTracker(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Only stores addr; ownership follows Dispose, which deletes the native object at addr
        /// when IsEnabledDispose is set.
        /// </summary>
        public static MosseTracker Wrap(nint addr)
        {
            return new MosseTracker(addr);
        }

        public static MosseTracker Create()
        {
            return Wrap(ThrowIfNullIntPtr(CreateNative()));
        }

    }
}
