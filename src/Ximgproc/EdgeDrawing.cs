/*
 * Wraps a native edge-drawing detector. DetectEdges takes an input image, and the other methods
 * copy results into caller Mats or new managed objects, or run line and ellipse detection. On the
 * native side, the edge image, gradient image, segments and line or ellipse results come from the
 * most recent DetectEdges call, so that call comes first. SetParams supplies settings for later
 * detection. Every instance method calls ThrowIfDisposed first, and Dispose deletes the native
 * object and clears the handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    //javadoc:EdgeDrawing
    public class EdgeDrawing : Algorithm
    {

        /// <summary>
        /// Same release pattern as the other wrappers: delete only when enabled and non-zero, clear
        /// the handle, and run the base Dispose in finally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        ximgproc_EdgeDrawing_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }


        protected internal EdgeDrawing(IntPtr addr) : base(addr) { }


        // internal usage only
        public static new EdgeDrawing FromNative(IntPtr addr) { return new EdgeDrawing(addr); }
        //
        // C++:  void cv::ximgproc::EdgeDrawing::detectEdges(Mat src)
        //

        //javadoc: EdgeDrawing::detectEdges(src)
        public void DetectEdges(Mat src)
        {
            ThrowIfDisposed();
            // A null src passes this guard but fails on the dereference below, before native code
            // is reached.
            if (src != null) src.ThrowIfDisposed();
            ximgproc_EdgeDrawing_detectEdges_10(nativeObj, src.nativeObj);



        }

        //
        // C++:  void cv::ximgproc::EdgeDrawing::getEdgeImage(Mat& dst)
        //

        //javadoc: EdgeDrawing::getEdgeImage(dst)
        public void GetEdgeImage(Mat dst)
        {
            ThrowIfDisposed();
            if (dst != null) dst.ThrowIfDisposed();

            // dst is filled by the native side through its handle, so the Mat the caller passed
            // holds the result afterwards.
            ximgproc_EdgeDrawing_getEdgeImage_10(nativeObj, dst.nativeObj);



        }

        //
        // C++:  void cv::ximgproc::EdgeDrawing::getGradientImage(Mat& dst)
        //

        //javadoc: EdgeDrawing::getGradientImage(dst)
        public void GetGradientImage(Mat dst)
        {
            ThrowIfDisposed();
            if (dst != null) dst.ThrowIfDisposed();

            ximgproc_EdgeDrawing_getGradientImage_10(nativeObj, dst.nativeObj);



        }

        //
        // C++:  vector_vector_Point cv::ximgproc::EdgeDrawing::getSegments()
        //

        //javadoc: EdgeDrawing::getSegments()
        public List<PointBuffer> GetSegments()
        {
            ThrowIfDisposed();

            List<PointBuffer> retList = new List<PointBuffer>();
            // The native call returns a handle to a matrix holding the segments; it is passed
            // through ThrowIfNullIntPtr before being wrapped in a Mat.
            IntPtr retList_mat_nativeObj = ximgproc_EdgeDrawing_getSegments_10(nativeObj);
            Mat retListMat = new Mat(ThrowIfNullIntPtr(retList_mat_nativeObj));
            // The converter fills retList from that Mat. The list is created empty just before, so
            // it holds only what the converter adds.
            MatConversion.MatConverter.WrapMatsIntoWrapperC(retListMat, retList);



            return retList;
        }

        //
        // C++:  vector_int cv::ximgproc::EdgeDrawing::getSegmentIndicesOfLines()
        //

        //javadoc: EdgeDrawing::getSegmentIndicesOfLines()
        public IntVector GetSegmentIndicesOfLines()
        {
            ThrowIfDisposed();

            IntPtr retVal_nativeObj = ximgproc_EdgeDrawing_getSegmentIndicesOfLines_10(nativeObj);

            // Unlike GetSegments, the handle goes straight into an IntVector with no intermediate
            // Mat.
            return IntVector.FromHandle(ThrowIfNullIntPtr(retVal_nativeObj));
        }

        //
        // C++:  void cv::ximgproc::EdgeDrawing::detectLines(Mat& lines)
        //

        //javadoc: EdgeDrawing::detectLines(lines)
        public void DetectLines(Mat lines)
        {
            ThrowIfDisposed();
            if (lines != null) lines.ThrowIfDisposed();

            // lines is written by the native side through its handle; a null lines skips the guard
            // but fails on the dereference below.
            ximgproc_EdgeDrawing_detectLines_10(nativeObj, lines.nativeObj);



        }

        //
        // C++:  void cv::ximgproc::EdgeDrawing::detectEllipses(Mat& ellipses)
        //

        //javadoc: EdgeDrawing::detectEllipses(ellipses)
        public void DetectEllipses(Mat ellipses)
        {
            ThrowIfDisposed();
            if (ellipses != null) ellipses.ThrowIfDisposed();

            // ellipses is filled the same way as lines, and the same null behaviour applies.
            ximgproc_EdgeDrawing_detectEllipses_10(nativeObj, ellipses.nativeObj);



        }

        //
        // C++:  void cv::ximgproc::EdgeDrawing::setParams(EdgeDrawing_Params EDParams)
        //

        //javadoc: EdgeDrawing::setParams(EDParams)
        public void SetParams(EdgeDrawingParams EDParams)
        {
            ThrowIfDisposed();
            if (EDParams != null) EDParams.ThrowIfDisposed();
            // EDParams must be non-null, since its handle is read right after the guard; only that
            // handle crosses to native code.
            ximgproc_EdgeDrawing_setParams_10(nativeObj, EDParams.nativeObj);



        }


        #region Native Methods

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_detectEdges_10")]
        private static extern void ximgproc_EdgeDrawing_detectEdges_10(IntPtr nativeObj, IntPtr src_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_getEdgeImage_10")]
        private static extern void ximgproc_EdgeDrawing_getEdgeImage_10(IntPtr nativeObj, IntPtr dst_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_getGradientImage_10")]
        private static extern void ximgproc_EdgeDrawing_getGradientImage_10(IntPtr nativeObj, IntPtr dst_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_getSegments_10")]
        private static extern IntPtr ximgproc_EdgeDrawing_getSegments_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_getSegmentIndicesOfLines_10")]
        private static extern IntPtr ximgproc_EdgeDrawing_getSegmentIndicesOfLines_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_detectLines_10")]
        private static extern void ximgproc_EdgeDrawing_detectLines_10(IntPtr nativeObj, IntPtr lines_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_detectEllipses_10")]
        private static extern void ximgproc_EdgeDrawing_detectEllipses_10(IntPtr nativeObj, IntPtr ellipses_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_setParams_10")]
        private static extern void ximgproc_EdgeDrawing_setParams_10(IntPtr nativeObj, IntPtr EDParams_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeDrawing_delete")]
        private static extern void ximgproc_EdgeDrawing_delete(IntPtr nativeObj);

        #endregion

    }
}
