/*
 * Wraps a native legacy MIL tracker. Create obtains a fresh native instance, passes the pointer
 * through ThrowIfNullIntPtr and hands it to Wrap. Dispose returns the instance to the native
 * delete function.
 */
using System;

namespace Tracking
{
    public class MilTracker : ObjectTracker
    {
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerMIL_create_10")]
        private static extern nint CreateNative();

        /// <summary>
        /// Zeroing nativeObj after deletion makes a repeated Dispose a no-op on the native side.
        /// The finally block guarantees that base cleanup still runs if the delete throws.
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

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerMIL_delete")]
        private static extern void DeleteNative(nint p0);

        protected internal MilTracker(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Adopts addr without creating a native object, so Dispose will later delete whatever
        /// lives at that address.
        /// </summary>
        public static MilTracker Wrap(nint addr)
        {
            return new MilTracker(addr);
        }

        public static MilTracker Create()
        {
            return Wrap(ThrowIfNullIntPtr(CreateNative()));
        }

    }
}
