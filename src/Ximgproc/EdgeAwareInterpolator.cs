/*
 * Wraps a native edge-aware interpolator object, reached through the nativeObj handle, and exposes
 * its settings as get and set pairs. Each public instance method first calls ThrowIfDisposed. It
 * then passes the handle and its argument to one matching extern function, and getters return the
 * native result unchanged. Dispose releases the native object through
 * ximgproc_EdgeAwareInterpolator_delete and clears the handle. Calls made after that depend on the
 * ThrowIfDisposed check that comes before every native call.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    //javadoc:EdgeAwareInterpolator
    public class EdgeAwareInterpolator : SparseMatchInterpolator
    {

        /// <summary>
        /// Frees the native object first and runs the base cleanup last, so the base class never
        /// runs while this object's native part is still alive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The disposing flag is not consulted, so the explicit path and the finalizer path
                // both delete. When IsEnabledDispose is false, the native object is left alive and
                // nativeObj keeps its value.
                if (IsEnabledDispose)
                {
                    // A zero handle means there is nothing to delete, so a repeated Dispose does
                    // not free the same native object twice.
                    if (nativeObj != IntPtr.Zero)
                        ximgproc_EdgeAwareInterpolator_delete(nativeObj);
                    // The handle is cleared after the delete, so the delete receives the real
                    // address and any later pass sees zero.
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                // Placed in finally so the base cleanup still runs if the native delete throws.
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// Takes an existing native object by address through the base constructor and creates none
        /// itself; FromNative is the public route here.
        /// </summary>
        protected internal EdgeAwareInterpolator(IntPtr addr) : base(addr) { }

        // internal usage only
        public static EdgeAwareInterpolator FromNative(IntPtr addr) { return new EdgeAwareInterpolator(addr); }

        //
        // C++:  void cv::ximgproc::EdgeAwareInterpolator::setCostMap(Mat costMap)
        //

        /**
         * Interface to provide a more detailed cost map to the interpolator.
         *
         * @param costMap a CV_8UC1 matrix, each element represents the pixel cost of current pixel edge crossing
         *  probability.
         */
        //javadoc: EdgeAwareInterpolator::setCostMap(costMap)
        public void SetCostMap(Mat costMap)
        {
            // The instance is checked before its argument, so a disposed interpolator is reported
            // ahead of a disposed cost map.
            ThrowIfDisposed();
            // A null costMap skips this check, but the next line reads costMap.nativeObj, so null
            // ends in a NullReferenceException before any native call. Only the handle crosses to
            // native code.
            if (costMap != null) costMap.ThrowIfDisposed();
            ximgproc_EdgeAwareInterpolator_setCostMap_10(nativeObj, costMap.nativeObj);



        }

        //
        // C++:  void cv::ximgproc::EdgeAwareInterpolator::setK(int _k)
        //

        //javadoc: EdgeAwareInterpolator::setK(_k)
        public void SetK(int _k)
        {
            ThrowIfDisposed();

            // The value is forwarded unchanged, and this side does no range check, so zero or
            // negative values reach native code as given.
            ximgproc_EdgeAwareInterpolator_setK_10(nativeObj, _k);



        }

        //
        // C++:  int cv::ximgproc::EdgeAwareInterpolator::getK()
        //

        //javadoc: EdgeAwareInterpolator::getK()
        public int GetK()
        {
            ThrowIfDisposed();

            // Read from the native object on each call rather than cached here, so it reflects the
            // latest SetK.
            int retVal = ximgproc_EdgeAwareInterpolator_getK_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeAwareInterpolator::setSigma(float _sigma)
        //

        //javadoc: EdgeAwareInterpolator::setSigma(_sigma)
        public void SetSigma(float _sigma)
        {
            ThrowIfDisposed();

            ximgproc_EdgeAwareInterpolator_setSigma_10(nativeObj, _sigma);



        }

        //
        // C++:  float cv::ximgproc::EdgeAwareInterpolator::getSigma()
        //

        //javadoc: EdgeAwareInterpolator::getSigma()
        public float GetSigma()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeAwareInterpolator_getSigma_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeAwareInterpolator::setLambda(float _lambda)
        //

        //javadoc: EdgeAwareInterpolator::setLambda(_lambda)
        public void SetLambda(float _lambda)
        {
            ThrowIfDisposed();

            // Lambda and FGSLambda use separate entry points, so setting one here does not change
            // the other; the same holds for Sigma and FGSSigma.
            ximgproc_EdgeAwareInterpolator_setLambda_10(nativeObj, _lambda);



        }

        //
        // C++:  float cv::ximgproc::EdgeAwareInterpolator::getLambda()
        //

        //javadoc: EdgeAwareInterpolator::getLambda()
        public float GetLambda()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeAwareInterpolator_getLambda_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeAwareInterpolator::setUsePostProcessing(bool _use_post_proc)
        //

        //javadoc: EdgeAwareInterpolator::setUsePostProcessing(_use_post_proc)
        public void SetUsePostProcessing(bool _use_post_proc)
        {
            ThrowIfDisposed();

            // The bool is marshalled as a single byte; see the U1 attribute on its extern
            // declaration.
            ximgproc_EdgeAwareInterpolator_setUsePostProcessing_10(nativeObj, _use_post_proc);



        }

        //
        // C++:  bool cv::ximgproc::EdgeAwareInterpolator::getUsePostProcessing()
        //

        //javadoc: EdgeAwareInterpolator::getUsePostProcessing()
        public bool GetUsePostProcessing()
        {
            ThrowIfDisposed();

            bool retVal = ximgproc_EdgeAwareInterpolator_getUsePostProcessing_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeAwareInterpolator::setFGSLambda(float _lambda)
        //

        //javadoc: EdgeAwareInterpolator::setFGSLambda(_lambda)
        public void SetFGSLambda(float _lambda)
        {
            ThrowIfDisposed();

            ximgproc_EdgeAwareInterpolator_setFGSLambda_10(nativeObj, _lambda);



        }

        //
        // C++:  float cv::ximgproc::EdgeAwareInterpolator::getFGSLambda()
        //

        //javadoc: EdgeAwareInterpolator::getFGSLambda()
        public float GetFGSLambda()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeAwareInterpolator_getFGSLambda_10(nativeObj);



            return retVal;
        }

        //
        // C++:  void cv::ximgproc::EdgeAwareInterpolator::setFGSSigma(float _sigma)
        //

        //javadoc: EdgeAwareInterpolator::setFGSSigma(_sigma)
        public void SetFGSSigma(float _sigma)
        {
            ThrowIfDisposed();

            ximgproc_EdgeAwareInterpolator_setFGSSigma_10(nativeObj, _sigma);



        }

        //
        // C++:  float cv::ximgproc::EdgeAwareInterpolator::getFGSSigma()
        //

        //javadoc: EdgeAwareInterpolator::getFGSSigma()
        public float GetFGSSigma()
        {
            ThrowIfDisposed();

            float retVal = ximgproc_EdgeAwareInterpolator_getFGSSigma_10(nativeObj);



            return retVal;
        }


        #region Native Methods

        /// <summary>
        /// "__Internal" makes the runtime look these entry points up in the running program itself,
        /// not in a separately loaded library, so the native code must be linked into the build.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_setCostMap_10")]
        private static extern void ximgproc_EdgeAwareInterpolator_setCostMap_10(IntPtr nativeObj, IntPtr costMap_nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_setK_10")]
        private static extern void ximgproc_EdgeAwareInterpolator_setK_10(IntPtr nativeObj, int _k);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_getK_10")]
        private static extern int ximgproc_EdgeAwareInterpolator_getK_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_setSigma_10")]
        private static extern void ximgproc_EdgeAwareInterpolator_setSigma_10(IntPtr nativeObj, float _sigma);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_getSigma_10")]
        private static extern float ximgproc_EdgeAwareInterpolator_getSigma_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_setLambda_10")]
        private static extern void ximgproc_EdgeAwareInterpolator_setLambda_10(IntPtr nativeObj, float _lambda);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_getLambda_10")]
        private static extern float ximgproc_EdgeAwareInterpolator_getLambda_10(IntPtr nativeObj);

        /// <summary>
        /// UnmanagedType.U1 marshals the bool as one byte, matching a one-byte native bool instead
        /// of the default four-byte Win32 BOOL.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_setUsePostProcessing_10")]
        private static extern void ximgproc_EdgeAwareInterpolator_setUsePostProcessing_10(IntPtr nativeObj, [MarshalAs(UnmanagedType.U1)] bool _use_post_proc);

        /// <summary>
        /// The return value uses the same one-byte layout, so only that byte is read as the result.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_getUsePostProcessing_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ximgproc_EdgeAwareInterpolator_getUsePostProcessing_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_setFGSLambda_10")]
        private static extern void ximgproc_EdgeAwareInterpolator_setFGSLambda_10(IntPtr nativeObj, float _lambda);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_getFGSLambda_10")]
        private static extern float ximgproc_EdgeAwareInterpolator_getFGSLambda_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_setFGSSigma_10")]
        private static extern void ximgproc_EdgeAwareInterpolator_setFGSSigma_10(IntPtr nativeObj, float _sigma);

        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_getFGSSigma_10")]
        private static extern float ximgproc_EdgeAwareInterpolator_getFGSSigma_10(IntPtr nativeObj);

        /// <summary>
        /// Called only from Dispose, and only when IsEnabledDispose is true and nativeObj is
        /// non-zero.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_EdgeAwareInterpolator_delete")]
        private static extern void ximgproc_EdgeAwareInterpolator_delete(IntPtr nativeObj);

        #endregion

    }
}
