using System;
using System.Runtime.InteropServices;
using System.Runtime;

namespace App.Drawing
{
    /// <summary>
    /// Adds levels and a votes threshold to GeneralizedHough. The native object must be freed
    /// through the Ballard delete entry, not the base one.
    /// </summary>
    public class GeneralizedHoughBallard : GeneralizedHough
    {

        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughBallard_setLevels_10")]
        private static extern void NativeSetLevels(nint p0, int p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughBallard_getLevels_10")]
        private static extern int NativeGetLevels(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughBallard_setVotesThreshold_10")]
        private static extern void NativeSetVotesThreshold(nint p0, int p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughBallard_getVotesThreshold_10")]
        private static extern int NativeGetVotesThreshold(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughBallard_delete")]
        private static extern void NativeDelete(nint p0);
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!IsEnabledDispose)
                {
                    return;
                }
                // This delete runs before base.Dispose. Zeroing swigCPtr below then stops
                // GeneralizedHough.Dispose from deleting the same pointer again.
                if (swigCPtr != System.IntPtr.Zero)
                {
                    nint cPtr = swigCPtr;
                    NativeDelete(cPtr);
                }
                swigCPtr = System.IntPtr.Zero;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal GeneralizedHoughBallard(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Use this instead of the inherited FromAddress. That one returns a plain GeneralizedHough
        /// whose Dispose calls the base delete entry.
        /// </summary>
        public static GeneralizedHoughBallard FromAddress6(nint addr)
        {
            GeneralizedHoughBallard ret = new GeneralizedHoughBallard(addr);
            return ret;
        }

        /// <summary>
        /// Passed to native without a range check.
        /// </summary>
        public void SetLevels(int a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            int jb0 = a0;
            NativeSetLevels(ja0, jb0);
        }

        public int GetLevels()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            int __ret = NativeGetLevels(cPtr);
            return __ret;
        }

        /// <summary>
        /// Passed to native without a range check.
        /// </summary>
        public void SetVotesThreshold(int a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            int jb0 = a0;
            NativeSetVotesThreshold(ja0, jb0);
        }

        public int GetVotesThreshold()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            int __ret = NativeGetVotesThreshold(cPtr);
            return __ret;
        }

    }
}
