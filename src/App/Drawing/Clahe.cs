using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Interop;

namespace App.Drawing
{
    /// <summary>
    /// Managed handle over a native CLAHE object. Every member checks disposal first, then passes
    /// swigCPtr as the first native argument.
    /// </summary>
    public class Clahe : Algorithm
    {

        /// <summary>
        /// "__Internal" resolves these entry points from the main executable, so the native library
        /// must be statically linked into it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "imgproc_CLAHE_apply_10")]
        private static extern void NativeApply(nint p0, nint p1, nint p2);
        [DllImport("__Internal", EntryPoint = "imgproc_CLAHE_setClipLimit_10")]
        private static extern void NativeSetClipLimit(nint p0, double p1);
        [DllImport("__Internal", EntryPoint = "imgproc_CLAHE_getClipLimit_10")]
        private static extern double NativeGetClipLimit(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_CLAHE_setTilesGridSize_10")]
        private static extern void NativeSetTilesGridSize(nint p0, double p1, double p2);
        [DllImport("__Internal", EntryPoint = "imgproc_CLAHE_getTilesGridSize_10")]
        private static extern void NativeGetTilesGridSize(nint p0, double[] p1);
        [DllImport("__Internal", EntryPoint = "imgproc_CLAHE_collectGarbage_10")]
        private static extern void NativeCollectGarbage(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_CLAHE_delete")]
        private static extern void NativeDelete(nint p0);
        protected override void Dispose(bool disposing)
        {
            try
            {
                // With disposal disabled, the native object is not deleted and swigCPtr keeps its
                // value, but the finally block still runs base.Dispose.
                if (!IsEnabledDispose)
                {
                    return;
                }
                if (swigCPtr != System.IntPtr.Zero)
                {
                    nint cPtr = swigCPtr;
                    NativeDelete(cPtr);
                }
                // Zeroing the handle makes a second Dispose skip NativeDelete instead of freeing
                // the same native object twice.
                swigCPtr = System.IntPtr.Zero;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal Clahe(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// The address is wrapped as given. Dispose later deletes it, so one address should back
        /// only one wrapper.
        /// </summary>
        public static Clahe FromAddress(nint addr)
        {
            Clahe ret = new Clahe(addr);
            return ret;
        }

        /// <summary>
        /// Both Mats must be non-null. The null test only skips the disposal check, and reading
        /// swigCPtr from null throws NullReferenceException.
        /// </summary>
        public void Apply(Mat a0, Mat a1)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            if (a1 != null)
                a1.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            nint ja1 = a1.swigCPtr;
            NativeApply(cPtr, ja0, ja1);
        }

        public void SetClipLimit(double a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            double jb0 = a0;
            NativeSetClipLimit(ja0, jb0);
        }

        public double GetClipLimit()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            double __ret = NativeGetClipLimit(cPtr);
            return __ret;
        }

        public void SetTilesGridSize(PrivaNor.OpenCVForUnity.CoreModule.Size a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            double jb0 = a0.width;
            double jb1 = a0.height;
            NativeSetTilesGridSize(ja0, jb0, jb1);
        }

        public PrivaNor.OpenCVForUnity.CoreModule.Size GetTilesGridSize()
        {
            this.ThrowIfDisposed();
            // The native call writes width then height into this two-element array, and Size is
            // built from it.
            double[] outArg0 = new double[2];
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            NativeGetTilesGridSize(ja0, outArg0);
            PrivaNor.OpenCVForUnity.CoreModule.Size __ret = new PrivaNor.OpenCVForUnity.CoreModule.Size(outArg0);
            return __ret;
        }

        public void CollectGarbage()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            NativeCollectGarbage(ja0);
        }

    }
}
