/*
 * Extends the disparity filter wrapper with tuning values held by the native object. Lambda and
 * sigma color are doubles, and the LRC threshold and depth discontinuity radius are ints, each
 * read and written through paired getter and setter calls. It also returns two values from the
 * native side: a confidence map wrapped as a new Mat, and a rectangle rebuilt from four doubles.
 * Every method checks that the wrapper is not disposed before using nativeObj, and Dispose frees
 * the handle through this class's own delete before DisparityFilter's cleanup runs.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    public class DisparityWLSFilter : DisparityFilter
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_getLambda_10")]
        internal static extern double ximgproc_DisparityWLSFilter_getLambda_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_setLambda_10")]
        internal static extern void ximgproc_DisparityWLSFilter_setLambda_10(IntPtr p0, double p1);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_getSigmaColor_10")]
        internal static extern double ximgproc_DisparityWLSFilter_getSigmaColor_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_setSigmaColor_10")]
        internal static extern void ximgproc_DisparityWLSFilter_setSigmaColor_10(IntPtr p0, double p1);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_getLRCthresh_10")]
        internal static extern int ximgproc_DisparityWLSFilter_getLRCthresh_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_setLRCthresh_10")]
        internal static extern void ximgproc_DisparityWLSFilter_setLRCthresh_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_getDepthDiscontinuityRadius_10")]
        internal static extern int ximgproc_DisparityWLSFilter_getDepthDiscontinuityRadius_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_setDepthDiscontinuityRadius_10")]
        internal static extern void ximgproc_DisparityWLSFilter_setDepthDiscontinuityRadius_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_getConfidenceMap_10")]
        internal static extern IntPtr ximgproc_DisparityWLSFilter_getConfidenceMap_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_getROI_10")]
        internal static extern void ximgproc_DisparityWLSFilter_getROI_10(IntPtr p0, double[] p1);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityWLSFilter_delete")]
        internal static extern void ximgproc_DisparityWLSFilter_delete(IntPtr p0);

        /// <summary>
        /// Zeroing nativeObj here matters because base.Dispose is DisparityFilter.Dispose, which
        /// would otherwise delete the same handle again with DisparityFilterDelete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled(this))
                {
                    if (this.nativeObj != IntPtr.Zero)
                    {
                        SharedInstances.DisparityWLSFilterDelete(this.nativeObj);
                    }

                    this.nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal DisparityWLSFilter(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Builds the subclass wrapper around an address with no zero check. It has its own name
        /// because the inherited static FromPointer returns a DisparityFilter.
        /// </summary>
        public static DisparityWLSFilter FromPointer21(IntPtr addr)
        {
            return new DisparityWLSFilter(addr);
        }

        public double GetLambda()
        {
            SharedInstances.ThrowIfDisposed(this);
            return SharedInstances.DisparityWLSFilterGetLambda(this.nativeObj);
        }

        /// <summary>
        /// Setters pass values straight through, and no range check is applied here to lambda,
        /// sigma color, threshold or radius.
        /// </summary>
        public void SetLambda(double lambda)
        {
            SharedInstances.ThrowIfDisposed(this);
            SharedInstances.DisparityWLSFilterSetLambda(this.nativeObj, lambda);
        }

        public double GetSigmaColor()
        {
            SharedInstances.ThrowIfDisposed(this);
            return SharedInstances.DisparityWLSFilterGetSigmaColor(this.nativeObj);
        }

        public void SetSigmaColor(double sigmaColor)
        {
            SharedInstances.ThrowIfDisposed(this);
            SharedInstances.DisparityWLSFilterSetSigmaColor(this.nativeObj, sigmaColor);
        }

        public int GetLRCThresh()
        {
            SharedInstances.ThrowIfDisposed(this);
            return SharedInstances.DisparityWLSFilterGetLRCThresh(this.nativeObj);
        }

        public void SetLRCThresh(int lrcThresh)
        {
            SharedInstances.ThrowIfDisposed(this);
            SharedInstances.DisparityWLSFilterSetLRCThresh(this.nativeObj, lrcThresh);
        }

        public int GetDepthDiscontinuityRadius()
        {
            SharedInstances.ThrowIfDisposed(this);
            return SharedInstances.DisparityWLSFilterGetDepthDiscontinuityRadius(this.nativeObj);
        }

        public void SetDepthDiscontinuityRadius(int radius)
        {
            SharedInstances.ThrowIfDisposed(this);
            SharedInstances.DisparityWLSFilterSetDepthDiscontinuityRadius(this.nativeObj, radius);
        }

        public Mat GetConfidenceMap()
        {
            SharedInstances.ThrowIfDisposed(this);
            // The native pointer goes through ThrowIfNullPointer before it is wrapped, and a new
            // Mat wrapper object is created on every call.
            IntPtr map = SharedInstances.DisparityWLSFilterGetConfidenceMap(this.nativeObj);
            return new Mat(SharedInstances.ThrowIfNullPointer(map));
        }

        public PrivaNor.OpenCVForUnity.CoreModule.Rect GetROI()
        {
            SharedInstances.ThrowIfDisposed(this);
            // The native call fills this four-element buffer, which then goes to the Rect
            // constructor that takes a double array. A fresh buffer on each call keeps the results
            // of separate calls apart.
            double[] values = new double[4];
            SharedInstances.DisparityWLSFilterGetROI(this.nativeObj, values);
            return new PrivaNor.OpenCVForUnity.CoreModule.Rect(values);
        }
    }
}
