/*
 * Wraps a native disparity filter and offers four calls that differ in how many inputs they
 * forward. Apply takes the left disparity map, left view and output map. Refine adds the right
 * disparity map, FilterRoi adds a region of interest, and FilterFull adds the right view as well.
 * Each call checks this wrapper and every non-null Mat for disposal, then passes the raw handles,
 * plus the rectangle as four integers where present, to a SharedInstances helper.
 * DisparityWLSFilter derives from this class, so this Dispose also runs during that subclass's
 * cleanup.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    public class DisparityFilter : Algorithm
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityFilter_filter_10")]
        internal static extern void ximgproc_DisparityFilter_filter_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, int p5, int p6, int p7, int p8, IntPtr p9);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityFilter_filter_11")]
        internal static extern void ximgproc_DisparityFilter_filter_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, int p5, int p6, int p7, int p8);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityFilter_filter_12")]
        internal static extern void ximgproc_DisparityFilter_filter_12(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityFilter_filter_13")]
        internal static extern void ximgproc_DisparityFilter_filter_13(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

        [DllImport("__Internal", EntryPoint = "ximgproc_DisparityFilter_delete")]
        internal static extern void ximgproc_DisparityFilter_delete(IntPtr p0);

        /// <summary>
        /// When the object is a DisparityWLSFilter whose own Dispose already ran with disposal
        /// enabled, nativeObj is zero by now. The nonzero check then skips DisparityFilterDelete,
        /// so the handle is not deleted twice. For a plain DisparityFilter, this method deletes the
        /// handle itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled(this))
                {
                    if (this.nativeObj != IntPtr.Zero)
                    {
                        SharedInstances.DisparityFilterDelete(this.nativeObj);
                    }

                    this.nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal DisparityFilter(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps the given address without a zero check, and the result then owns the handle for
        /// Dispose.
        /// </summary>
        public static DisparityFilter FromPointer(IntPtr addr)
        {
            return new DisparityFilter(addr);
        }

        /// <summary>
        /// The region is not passed as a whole. It is unpacked into its x, y, width and height
        /// fields, in that order, for the native call, and its values are forwarded without any
        /// managed check.
        /// </summary>
        public void FilterFull(Mat disparityMapLeft, Mat leftView, Mat filteredDisparityMap, Mat disparityMapRight, PrivaNor.OpenCVForUnity.CoreModule.Rect roi, Mat rightView)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (disparityMapLeft != null)
            {
                SharedInstances.ThrowIfDisposed(disparityMapLeft);
            }

            if (leftView != null)
            {
                SharedInstances.ThrowIfDisposed(leftView);
            }

            if (filteredDisparityMap != null)
            {
                SharedInstances.ThrowIfDisposed(filteredDisparityMap);
            }

            if (disparityMapRight != null)
            {
                SharedInstances.ThrowIfDisposed(disparityMapRight);
            }

            if (rightView != null)
            {
                SharedInstances.ThrowIfDisposed(rightView);
            }

            SharedInstances.DisparityFilterFilterFull(this.nativeObj, disparityMapLeft.nativeObj, leftView.nativeObj, filteredDisparityMap.nativeObj, disparityMapRight.nativeObj, roi.x, roi.y, roi.width, roi.height, rightView.nativeObj);
        }

        /// <summary>
        /// Same as FilterFull without the right view, with the rectangle unpacked the same way.
        /// </summary>
        public void FilterRoi(Mat disparityMapLeft, Mat leftView, Mat filteredDisparityMap, Mat disparityMapRight, PrivaNor.OpenCVForUnity.CoreModule.Rect roi)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (disparityMapLeft != null)
            {
                SharedInstances.ThrowIfDisposed(disparityMapLeft);
            }

            if (leftView != null)
            {
                SharedInstances.ThrowIfDisposed(leftView);
            }

            if (filteredDisparityMap != null)
            {
                SharedInstances.ThrowIfDisposed(filteredDisparityMap);
            }

            if (disparityMapRight != null)
            {
                SharedInstances.ThrowIfDisposed(disparityMapRight);
            }

            SharedInstances.DisparityFilterFilterRoi(this.nativeObj, disparityMapLeft.nativeObj, leftView.nativeObj, filteredDisparityMap.nativeObj, disparityMapRight.nativeObj, roi.x, roi.y, roi.width, roi.height);
        }

        /// <summary>
        /// Forwards both disparity maps, the left view and the output map, with no region argument.
        /// </summary>
        public void Refine(Mat disparityMapLeft, Mat leftView, Mat filteredDisparityMap, Mat disparityMapRight)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (disparityMapLeft != null)
            {
                SharedInstances.ThrowIfDisposed(disparityMapLeft);
            }

            if (leftView != null)
            {
                SharedInstances.ThrowIfDisposed(leftView);
            }

            if (filteredDisparityMap != null)
            {
                SharedInstances.ThrowIfDisposed(filteredDisparityMap);
            }

            if (disparityMapRight != null)
            {
                SharedInstances.ThrowIfDisposed(disparityMapRight);
            }

            SharedInstances.DisparityFilterRefine(this.nativeObj, disparityMapLeft.nativeObj, leftView.nativeObj, filteredDisparityMap.nativeObj, disparityMapRight.nativeObj);
        }

        /// <summary>
        /// Smallest form: only the left disparity map, the left view and filteredDisparityMap are
        /// passed, as the three handles after this filter's own.
        /// </summary>
        public void Apply(Mat disparityMapLeft, Mat leftView, Mat filteredDisparityMap)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (disparityMapLeft != null)
            {
                SharedInstances.ThrowIfDisposed(disparityMapLeft);
            }

            if (leftView != null)
            {
                SharedInstances.ThrowIfDisposed(leftView);
            }

            if (filteredDisparityMap != null)
            {
                SharedInstances.ThrowIfDisposed(filteredDisparityMap);
            }

            SharedInstances.DisparityFilterApply(this.nativeObj, disparityMapLeft.nativeObj, leftView.nativeObj, filteredDisparityMap.nativeObj);
        }
    }
}
