using UnityEngine;
using System;
using System.Runtime.InteropServices;

namespace Features2D {
    /// <summary>
    /// Wraps a native matcher; the handle is freed by the delete entry point below, then the base
    /// class finishes disposal.
    /// </summary>
    public class FlannBasedMatcher : DescriptorMatcher {
        [DllImport("__Internal", EntryPoint = "features2d_FlannBasedMatcher_FlannBasedMatcher_10")]
        static extern IntPtr features2d_FlannBasedMatcher_FlannBasedMatcher_10();
        [DllImport("__Internal", EntryPoint = "features2d_FlannBasedMatcher_create_10")]
        static extern IntPtr features2d_FlannBasedMatcher_create_10();
        [DllImport("__Internal", EntryPoint = "features2d_FlannBasedMatcher_delete")]
        static extern void features2d_FlannBasedMatcher_delete(IntPtr self);
        /// <summary>
        /// The handle is zeroed after delete so a second Dispose never frees the same native handle
        /// twice; the finally block makes sure the base cleanup runs even if delete throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        features2d_FlannBasedMatcher_delete(nativeObj);
                    }
                    // Zeroing the handle makes later calls see no native object, whether or not
                    // one was ever set.
                    nativeObj = IntPtr.Zero;
                }
            } finally { base.Dispose(disposing); }
        }
        protected internal FlannBasedMatcher(IntPtr addr) : base(addr) { }
        public static FlannBasedMatcher Wrap(IntPtr addr) {
            return new FlannBasedMatcher(addr);
        }
        /// <summary>
        /// Builds a matcher with the native defaults and passes the returned pointer through the
        /// same conversion every Create in these files uses before wrapping it.
        /// </summary>
        public static FlannBasedMatcher Create() {
            IntPtr ret = features2d_FlannBasedMatcher_create_10();
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return FlannBasedMatcher.Wrap(ret_to_Ptr);
        }
    }
}
