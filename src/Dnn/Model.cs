/*
 * Wraps a native DNN model handle and routes every operation through P/Invoke. The constructors
 * create the native object from a model path and an optional config. The setters push input
 * preprocessing and the backend or target choice, and Predict runs one frame and unpacks the
 * outputs into a list of Mat. Setters that return Model wrap the pointer the native call returns
 * in a fresh managed instance, which lets calls be chained, while SetInputParams returns nothing.
 * All setters and Predict first check that the instance is not disposed. Dispose deletes the
 * native object and zeroes the handle before NativeObject's cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;
using Runtime2;
using PrivaNor.OpenCVForUnity.UtilsModule;
using Size = PrivaNor.OpenCVForUnity.CoreModule.Size;
using Scalar = PrivaNor.OpenCVForUnity.CoreModule.Scalar;

namespace Dnn
{

    public class Model : NativeObject
    {

        /// <summary>
        /// Used by derived types, FromHandle and the chaining setters to adopt a handle that
        /// already exists; it makes no native call of its own.
        /// </summary>
        protected internal Model(IntPtr addr) : base(addr) { }

        /// <summary>
        /// Returns the raw handle without a disposal check, so once Dispose has run with disposing
        /// enabled it yields IntPtr.Zero.
        /// </summary>
        public IntPtr GetHandle()
        {
            return nativeObj;
        }

        /// <summary>
        /// Each call makes a new owner of addr; two wrappers around one handle would both pass it
        /// to DnnModel_delete on Dispose.
        /// </summary>
        public static Model FromHandle(IntPtr addr)
        {
            return new Model(addr);
        }

        //
        // C++:   cv::dnn::Model::Model(string& model,  string& config = "")
        //

        public Model(string model, string config)
        {

            // The pointer from the native constructor is stored as nativeObj only after
            // ThrowIfNullIntPtr has received it.
            nativeObj = ThrowIfNullIntPtr(DnnModel_Model_10(model, config));


            return;

        }

        /// <summary>
        /// Uses a separate native entry for the case without a config, so config keeps its native
        /// default and no empty string is sent from here.
        /// </summary>
        public Model(string model)
        {

            nativeObj = ThrowIfNullIntPtr(DnnModel_Model_11(model));


            return;

        }

        //
        // C++: Model cv::dnn::Model::setInputSize(Size size)
        //

        public Model SetInputSize(Size size)
        {
            ThrowIfDisposed();


            // Size carries its sides as doubles, and they reach the native side as doubles; the
            // int overload goes through a different entry point.
            IntPtr retVal = DnnModel_setInputSize_10(nativeObj, size.width, size.height);


            return new Model(ThrowIfNullIntPtr(retVal));

        }

        public Model SetInputSize(int width, int height)
        {
            ThrowIfDisposed();


            IntPtr retVal = DnnModel_setInputSize_11(nativeObj, width, height);


            // Every chaining setter builds a new Model around whatever handle the native call
            // returns, so a caller that keeps the result holds another managed wrapper next to
            // this one, and that wrapper takes part in Dispose like any other Model.
            return new Model(ThrowIfNullIntPtr(retVal));

        }

        //
        // C++: Model cv::dnn::Model::setInputMean(Scalar mean)
        //

        public Model SetInputMean(Scalar mean)
        {
            ThrowIfDisposed();


            // All four Scalar components are sent in order; for example, a mean of (104, 117, 123,
            // 0) arrives as mean_val0 to mean_val3 = 104, 117, 123, 0.
            IntPtr retVal = DnnModel_setInputMean_10(nativeObj, mean.val[0], mean.val[1], mean.val[2], mean.val[3]);


            return new Model(ThrowIfNullIntPtr(retVal));

        }

        //
        // C++: Model cv::dnn::Model::setInputScale(double scale)
        //

        public Model SetInputScale(double scale)
        {
            ThrowIfDisposed();


            // The scale is forwarded unchanged as a double, with no range check on this side.
            IntPtr retVal = DnnModel_setInputScale_10(nativeObj, scale);


            return new Model(ThrowIfNullIntPtr(retVal));

        }

        public Model SetInputCrop(bool crop)
        {
            ThrowIfDisposed();


            // The native declaration marshals crop as a single byte (UnmanagedType.U1), which
            // matches a C++ bool rather than the four-byte default used for bool in P/Invoke.
            IntPtr retVal = DnnModel_setInputCrop_10(nativeObj, crop);


            return new Model(ThrowIfNullIntPtr(retVal));

        }

        //
        // C++: Model cv::dnn::Model::setInputSwapRB(bool swapRB)
        //

        public Model SetInputSwapRB(bool swapRB)
        {
            ThrowIfDisposed();


            IntPtr retVal = DnnModel_setInputSwapRB_10(nativeObj, swapRB);


            return new Model(ThrowIfNullIntPtr(retVal));

        }

        //
        // C++: void cv::dnn::Model::setInputParams(double scale = 1.0, Size size = Size(), Scalar mean = Scalar(), bool swapRB = false, bool crop = false)
        //

        public void SetInputParams(double scale, Size size, Scalar mean, bool swapRB, bool crop)
        {
            ThrowIfDisposed();


            // Sets all five input parameters in one native call and, unlike the single-value
            // setters, returns nothing and creates no new wrapper.
            DnnModel_setInputParams_10(nativeObj, scale, size.width, size.height, mean.val[0], mean.val[1], mean.val[2], mean.val[3], swapRB, crop);


            return;

        }

        public void SetInputParams(double scale, Size size, Scalar mean, bool swapRB)
        {
            ThrowIfDisposed();


            // Each shorter overload calls its own native entry, so the native defaults fill in the
            // parameters it omits; for example, SetInputParams(1.0, size, mean, true) leaves crop
            // at its native default.
            DnnModel_setInputParams_11(nativeObj, scale, size.width, size.height, mean.val[0], mean.val[1], mean.val[2], mean.val[3], swapRB);


            return;

        }

        public void SetInputParams(double scale, Size size, Scalar mean)
        {
            ThrowIfDisposed();


            DnnModel_setInputParams_12(nativeObj, scale, size.width, size.height, mean.val[0], mean.val[1], mean.val[2], mean.val[3]);


            return;

        }

        public void SetInputParams(double scale, Size size)
        {
            ThrowIfDisposed();


            // With only scale and size given, mean, swapRB and crop all take the native defaults.
            DnnModel_setInputParams_13(nativeObj, scale, size.width, size.height);


            return;

        }

        public void SetInputParams(double scale)
        {
            ThrowIfDisposed();


            // Only scale is sent, and every other input parameter takes its native default.
            DnnModel_setInputParams_14(nativeObj, scale);


            return;

        }

        /// <summary>
        /// This frees nothing: it calls setInputParams with no arguments,
        /// resetting every input parameter to its default. The object stays usable and still needs
        /// Dispose.
        /// </summary>
        public void SetInputParams()
        {
            ThrowIfDisposed();


            DnnModel_setInputParams_15(nativeObj);


            return;

        }

        //
        // C++: void cv::dnn::Model::predict(Mat frame, vector_Mat& outs)
        //

        public void Predict(Mat frame, List<Mat> outs)
        {
            ThrowIfDisposed();
            if (frame != null) frame.ThrowIfDisposed();
            // outs_mat starts empty, the native predict writes every output into it, and
            // Converters then splits it into one Mat per output in outs.
            Mat outs_mat = new Mat();
            DnnModel_predict_10(nativeObj, frame.nativeObj, outs_mat.nativeObj);
            Converters.Mat_to_vector_Mat(outs_mat, outs);
            // Release comes after unpacking, because releasing earlier would leave Converters
            // nothing to read.
            outs_mat.release();
            return;

        }

        //
        // C++: Model cv::dnn::Model::setPreferableBackend(Backend backendId)
        //

        public Model SetPreferableBackend(int backendId)
        {
            ThrowIfDisposed();


            // backendId is passed straight through as an int, and this class does not check
            // whether the value is valid.
            IntPtr retVal = DnnModel_setPreferableBackend_10(nativeObj, backendId);


            return new Model(ThrowIfNullIntPtr(retVal));

        }

        //
        // C++: Model cv::dnn::Model::setPreferableTarget(Target targetId)
        //

        public Model SetPreferableTarget(int targetId)
        {
            ThrowIfDisposed();


            // Same pattern as the backend setter: the int goes through unchecked and the returned
            // handle gets a new wrapper.
            IntPtr retVal = DnnModel_setPreferableTarget_10(nativeObj, targetId);


            return new Model(ThrowIfNullIntPtr(retVal));

        }

        //
        // C++:   void cv::dnn::Model::~Model()
        //

        protected override void Dispose(bool disposing)
        {
            // The finally block keeps base.Dispose running even if DnnModel_delete throws. Zeroing
            // nativeObj after the delete makes a second Dispose skip the native call, and when
            // IsEnabledDispose is false neither step happens, so the handle stays as it was.
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        DnnModel_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Native APi


        // C++:   cv::dnn::Model::Model(string& model,  string& config = "")
        [DllImport("__Internal", EntryPoint = "dnn_Model_Model_10")]
        private static extern IntPtr DnnModel_Model_10(string model, string config);

        // C++:   cv::dnn::Model::Model(string& model,  string& config = "")
        [DllImport("__Internal", EntryPoint = "dnn_Model_Model_11")]
        private static extern IntPtr DnnModel_Model_11(string model);

        /// <summary>
        /// Like the other entries here, this one is resolved through "__Internal", meaning from the
        /// main executable rather than from a separately loaded library.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Model_Model_12")]
        private static extern IntPtr DnnModel_Model_12(IntPtr network_nativeObj);

        // C++: Model cv::dnn::Model::setInputSize(Size size)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputSize_10")]
        private static extern IntPtr DnnModel_setInputSize_10(IntPtr nativeObj, double size_width, double size_height);

        // Model cv::dnn::Model::setInputSize(int width, int height)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputSize_11")]
        private static extern IntPtr DnnModel_setInputSize_11(IntPtr nativeObj, int width, int height);

        // C++: Model cv::dnn::Model::setInputMean(Scalar mean)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputMean_10")]
        private static extern IntPtr DnnModel_setInputMean_10(IntPtr nativeObj, double mean_val0, double mean_val1, double mean_val2, double mean_val3);

        // C++: Model cv::dnn::Model::setInputScale(double scale)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputScale_10")]
        private static extern IntPtr DnnModel_setInputScale_10(IntPtr nativeObj, double scale);

        // Model cv::dnn::Model::setInputCrop(bool crop)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputCrop_10")]
        private static extern IntPtr DnnModel_setInputCrop_10(IntPtr nativeObj, [MarshalAs(UnmanagedType.U1)] bool crop);

        // C++: Model cv::dnn::Model::setInputSwapRB(bool swapRB)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputSwapRB_10")]
        private static extern IntPtr DnnModel_setInputSwapRB_10(IntPtr nativeObj, [MarshalAs(UnmanagedType.U1)] bool swapRB);

        // C++: void cv::dnn::Model::setInputParams(double scale = 1.0, Size size = Size(), Scalar mean = Scalar(), bool swapRB = false, bool crop = false)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputParams_10")]
        private static extern void DnnModel_setInputParams_10(IntPtr nativeObj, double scale, double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3, [MarshalAs(UnmanagedType.U1)] bool swapRB, [MarshalAs(UnmanagedType.U1)] bool crop);

        // void cv::dnn::Model::setInputParams(double scale = 1.0, Size size = Size(), Scalar mean = Scalar(), bool swapRB = false)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputParams_11")]
        private static extern void DnnModel_setInputParams_11(IntPtr nativeObj, double scale, double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3, [MarshalAs(UnmanagedType.U1)] bool swapRB);

        // void cv::dnn::Model::setInputParams(double scale = 1.0, Size size = Size(), Scalar mean = Scalar())
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputParams_12")]
        private static extern void DnnModel_setInputParams_12(IntPtr nativeObj, double scale, double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3);

        // void cv::dnn::Model::setInputParams(double scale = 1.0, Size size = Size())
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputParams_13")]
        private static extern void DnnModel_setInputParams_13(IntPtr nativeObj, double scale, double size_width, double size_height);

        // void cv::dnn::Model::setInputParams(double scale = 1.0)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputParams_14")]
        private static extern void DnnModel_setInputParams_14(IntPtr nativeObj, double scale);

        // void cv::dnn::Model::setInputParams()
        [DllImport("__Internal", EntryPoint = "dnn_Model_setInputParams_15")]
        private static extern void DnnModel_setInputParams_15(IntPtr nativeObj);

        // C++: void cv::dnn::Model::predict(Mat frame, vector_Mat& outs)
        [DllImport("__Internal", EntryPoint = "dnn_Model_predict_10")]
        private static extern void DnnModel_predict_10(IntPtr nativeObj, IntPtr frame_nativeObj, IntPtr outs_mat_nativeObj);

        // C++: Model cv::dnn::Model::setPreferableBackend(Backend backendId)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setPreferableBackend_10")]
        private static extern IntPtr DnnModel_setPreferableBackend_10(IntPtr nativeObj, int backendId);

        // C++: Model cv::dnn::Model::setPreferableTarget(Target targetId)
        [DllImport("__Internal", EntryPoint = "dnn_Model_setPreferableTarget_10")]
        private static extern IntPtr DnnModel_setPreferableTarget_10(IntPtr nativeObj, int targetId);

        /// <summary>
        /// This is the native entry that frees the model; once nativeObj has been zeroed, later
        /// Dispose calls on the same wrapper skip it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Model_delete")]
        private static extern void DnnModel_delete(IntPtr nativeObj);

        #endregion

    }
}
