/*
 * Wraps a native contour fitting object whose handle is kept in the inherited nativeObj field. The
 * two estimate methods check that this wrapper and each non-null Mat is not disposed. They then
 * pass the source, destination and alphaPhiST handles to the native side with a freshly allocated
 * output buffer, and copy one value of that buffer back into the caller's dist array. The size
 * setters and getters forward plain integers to and from the native object. Dispose deletes the
 * native object once and clears the handle.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    public class ContourFitting : Algorithm
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_ContourFitting_estimateTransformation_10")]
        internal static extern void ximgproc_ContourFitting_estimateTransformation_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, double[] p4, [MarshalAs(UnmanagedType.U1)] bool p5);

        [DllImport("__Internal", EntryPoint = "ximgproc_ContourFitting_estimateTransformation_11")]
        internal static extern void ximgproc_ContourFitting_estimateTransformation_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, double[] p4);

        [DllImport("__Internal", EntryPoint = "ximgproc_ContourFitting_setCtrSize_10")]
        internal static extern void ximgproc_ContourFitting_setCtrSize_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "ximgproc_ContourFitting_setFDSize_10")]
        internal static extern void ximgproc_ContourFitting_setFDSize_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "ximgproc_ContourFitting_getCtrSize_10")]
        internal static extern int ximgproc_ContourFitting_getCtrSize_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_ContourFitting_getFDSize_10")]
        internal static extern int ximgproc_ContourFitting_getFDSize_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ximgproc_ContourFitting_delete")]
        internal static extern void ximgproc_ContourFitting_delete(IntPtr p0);

        /// <summary>
        /// Deletion happens only when SharedInstances enables disposal for this object and the
        /// handle is nonzero. Zeroing the handle afterward stops a second delete, and the finally
        /// block keeps Algorithm's cleanup running even if deletion throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled(this))
                {
                    if (this.nativeObj != IntPtr.Zero)
                    {
                        SharedInstances.ContourFittingDelete(this.nativeObj);
                    }

                    this.nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal ContourFitting(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps the given address without checking it for zero, and the new wrapper's Dispose may
        /// later delete it.
        /// </summary>
        public static ContourFitting FromPointer(IntPtr addr)
        {
            return new ContourFitting(addr);
        }

        public void EstimateTransformation(Mat src, Mat dst, Mat alphaPhiST, double[] dist, bool fdContour)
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

            if (alphaPhiST != null)
            {
                SharedInstances.ThrowIfDisposed(alphaPhiST);
            }

            // A new output buffer is allocated on every call, with a length equal to two
            // ResourceConstants settings multiplied together, and it is handed to the native call
            // in place of the caller's array.
            double[] distOut = new double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            // fdContour is passed as a byte, 1 for true and 0 for false.
            byte flag = (byte)(fdContour ? 1 : 0);
            SharedInstances.ContourFittingEstimateTransformation(this.nativeObj, src.nativeObj, dst.nativeObj, alphaPhiST.nativeObj, distOut, flag);
            // When dist is null the native output is discarded. Otherwise only one element is
            // copied, at an index built on both sides from the same constant and
            // ResourceConstants.IntSetting001, so dist must be long enough to hold that index.
            if (dist != null)
            {
                dist[SharedInstances.IntAdd(-770875376, ResourceConstants.IntSetting001)] = distOut[-770875376 + ResourceConstants.IntSetting001];
            }
        }

        /// <summary>
        /// Same flow as EstimateTransformation without the fdContour flag, using the helper that
        /// takes one fewer argument.
        /// </summary>
        public void EstimateTransformationInto(Mat src, Mat dst, Mat alphaPhiST, double[] dist)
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

            if (alphaPhiST != null)
            {
                SharedInstances.ThrowIfDisposed(alphaPhiST);
            }

            double[] distOut = new double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            SharedInstances.ContourFittingEstimateTransformationInto(this.nativeObj, src.nativeObj, dst.nativeObj, alphaPhiST.nativeObj, distOut);
            if (dist != null)
            {
                dist[SharedInstances.IntAdd(-770875376, ResourceConstants.IntSetting001)] = distOut[-770875376 + ResourceConstants.IntSetting001];
            }
        }

        /// <summary>
        /// SetCtrSize and SetFDSize pass n through with no range check here, and GetCtrSize and
        /// GetFDSize read the current values back from the native object.
        /// </summary>
        public void SetCtrSize(int n)
        {
            SharedInstances.ThrowIfDisposed(this);
            SharedInstances.ContourFittingSetCtrSize(this.nativeObj, n);
        }

        public void SetFDSize(int n)
        {
            SharedInstances.ThrowIfDisposed(this);
            SharedInstances.ContourFittingSetFDSize(this.nativeObj, n);
        }

        public int GetCtrSize()
        {
            SharedInstances.ThrowIfDisposed(this);
            return SharedInstances.ContourFittingGetCtrSize(this.nativeObj);
        }

        public int GetFDSize()
        {
            SharedInstances.ThrowIfDisposed(this);
            return SharedInstances.ContourFittingGetFDSize(this.nativeObj);
        }
    }
}
