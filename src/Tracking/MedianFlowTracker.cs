/*
 * Wraps a native legacy MedianFlow tracker. Create calls the native constructor, checks the
 * pointer with ThrowIfNullIntPtr and wraps it. Wrap adopts an existing address without creating
 * anything. Dispose frees the native object through the matching native delete.
 */
using System;

namespace Tracking
{
    public class MedianFlowTracker : ObjectTracker
    {
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerMedianFlow_create_10")]
        private static extern nint CreateNative();

        /// <summary>
        /// While IsEnabledDispose is false, the native object is left untouched. Otherwise it is
        /// deleted and nativeObj is zeroed, so repeated calls skip the delete. The base class
        /// always gets its Dispose.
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

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_legacy_1TrackerMedianFlow_delete")]
        private static extern void DeleteNative(nint p0);

        protected internal MedianFlowTracker(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Holds addr as is; the native object is released by this wrapper's Dispose when
        /// IsEnabledDispose is set.
        /// </summary>
        public static MedianFlowTracker Wrap(nint addr)
        {
            return new MedianFlowTracker(addr);
        }

        public static MedianFlowTracker Create()
        {
            return Wrap(ThrowIfNullIntPtr(CreateNative()));
        }

    }
}
