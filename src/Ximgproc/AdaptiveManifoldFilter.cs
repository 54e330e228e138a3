/*
 * Wraps a native adaptive manifold filter object, kept as the nativeObj handle inherited from
 * Algorithm, behind managed methods. Instances come from Create, which asks the native side for a
 * new object and rejects a null result, or from FromPointer, which wraps an existing address as
 * given. Each public method first checks that this wrapper and every non-null Mat argument are not
 * disposed, then forwards the raw handles through SharedInstances helpers. Dispose releases the
 * native object once and clears the handle.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    public class AdaptiveManifoldFilter : Algorithm
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_AdaptiveManifoldFilter_filter_10")]
        internal static extern void ximgproc_AdaptiveManifoldFilter_filter_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

        [DllImport("__Internal", EntryPoint = "ximgproc_AdaptiveManifoldFilter_filter_11")]
        internal static extern void ximgproc_AdaptiveManifoldFilter_filter_11(IntPtr p0, IntPtr p1, IntPtr p2);

        [DllImport("__Internal", EntryPoint = "ximgproc_AdaptiveManifoldFilter_collectGarbage_10")]
        internal static extern void ximgproc_AdaptiveManifoldFilter_collectGarbage_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_AdaptiveManifoldFilter_create_10")]
        internal static extern IntPtr ximgproc_AdaptiveManifoldFilter_create_10();

        [DllImport("__Internal", EntryPoint = "ximgproc_AdaptiveManifoldFilter_delete")]
        internal static extern void ximgproc_AdaptiveManifoldFilter_delete(IntPtr p0);

        /// <summary>
        /// The native object is deleted only when SharedInstances enables disposal for this object.
        /// The handle is then set to zero so a repeated Dispose call skips the delete. base.Dispose
        /// sits in finally so Algorithm's cleanup still runs if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled(this))
                {
                    if (this.nativeObj != IntPtr.Zero)
                    {
                        SharedInstances.AdaptiveManifoldFilterDelete(this.nativeObj);
                    }

                    this.nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal AdaptiveManifoldFilter(IntPtr addr) : base(addr)
        {
        }

        public static AdaptiveManifoldFilter FromPointer(IntPtr addr)
        {
            return new AdaptiveManifoldFilter(addr);
        }

        public void Filter(Mat src, Mat dst, Mat joint)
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

            if (joint != null)
            {
                SharedInstances.ThrowIfDisposed(joint);
            }

            SharedInstances.AdaptiveManifoldFilterFilter(this.nativeObj, src.nativeObj, dst.nativeObj, joint.nativeObj);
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

            SharedInstances.AdaptiveManifoldFilterFilterTo(this.nativeObj, src.nativeObj, dst.nativeObj);
        }

        public void Free()
        {
            SharedInstances.ThrowIfDisposed(this);
            SharedInstances.AdaptiveManifoldFilterCollectGarbage(this.nativeObj);
        }

        public static AdaptiveManifoldFilter Create()
        {
            IntPtr created = SharedInstances.AdaptiveManifoldFilterCreate();
            // A zero pointer from the native create call goes through ThrowIfNullPointer before it
            // is wrapped, so this path checks the handle where FromPointer does not.
            IntPtr checkedPtr = SharedInstances.ThrowIfNullPointer(created);
            return SharedInstances.AdaptiveManifoldFilterFromPointer(checkedPtr);
        }
    }
}
