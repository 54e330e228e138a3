using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Interop;

namespace App.Drawing
{
    /// <summary>
    /// Managed wrapper over a native GeneralizedHough. Subclasses add their own parameters and
    /// their own native delete entry.
    /// </summary>
    public class GeneralizedHough : Algorithm
    {

        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setTemplate_10")]
        private static extern void NativeSetTemplateAtPoint(nint p0, nint p1, double p2, double p3);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setTemplate_11")]
        private static extern void NativeSetTemplate(nint p0, nint p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setTemplate_12")]
        private static extern void NativeSetTemplateWithCenter(nint p0, nint p1, nint p2, nint p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setTemplate_13")]
        private static extern void NativeSetTemplateEdges(nint p0, nint p1, nint p2, nint p3);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_detect_10")]
        private static extern void NativeDetectWithVotes(nint p0, nint p1, nint p2, nint p3);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_detect_11")]
        private static extern void NativeDetect(nint p0, nint p1, nint p2);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_detect_12")]
        private static extern void NativeDetectEdgesWithVotes(nint p0, nint p1, nint p2, nint p3, nint p4, nint p5);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_detect_13")]
        private static extern void NativeDetectEdges(nint p0, nint p1, nint p2, nint p3, nint p4);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setCannyLowThresh_10")]
        private static extern void NativeSetCannyLowThresh(nint p0, int p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_getCannyLowThresh_10")]
        private static extern int NativeGetCannyLowThresh(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setCannyHighThresh_10")]
        private static extern void NativeSetCannyHighThresh(nint p0, int p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_getCannyHighThresh_10")]
        private static extern int NativeGetCannyHighThresh(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setMinDist_10")]
        private static extern void NativeSetMinDist(nint p0, double p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_getMinDist_10")]
        private static extern double NativeGetMinDist(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setDp_10")]
        private static extern void NativeSetDp(nint p0, double p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_getDp_10")]
        private static extern double NativeGetDp(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_setMaxBufferSize_10")]
        private static extern void NativeSetMaxBufferSize(nint p0, int p1);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_getMaxBufferSize_10")]
        private static extern int NativeGetMaxBufferSize(nint p0);
        [DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHough_delete")]
        private static extern void NativeDelete(nint p0);
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!IsEnabledDispose)
                {
                    return;
                }
                // A subclass Dispose runs first, deletes through its own entry and zeroes
                // swigCPtr. When this runs the handle is Zero, so the base delete is skipped and
                // the pointer is never freed twice.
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

        protected internal GeneralizedHough(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// This always builds a plain GeneralizedHough, even when called through a subclass name.
        /// Its Dispose uses this class's delete entry.
        /// </summary>
        public static GeneralizedHough FromAddress(nint addr)
        {
            GeneralizedHough ret = new GeneralizedHough(addr);
            return ret;
        }

        /// <summary>
        /// Only the Mat gets a disposal check. A null Mat still throws when swigCPtr is read. The
        /// Point is split into separate x and y doubles.
        /// </summary>
        public void SetTemplateAtPoint(Mat a0, PrivaNor.OpenCVForUnity.CoreModule.Point a1)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            double jb0 = a1.x;
            double jb1 = a1.y;
            NativeSetTemplateAtPoint(cPtr, ja0, jb0, jb1);
        }

        public void SetTemplate(Mat a0)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            NativeSetTemplate(cPtr, ja0);
        }

        /// <summary>
        /// The three handles go to native in the order a0, a1, a2. The compiler cannot catch two
        /// Mats passed in swapped order.
        /// </summary>
        public void SetTemplateWithCenter(Mat a0, Mat a1, Mat a2, PrivaNor.OpenCVForUnity.CoreModule.Point a3)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            if (a1 != null)
                a1.ThrowIfDisposed();
            if (a2 != null)
                a2.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            nint ja1 = a1.swigCPtr;
            nint ja2 = a2.swigCPtr;
            double jb0 = a3.x;
            double jb1 = a3.y;
            NativeSetTemplateWithCenter(cPtr, ja0, ja1, ja2, jb0, jb1);
        }

        /// <summary>
        /// The same three handles as SetTemplateWithCenter, without a center point.
        /// </summary>
        public void SetTemplateEdges(Mat a0, Mat a1, Mat a2)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            if (a1 != null)
                a1.ThrowIfDisposed();
            if (a2 != null)
                a2.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            nint ja1 = a1.swigCPtr;
            nint ja2 = a2.swigCPtr;
            NativeSetTemplateEdges(cPtr, ja0, ja1, ja2);
        }

        /// <summary>
        /// This binds detect_10 with three handles. The method names do not follow the native
        /// overload numbers, so check the entry point when changing one.
        /// </summary>
        public void DetectWithOutputs(Mat a0, Mat a1, Mat a2)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            if (a1 != null)
                a1.ThrowIfDisposed();
            if (a2 != null)
                a2.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            nint ja1 = a1.swigCPtr;
            nint ja2 = a2.swigCPtr;
            NativeDetectWithVotes(cPtr, ja0, ja1, ja2);
        }

        /// <summary>
        /// Binds detect_11, the two-handle overload.
        /// </summary>
        public void DetectPositions(Mat a0, Mat a1)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            if (a1 != null)
                a1.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            nint ja1 = a1.swigCPtr;
            NativeDetect(cPtr, ja0, ja1);
        }

        /// <summary>
        /// Binds detect_12, the widest overload. The five handles are sent strictly in argument
        /// order.
        /// </summary>
        public void DetectWithPositionsAndVotes(Mat a0, Mat a1, Mat a2, Mat a3, Mat a4)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            if (a1 != null)
                a1.ThrowIfDisposed();
            if (a2 != null)
                a2.ThrowIfDisposed();
            if (a3 != null)
                a3.ThrowIfDisposed();
            if (a4 != null)
                a4.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            nint ja1 = a1.swigCPtr;
            nint ja2 = a2.swigCPtr;
            nint ja3 = a3.swigCPtr;
            nint ja4 = a4.swigCPtr;
            NativeDetectEdgesWithVotes(cPtr, ja0, ja1, ja2, ja3, ja4);
        }

        /// <summary>
        /// Binds detect_13 with four handles in argument order.
        /// </summary>
        public void DetectWithCannyEdges(Mat a0, Mat a1, Mat a2, Mat a3)
        {
            this.ThrowIfDisposed();
            if (a0 != null)
                a0.ThrowIfDisposed();
            if (a1 != null)
                a1.ThrowIfDisposed();
            if (a2 != null)
                a2.ThrowIfDisposed();
            if (a3 != null)
                a3.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = a0.swigCPtr;
            nint ja1 = a1.swigCPtr;
            nint ja2 = a2.swigCPtr;
            nint ja3 = a3.swigCPtr;
            NativeDetectEdges(cPtr, ja0, ja1, ja2, ja3);
        }

        /// <summary>
        /// The value reaches native unchecked. Any rule tying the low and high Canny thresholds
        /// together is left to the native side.
        /// </summary>
        public void SetCannyLowThresh(int a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            int jb0 = a0;
            NativeSetCannyLowThresh(ja0, jb0);
        }

        public int GetCannyLowThresh()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            int __ret = NativeGetCannyLowThresh(cPtr);
            return __ret;
        }

        public void SetCannyHighThresh(int a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            int jb0 = a0;
            NativeSetCannyHighThresh(ja0, jb0);
        }

        public int GetCannyHighThresh()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            int __ret = NativeGetCannyHighThresh(cPtr);
            return __ret;
        }

        /// <summary>
        /// Passed through unchanged. Range checking, if any, happens natively.
        /// </summary>
        public void SetMinDist(double a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            double jb0 = a0;
            NativeSetMinDist(ja0, jb0);
        }

        public double GetMinDist()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            double __ret = NativeGetMinDist(cPtr);
            return __ret;
        }

        /// <summary>
        /// Passed through unchanged. Range checking, if any, happens natively.
        /// </summary>
        public void SetDp(double a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            double jb0 = a0;
            NativeSetDp(ja0, jb0);
        }

        public double GetDp()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            double __ret = NativeGetDp(cPtr);
            return __ret;
        }

        /// <summary>
        /// Passed through unchanged. Range checking, if any, happens natively.
        /// </summary>
        public void SetMaxBufferSize(int a0)
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            nint ja0 = cPtr;
            int jb0 = a0;
            NativeSetMaxBufferSize(ja0, jb0);
        }

        public int GetMaxBufferSize()
        {
            this.ThrowIfDisposed();
            nint cPtr = swigCPtr;
            int __ret = NativeGetMaxBufferSize(cPtr);
            return __ret;
        }

    }
}
