/*
 * Wraps a native keypoint-estimation model on top of Model. The constructors build the native
 * object from a model path, a path plus config, or another instance's handle, and pass the
 * resulting pointer to Model's handle constructor. Estimate sends a frame, with or without a
 * confidence threshold, and wraps the pointer that the native call returns as a PointMatrix.
 * Dispose frees the native object through this class's own delete entry, then lets Model's Dispose
 * run.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Dnn
{
    public class KeypointsModel : Model
    {

        /// <summary>
        /// Adopts a handle that already exists and makes no native call; when disposing is enabled,
        /// Dispose later passes that same pointer to DnnKeypointsModel_delete.
        /// </summary>
        protected internal KeypointsModel(IntPtr addr) : base(addr) { }

        /// <summary>
        /// Each call creates another owner of addr, so wrap a given handle only once; otherwise two
        /// Dispose calls each reach the native delete with it.
        /// </summary>
        public static KeypointsModel FromHandle2(IntPtr addr) { return new KeypointsModel(addr); }

        //
        // C++:   cv::dnn::KeypointsModel::KeypointsModel(String& model,  String& config = String())
        //

        public KeypointsModel(string model, string config) : base(DnnKeypointsModel_KeypointsModel_10(model, config)) { return; }

        /// <summary>
        /// Uses its own native entry instead of passing an empty config, so config keeps the native
        /// default.
        /// </summary>
        public KeypointsModel(string model) : base(DnnKeypointsModel_KeypointsModel_11(model)) { return; }

        //
        // C++: cv::dnn::KeypointsModel::KeypointsModel(const KeypointsModel& network)
        //

        public KeypointsModel(KeypointsModel network) : base(DnnKeypointsModel_KeypointsModel_12(network.nativeObj)) { return; }

        /// <summary>
        /// Runs keypoint estimation on frame and drops points whose confidence is below thresh.
        /// Returns a new PointMatrix that the caller owns.
        /// </summary>
        public PointMatrix Estimate(Mat frame, float thresh)
        {
            ThrowIfDisposed();

            if (frame != null) { frame.ThrowIfDisposed(); }

            // The frame's handle and thresh go to the native call unchanged, and the returned
            // pointer goes through ThrowIfNullIntPtr before PointMatrix wraps it.
            PointMatrix result = PointMatrix.FromHandle(ThrowIfNullIntPtr(DnnKeypointsModel_estimate_10(nativeObj, frame.nativeObj, thresh)));

            return result;
        }

        /// <summary>
        /// Keypoint estimation using the native default threshold.
        /// </summary>
        public PointMatrix Estimate(Mat frame)
        {
            ThrowIfDisposed();

            if (frame != null) { frame.ThrowIfDisposed(); }

            // Differs from the thresholded overload only in calling the native entry that takes no
            // threshold.
            PointMatrix result = PointMatrix.FromHandle(ThrowIfNullIntPtr(DnnKeypointsModel_estimate_11(nativeObj, frame.nativeObj)));

            return result;
        }

        //
        // C++:   cv::dnn::KeypointsModel::~KeypointsModel()
        //

        protected override void Dispose(bool disposing)
        {
            // The finally block keeps Model's Dispose running even if the native delete throws.
            // Zeroing nativeObj afterwards makes a repeated Dispose skip the delete, and when
            // IsEnabledDispose is false the handle is left untouched.
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        DnnKeypointsModel_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Native APi


        // C++:   cv::dnn::KeypointsModel::KeypointsModel(String& model,  String& config = String())
        [DllImport("__Internal", EntryPoint = "dnn_KeypointsModel_KeypointsModel_10")]
        private static extern IntPtr DnnKeypointsModel_KeypointsModel_10(string model, string config);

        // C++:   cv::dnn::KeypointsModel::KeypointsModel(String& model,  String& config = String())
        [DllImport("__Internal", EntryPoint = "dnn_KeypointsModel_KeypointsModel_11")]
        private static extern IntPtr DnnKeypointsModel_KeypointsModel_11(string model);

        // C++: cv::dnn::KeypointsModel::KeypointsModel(const KeypointsModel& network)
        [DllImport("__Internal", EntryPoint = "dnn_KeypointsModel_KeypointsModel_12")]
        private static extern IntPtr DnnKeypointsModel_KeypointsModel_12(IntPtr network_nativeObj);

        /// <summary>
        /// The "__Internal" name makes these entry points resolve from the main executable rather
        /// than from a separately loaded native library.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_KeypointsModel_estimate_10")]
        private static extern IntPtr DnnKeypointsModel_estimate_10(IntPtr nativeObj, IntPtr frame_nativeObj, float thresh);

        [DllImport("__Internal", EntryPoint = "dnn_KeypointsModel_estimate_11")]
        private static extern IntPtr DnnKeypointsModel_estimate_11(IntPtr nativeObj, IntPtr frame_nativeObj);

        [DllImport("__Internal", EntryPoint = "dnn_KeypointsModel_delete")]
        private static extern void DnnKeypointsModel_delete(IntPtr nativeObj);

        #endregion

    }
}
