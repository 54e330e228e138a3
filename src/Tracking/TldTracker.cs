/*
 * Wraps a native legacy TLD tracker. Create asks the native side for a new instance, checks the
 * returned pointer and wraps it. Dispose frees that instance with the TLD-specific delete entry
 * point.
 */
using System;

namespace Tracking
{
    public class TldTracker : ObjectTracker
    {
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerTLD_create_10")]
        private static extern nint CreateNative();

        /// <summary>
        /// The handle is set to zero once it has been deleted, so later Dispose calls find nothing
        /// to free. base.Dispose runs regardless, through finally.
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

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerTLD_delete")]
        private static extern void DeleteNative(nint p0);

        protected internal TldTracker(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Adopts an existing native address. The native delete in Dispose applies to it just as to
        /// instances made by Create.
        /// </summary>
        public static TldTracker Wrap(nint addr)
        {
            return new TldTracker(addr);
        }

        public static TldTracker Create()
        {
            return Wrap(ThrowIfNullIntPtr(CreateNative()));
        }

    }
}
