/*
 * Wraps a native CSRT tracker for managed code. The static factories call a native create
 * function, either with no arguments or with a parameters object's native handle, and pass the
 * returned pointer through Wrap into a new instance. CopyFrom hands a mask's native handle to the
 * tracker's initial-mask setter. Dispose releases the native object before deferring to the base
 * class.
 */
using System;

namespace Tracking
{
    public class CsrtTracker2 : App.VideoAnalysis.Tracker
    {
        /// <summary>
        /// The "__Internal" library name makes these entry points resolve from the running
        /// executable rather than from a separately loaded library.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_create_10")]
        private static extern nint CreateNativeWithParams(nint p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_create_11")]
        private static extern nint CreateNative();

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_setInitialMask_10")]
        private static extern void SetInitialMaskNative(nint p0, nint p1);

        /// <summary>
        /// After the delete, nativeObj is set to zero, so a second Dispose sees IntPtr.Zero and
        /// skips the native delete. base.Dispose runs in the finally block even if the delete
        /// throws.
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

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "tracking_TrackerCSRT_delete")]
        private static extern void DeleteNative(nint p0);

        protected internal CsrtTracker2(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// No native object is created here; the instance only adopts addr, which its Dispose later
        /// deletes when IsEnabledDispose is set.
        /// </summary>
        public static CsrtTracker2 Wrap(nint addr)
        {
            return new CsrtTracker2(addr);
        }

        public static CsrtTracker2 FromHandle(CsrtParams parameters)
        {
            if (parameters != null)
            {
                parameters.ThrowIfDisposed();
            }
            // Only the parameters' native handle is passed across; the managed CsrtParams object
            // remains the caller's to dispose.
            nint nintValue = parameters.nativeObj;
            nint nintValue2 = CreateNativeWithParams(nintValue);
            nint nintValue3 = ThrowIfNullIntPtr(nintValue2);
            return Wrap(nintValue3);
        }

        public static CsrtTracker2 Create()
        {
            nint nintValue = CreateNative();
            nint nintValue2 = ThrowIfNullIntPtr(nintValue);
            return Wrap(nintValue2);
        }

        public void CopyFrom(Interop.Mat mask)
        {
            ThrowIfDisposed();
            if (mask != null)
            {
                mask.ThrowIfDisposed();
            }
            // The tracker keeps no managed reference to the mask; only its native handle is passed
            // to the native setter.
            nint nintValue = nativeObj;
            nint nintValue2 = mask.nativeObj;
            SetInitialMaskNative(nintValue, nintValue2);
        }

    }
}
