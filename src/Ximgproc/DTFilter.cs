/*
 * Wraps the native DTFilter object held in the inherited nativeObj handle and offers two filtering
 * calls. Filter also passes an output depth value, while FilterTo leaves it out. Both check that
 * this wrapper and each non-null Mat is not disposed before forwarding the raw handles through
 * SharedInstances. Dispose deletes the native object at most once per nonzero handle and always
 * finishes with Algorithm's own cleanup.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    public class DTFilter : Algorithm
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_DTFilter_filter_10")]
        internal static extern void ximgproc_DTFilter_filter_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3);

        [DllImport("__Internal", EntryPoint = "ximgproc_DTFilter_filter_11")]
        internal static extern void ximgproc_DTFilter_filter_11(IntPtr p0, IntPtr p1, IntPtr p2);

        [DllImport("__Internal", EntryPoint = "ximgproc_DTFilter_delete")]
        internal static extern void ximgproc_DTFilter_delete(IntPtr p0);

        /// <summary>
        /// Zeroing nativeObj after the delete stops a repeated Dispose from deleting the same
        /// native object twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled(this))
                {
                    if (this.nativeObj != IntPtr.Zero)
                    {
                        SharedInstances.DTFilterDelete(this.nativeObj);
                    }

                    this.nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal DTFilter(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps the address as given, without a zero check.
        /// </summary>
        public static DTFilter FromPointer(IntPtr addr)
        {
            return new DTFilter(addr);
        }

        /// <summary>
        /// dDepth reaches the native side unchanged as an int, because no managed check limits its
        /// value.
        /// </summary>
        public void Filter(Mat src, Mat dst, int dDepth)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed(src);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed(dst);
            }

            SharedInstances.DTFilterFilter(this.nativeObj, src.nativeObj, dst.nativeObj, dDepth);
        }

        public void FilterTo(Mat src, Mat dst)
        {
            SharedInstances.ThrowIfDisposed(this);
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed(src);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed(dst);
            }

            SharedInstances.DTFilterFilterTo(this.nativeObj, src.nativeObj, dst.nativeObj);
        }
    }
}
