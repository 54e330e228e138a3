/*
 * Converts a legacy object tracker into a Tracker by passing its native pointer to a native
 * upgrade function and wrapping the pointer that comes back.
 */
using System;
using System.Runtime.InteropServices;
using Runtime2;
using App.VideoAnalysis;

namespace Tracking
{
    public class LegacyTrackingUpgrader
    {
        [DllImport("__Internal", EntryPoint = "tracking_Tracking_legacy_1upgradeTrackingAPI_10")]
        private static extern IntPtr NativeUpgradeTrackingApi(IntPtr legacyTracker);

        /// <summary>
        /// The legacy tracker is checked for disposal before its pointer is read; the result is a
        /// separate wrapper.
        /// </summary>
        public static Tracker UpgradeLegacyTracker(ObjectTracker legacyTracker)
        {
            if (legacyTracker != null)
            {
                legacyTracker.ThrowIfDisposed();
            }
            IntPtr upgraded = NativeUpgradeTrackingApi(legacyTracker.GetNativePointer());
            return Tracker.FromPointer(NativeObject.ThrowIfNullIntPtr(upgraded));
        }
    }
}
