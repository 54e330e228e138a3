/*
 * Wraps a native OpenCV dense optical flow object and is the base that DisOpticalFlow derives
 * from. Calc sends three Mats to the native computation after disposal checks, CollectGarbage
 * forwards a single call, and Dispose deletes the native object once and zeroes the inherited
 * NativePointer before calling the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Interop;

namespace App.VideoAnalysis
{
    public class DenseOpticalFlow : Algorithm
    {
        [DllImport("__Internal", EntryPoint = "video_DenseOpticalFlow_calc_10")]
        private static extern void CalcNative(nint p0, nint p1, nint p2, nint p3);

        [DllImport("__Internal", EntryPoint = "video_DenseOpticalFlow_collectGarbage_10")]
        private static extern void CollectGarbageNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DenseOpticalFlow_delete")]
        private static extern void DeleteNative(nint p0);

        /// <summary>
        /// If a derived class such as DisOpticalFlow has already run its enabled release,
        /// NativePointer is zero by the time this runs. The non-zero check then skips this
        /// DeleteNative, so the object is not freed a second time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                object obj = this;
                if (NativeFunctions.IsEnabledDispose(obj))
                {
                    if (NativePointer != IntPtr.Zero)
                    {
                        nint r = NativePointer;
                        DeleteNative(r);
                    }
                    NativePointer = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal DenseOpticalFlow(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps an address without a null check. The wrapper takes over deleting it on Dispose.
        /// </summary>
        public static DenseOpticalFlow FromPointer(nint addr)
        {
            return new DenseOpticalFlow(addr);
        }

        /// <summary>
        /// Each non-null Mat is checked for disposal before any address is read. The pointers reach
        /// CalcNative in the order algorithm, i0, i1, flow.
        /// </summary>
        public void Calc(Mat i0, Mat i1, Mat flow)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);

            if (i0 != null)
            {
                obj = i0;
                NativeFunctions.ThrowIfArgumentDisposed(obj);
            }
            if (i1 != null)
            {
                obj = i1;
                NativeFunctions.ThrowIfArgumentDisposed(obj);
            }
            if (flow != null)
            {
                obj = flow;
                NativeFunctions.ThrowIfArgumentDisposed(obj);
            }
            nint r = NativePointer;
            nint i0Ptr = i0.NativePointer;
            nint i1Ptr = i1.NativePointer;
            nint flowPtr = flow.NativePointer;
            CalcNative(r, i0Ptr, i1Ptr, flowPtr);
        }

        public void CollectGarbage()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            CollectGarbageNative(r);
        }
    }
}
