/*
 * Wraps a native edge-boxes object. Given an edge map and an orientation map, it writes bounding
 * boxes, and optionally their scores, into containers the caller supplies. Its tuning values live
 * on the native object and are reached through get and set pairs, each a guarded pass-through to
 * one extern function. Because the settings are held natively, the values set before
 * GetBoundingBoxes are the ones that call works with. Every instance method calls ThrowIfDisposed
 * before it touches nativeObj, and Dispose frees the native object and clears the handle.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    //javadoc:EdgeBoxes
    public class EdgeBoxes : Algorithm
    {

        /// <summary>
        /// Same release order as the other wrappers: delete the native edge-boxes object only when
        /// IsEnabledDispose allows it, then always hand over to the base Dispose through finally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    // The zero-handle check and the reset below let Dispose run more than once
                    // without a second delete.
                    if (nativeObj != IntPtr.Zero)
                        ximgproc_EdgeBoxes_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// Only adopts an existing address through the base constructor; FromNative is the public
        /// way in and returns the EdgeBoxes type.
        /// </summary>
        protected internal EdgeBoxes(IntPtr addr) : base(addr) { }


        // internal usage only
        public static new EdgeBoxes FromNative(IntPtr addr) { return new EdgeBoxes(addr); }
        //
        // C++:  void cv::ximgproc::EdgeBoxes::getBoundingBoxes(Mat edge_map, Mat orientation_map,
        // vector_Rect& boundingBox, Mat& scores)
        //

        //javadoc: EdgeBoxes::getBoundingBoxes(edge_map, orientation_map, boundingBox, scores)
        public void GetBoundingBoxes(Mat edge_map, Mat orientation_map, RectMatrix boundingBox, Mat scores)
        {
            // Checks run on the instance first and then on the arguments in order, so when several
            // are disposed, the first one in this order stops the call.
            ThrowIfDisposed();
            // Null arguments skip their checks, but the native call below reads nativeObj from all
            // four. Any null input, scores included, therefore fails with a NullReferenceException
            // in managed code and never reaches the native side.
            if (edge_map != null) edge_map.ThrowIfDisposed();
            if (orientation_map != null) orientation_map.ThrowIfDisposed();
            if (boundingBox != null) boundingBox.ThrowIfDisposed();
            if (scores != null) scores.ThrowIfDisposed();
            // boundingBox and scores are outputs: the native function writes through their
            // handles, so the caller reads results from the same RectMatrix and Mat it passed in.
            // The RectMatrix is sent as a matrix handle.
            ximgproc_EdgeBoxes_getBoundingBoxes_10(nativeObj, edge_map.nativeObj, orientation_map.nativeObj, boundingBox.nativeObj, scores.nativeObj);



        }

        //javadoc: EdgeBoxes::getBoundingBoxes(edge_map, orientation_map, boundingBox)
        public void GetBoundingBoxes(Mat edge_map, Mat orientation_map, RectMatrix boundingBox)
        {
            // Same guards as the four-argument overload, but it calls the _11 entry point, which
            // takes no scores handle; this suits callers who need only the boxes.
            ThrowIfDisposed();
            if (edge_map != null) edge_map.ThrowIfDisposed();
            if (orientation_map != null) orientation_map.ThrowIfDisposed();
            if (boundingBox != null) boundingBox.ThrowIfDisposed();
            // A null edge_map, orientation_map or boundingBox still fails here on the dereference,
            // as in the other overload.
            ximgproc_EdgeBoxes_getBoundingBoxes_11(nativeObj, edge_map.nativeObj, orientation_map.nativeObj, boundingBox.nativeObj);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getAlpha()
        //

        //javadoc: EdgeBoxes::getAlpha()
        public float GetAlpha()
        {
            ThrowIfDisposed();

            // Each getter reads the current native value on every call; this class caches nothing,
            // so a getter always reflects the last setter call that reached the native object.
            float retVal = ximgproc_EdgeBoxes_getAlpha_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setAlpha(float value)
        //

        //javadoc: EdgeBoxes::setAlpha(value)
        public void SetAlpha(float value)
        {
            ThrowIfDisposed();

            // Setters forward the float unchanged, and this side makes no range or NaN check, so
            // negative, zero or NaN values reach native code as given.
            ximgproc_EdgeBoxes_setAlpha_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getBeta()
        //

        //javadoc: EdgeBoxes::getBeta()
        public float GetBeta()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getBeta_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setBeta(float value)
        //

        //javadoc: EdgeBoxes::setBeta(value)
        public void SetBeta(float value)
        {
            ThrowIfDisposed();

            // Like every setter here, it returns nothing, so whether the native side accepted the
            // value can only be seen through the matching getter.
            ximgproc_EdgeBoxes_setBeta_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getEta()
        //

        //javadoc: EdgeBoxes::getEta()
        public float GetEta()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getEta_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setEta(float value)
        //

        //javadoc: EdgeBoxes::setEta(value)
        public void SetEta(float value)
        {
            ThrowIfDisposed();

            // A new value only affects GetBoundingBoxes calls made after it, because the setting
            // is stored on the native object, not passed with each call.
            ximgproc_EdgeBoxes_setEta_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getMinScore()
        //

        //javadoc: EdgeBoxes::getMinScore()
        public float GetMinScore()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getMinScore_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setMinScore(float value)
        //

        //javadoc: EdgeBoxes::setMinScore(value)
        public void SetMinScore(float value)
        {
            ThrowIfDisposed();

            ximgproc_EdgeBoxes_setMinScore_10(nativeObj, value);



        }

        //
        // C++:  int cv::ximgproc::EdgeBoxes::getMaxBoxes()
        //

        //javadoc: EdgeBoxes::getMaxBoxes()
        public int GetMaxBoxes()
        {
            ThrowIfDisposed();

            // MaxBoxes is the only int-valued setting in this class; every other tuning value here
            // is a float.
            int retVal = ximgproc_EdgeBoxes_getMaxBoxes_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setMaxBoxes(int value)
        //

        //javadoc: EdgeBoxes::setMaxBoxes(value)
        public void SetMaxBoxes(int value)
        {
            ThrowIfDisposed();

            // Zero or negative counts are not checked here and pass straight to native code.
            ximgproc_EdgeBoxes_setMaxBoxes_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getEdgeMinMag()
        //

        //javadoc: EdgeBoxes::getEdgeMinMag()
        public float GetEdgeMinMag()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getEdgeMinMag_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setEdgeMinMag(float value)
        //

        //javadoc: EdgeBoxes::setEdgeMinMag(value)
        public void SetEdgeMinMag(float value)
        {
            ThrowIfDisposed();

            // EdgeMinMag, EdgeMergeThr and ClusterMinMag each have their own entry points; setting
            // one leaves the others as they were.
            ximgproc_EdgeBoxes_setEdgeMinMag_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getEdgeMergeThr()
        //

        //javadoc: EdgeBoxes::getEdgeMergeThr()
        public float GetEdgeMergeThr()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getEdgeMergeThr_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setEdgeMergeThr(float value)
        //

        //javadoc: EdgeBoxes::setEdgeMergeThr(value)
        public void SetEdgeMergeThr(float value)
        {
            ThrowIfDisposed();

            ximgproc_EdgeBoxes_setEdgeMergeThr_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getClusterMinMag()
        //

        //javadoc: EdgeBoxes::getClusterMinMag()
        public float GetClusterMinMag()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getClusterMinMag_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setClusterMinMag(float value)
        //

        //javadoc: EdgeBoxes::setClusterMinMag(value)
        public void SetClusterMinMag(float value)
        {
            ThrowIfDisposed();

            ximgproc_EdgeBoxes_setClusterMinMag_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getMaxAspectRatio()
        //

        //javadoc: EdgeBoxes::getMaxAspectRatio()
        public float GetMaxAspectRatio()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getMaxAspectRatio_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setMaxAspectRatio(float value)
        //

        //javadoc: EdgeBoxes::setMaxAspectRatio(value)
        public void SetMaxAspectRatio(float value)
        {
            ThrowIfDisposed();

            // The aspect-ratio and box-area limits are floats, so fractional values are kept as
            // given rather than rounded on this side.
            ximgproc_EdgeBoxes_setMaxAspectRatio_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getMinBoxArea()
        //

        //javadoc: EdgeBoxes::getMinBoxArea()
        public float GetMinBoxArea()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getMinBoxArea_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setMinBoxArea(float value)
        //

        //javadoc: EdgeBoxes::setMinBoxArea(value)
        public void SetMinBoxArea(float value)
        {
            ThrowIfDisposed();

            ximgproc_EdgeBoxes_setMinBoxArea_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getGamma()
        //

        //javadoc: EdgeBoxes::getGamma()
        public float GetGamma()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getGamma_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setGamma(float value)
        //

        //javadoc: EdgeBoxes::setGamma(value)
        public void SetGamma(float value)
        {
            ThrowIfDisposed();

            ximgproc_EdgeBoxes_setGamma_10(nativeObj, value);



        }

        //
        // C++:  float cv::ximgproc::EdgeBoxes::getKappa()
        //

        //javadoc: EdgeBoxes::getKappa()
        public float GetKappa()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeBoxes_getKappa_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeBoxes::setKappa(float value)
        //

        //javadoc: EdgeBoxes::setKappa(value)
        public void SetKappa(float value)
        {
            ThrowIfDisposed();

            // Kappa is the last tuning value; like Gamma, it is forwarded with no conversion.
            ximgproc_EdgeBoxes_setKappa_10(nativeObj, value);



        }


        #region Native Methods

        /// <summary>
        /// The _10 suffix marks the GetBoundingBoxes overload with the extra scores handle; _11
        /// marks the one without it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getBoundingBoxes_10")]
        private static extern void ximgproc_EdgeBoxes_getBoundingBoxes_10(IntPtr nativeObj, IntPtr edge_map_nativeObj, IntPtr orientation_map_nativeObj, IntPtr boundingBox_mat_nativeObj, IntPtr scores_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getBoundingBoxes_11")]
        private static extern void ximgproc_EdgeBoxes_getBoundingBoxes_11(IntPtr nativeObj, IntPtr edge_map_nativeObj, IntPtr orientation_map_nativeObj, IntPtr boundingBox_mat_nativeObj);

        /// <summary>
        /// The float and int values here share a layout with their native counterparts, so, unlike
        /// the interpolator's bool, they need no MarshalAs attribute.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getAlpha_10")]
        private static extern float ximgproc_EdgeBoxes_getAlpha_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setAlpha_10")]
        private static extern void ximgproc_EdgeBoxes_setAlpha_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getBeta_10")]
        private static extern float ximgproc_EdgeBoxes_getBeta_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setBeta_10")]
        private static extern void ximgproc_EdgeBoxes_setBeta_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getEta_10")]
        private static extern float ximgproc_EdgeBoxes_getEta_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setEta_10")]
        private static extern void ximgproc_EdgeBoxes_setEta_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getMinScore_10")]
        private static extern float ximgproc_EdgeBoxes_getMinScore_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setMinScore_10")]
        private static extern void ximgproc_EdgeBoxes_setMinScore_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getMaxBoxes_10")]
        private static extern int ximgproc_EdgeBoxes_getMaxBoxes_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setMaxBoxes_10")]
        private static extern void ximgproc_EdgeBoxes_setMaxBoxes_10(IntPtr nativeObj, int value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getEdgeMinMag_10")]
        private static extern float ximgproc_EdgeBoxes_getEdgeMinMag_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setEdgeMinMag_10")]
        private static extern void ximgproc_EdgeBoxes_setEdgeMinMag_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getEdgeMergeThr_10")]
        private static extern float ximgproc_EdgeBoxes_getEdgeMergeThr_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setEdgeMergeThr_10")]
        private static extern void ximgproc_EdgeBoxes_setEdgeMergeThr_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getClusterMinMag_10")]
        private static extern float ximgproc_EdgeBoxes_getClusterMinMag_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setClusterMinMag_10")]
        private static extern void ximgproc_EdgeBoxes_setClusterMinMag_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getMaxAspectRatio_10")]
        private static extern float ximgproc_EdgeBoxes_getMaxAspectRatio_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setMaxAspectRatio_10")]
        private static extern void ximgproc_EdgeBoxes_setMaxAspectRatio_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getMinBoxArea_10")]
        private static extern float ximgproc_EdgeBoxes_getMinBoxArea_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setMinBoxArea_10")]
        private static extern void ximgproc_EdgeBoxes_setMinBoxArea_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getGamma_10")]
        private static extern float ximgproc_EdgeBoxes_getGamma_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setGamma_10")]
        private static extern void ximgproc_EdgeBoxes_setGamma_10(IntPtr nativeObj, float value);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_getKappa_10")]
        private static extern float ximgproc_EdgeBoxes_getKappa_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_setKappa_10")]
        private static extern void ximgproc_EdgeBoxes_setKappa_10(IntPtr nativeObj, float value);

        /// <summary>
        /// Reached only through Dispose, after its IsEnabledDispose and zero-handle checks.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeBoxes_delete")]
        private static extern void ximgproc_EdgeBoxes_delete(IntPtr nativeObj);

        #endregion

    }
}
