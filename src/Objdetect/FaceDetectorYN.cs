/*
 * Exposes a native OpenCV FaceDetectorYN instance to C# through P/Invoke entry points. A Create
 * overload calls a native factory, and the returned pointer is wrapped in an instance that keeps
 * it in css. The setters, the getters and Detect call ThrowIfDisposed and then pass css as the
 * first argument to a matching extern function. Input size, score and NMS thresholds and top-k are
 * read and written on the native object. Detect runs on an image Mat and writes into a faces Mat
 * the caller supplies, and Dispose frees the native object.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
using System;
using System.Runtime.InteropServices;


namespace Objdetect
{
    /// <summary>
    /// Wrapper class of cv::FaceDetectorYN.
    /// </summary>
    public class FaceDetectorYN : Runtime2.NativeObject
    {
        #region --IL2CPP Constructor--

        /// <summary>
        /// Releases the native detector and then lets the base class finish its own disposal; the
        /// native delete runs only when IsEnabledDispose is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    // Skips the delete when the pointer is already zero, which is the state left
                    // by an earlier Dispose or by a wrapper built around IntPtr.Zero.
                    if (css != IntPtr.Zero)
                    {
                        FaceDetectorYN_delete(css);
                    }
                    // Clearing css makes a second Dispose skip the delete instead of freeing the
                    // same native object twice, and makes GetNativeAddress return IntPtr.Zero
                    // afterwards.
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                // Runs in finally so the base class disposal still happens if the native delete
                // throws.
                base.Dispose(disposing: disposing);
            }
        }

        /// <summary>
        /// Wraps addr as it is, with no null check; the Create overloads reach this constructor
        /// through FromNativeAddress after ThrowIfNullIntPtr.
        /// </summary>
        protected internal FaceDetectorYN(IntPtr addr) : base(addr) { }
        #endregion

        /// <summary>
        /// Returns the raw pointer without calling ThrowIfDisposed and without giving up ownership.
        /// This wrapper's Dispose can still delete the object, so the value must not be used after
        /// the wrapper is disposed.
        /// </summary>
        public IntPtr GetNativeAddress()
        {
            return css;
        }

        // Wraps an existing native pointer.
        public static FaceDetectorYN FromNativeAddress(IntPtr p)
        {
            // The new wrapper's Dispose deletes p when IsEnabledDispose holds, so each native
            // pointer should be wrapped by only one instance.
            return new FaceDetectorYN(p);
        }

        //
        // C++:  void cv::FaceDetectorYN::setInputSize(Size input_size)
        //

        public void SetInputSize(Size input_size)
        {
            ThrowIfDisposed();
            // The Size is split into separate width and height arguments because the native entry
            // point takes two doubles, not a struct.
            FaceDetectorYN_setInputSize_10(css, input_size.width, input_size.height);
        }


        //
        // C++:  Size cv::FaceDetectorYN::getInputSize()
        //

        public Size GetInputSize()
        {
            ThrowIfDisposed();
            // The native getter writes the two size values into this buffer instead of returning a
            // struct, and the Size constructor then reads them back out.
            double[] tmpArray = new double[2];
            FaceDetectorYN_getInputSize_10(css, tmpArray);
            Size retVal = new Size(tmpArray);
            return retVal;
        }


        //
        // C++:  void cv::FaceDetectorYN::setScoreThreshold(float score_threshold)
        //

        public void SetScoreThreshold(float score_threshold)
        {
            ThrowIfDisposed();
            // The managed side does not check the range of score_threshold; the value is forwarded
            // as it is.
            FaceDetectorYN_setScoreThreshold_10(css, score_threshold);
        }


        //
        // C++:  float cv::FaceDetectorYN::getScoreThreshold()
        //

        public float GetScoreThreshold()
        {
            ThrowIfDisposed();
            float retVal = FaceDetectorYN_getScoreThreshold_10(css);
            return retVal;
        }


        //
        // C++:  void cv::FaceDetectorYN::setNMSThreshold(float nms_threshold)
        //

        public void SetNMSThreshold(float nms_threshold)
        {
            ThrowIfDisposed();
            // The managed side does not check nms_threshold either; it goes straight to the native
            // object.
            FaceDetectorYN_setNMSThreshold_10(css, nms_threshold);
        }


        //
        // C++:  float cv::FaceDetectorYN::getNMSThreshold()
        //

        public float GetNMSThreshold()
        {
            ThrowIfDisposed();
            float retVal = FaceDetectorYN_getNMSThreshold_10(css);
            return retVal;
        }


        //
        // C++:  void cv::FaceDetectorYN::setTopK(int top_k)
        //

        public void SetTopK(int top_k)
        {
            ThrowIfDisposed();
            // top_k is forwarded unchanged, so zero or negative values reach the native object
            // without any check here.
            FaceDetectorYN_setTopK_10(css, top_k);
        }


        //
        // C++:  int cv::FaceDetectorYN::getTopK()
        //

        public int GetTopK()
        {
            ThrowIfDisposed();
            int retVal = FaceDetectorYN_getTopK_10(css);
            return retVal;
        }


        //
        // C++:  int cv::FaceDetectorYN::detect(Mat image, Mat& faces)
        //

        public int Detect(Interop.Mat image, Interop.Mat faces)
        {
            // Checks this detector first, then each Mat that is non-null, before any native call
            // is made.
            ThrowIfDisposed();
            if (image != null) image.ThrowIfDisposed();
            if (faces != null) faces.ThrowIfDisposed();
            // The C++ signature takes faces by reference, so native code writes its results into
            // the Mat the caller passed in. The int it returns is handed straight back.
            int retVal = FaceDetectorYN_detect_10(css, image.css, faces.css);
            return retVal;
        }


        //
        // C++:  static Ptr_FaceDetectorYN cv::FaceDetectorYN::create(String model, String config, Size input_size, float score_threshold = 0.9f, float nms_threshold = 0.3f, int top_k = 5000, int backend_id = 0, int target_id = 0)
        //

        public static FaceDetectorYN Create(string model, string config, Size input_size, float score_threshold, float nms_threshold, int top_k, int backend_id, int target_id)
        {

            // Passes every setting explicitly, and the factory's pointer goes through
            // ThrowIfNullIntPtr before FromNativeAddress wraps it.
            FaceDetectorYN retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceDetectorYN_create_10(model, config, input_size.width, input_size.height, score_threshold, nms_threshold, top_k, backend_id, target_id)));

            return retVal;
        }


        //
        // C++:  static Ptr_FaceDetectorYN cv::FaceDetectorYN::create(String model, String config, Size input_size, float score_threshold = 0.9f, float nms_threshold = 0.3f, int top_k = 5000, int backend_id = 0)
        //

        public static FaceDetectorYN Create(string model, string config, Size input_size, float score_threshold, float nms_threshold, int top_k, int backend_id)
        {

            // Omits target_id by calling a separate entry point, so that value is left to the
            // native overload; the signature comment above lists its default.
            FaceDetectorYN retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceDetectorYN_create_11(model, config, input_size.width, input_size.height, score_threshold, nms_threshold, top_k, backend_id)));

            return retVal;
        }


        //
        // C++:  static Ptr_FaceDetectorYN cv::FaceDetectorYN::create(String model, String config, Size input_size, float score_threshold = 0.9f, float nms_threshold = 0.3f, int top_k = 5000)
        //

        public static FaceDetectorYN Create(string model, string config, Size input_size, float score_threshold, float nms_threshold, int top_k)
        {

            // Leaves backend_id and target_id to the native overload, which is reached through its
            // own entry point.
            FaceDetectorYN retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceDetectorYN_create_12(model, config, input_size.width, input_size.height, score_threshold, nms_threshold, top_k)));

            return retVal;
        }


        //
        // C++:  static Ptr_FaceDetectorYN cv::FaceDetectorYN::create(String model, String config, Size input_size, float score_threshold = 0.9f, float nms_threshold = 0.3f)
        //

        public static FaceDetectorYN Create(string model, string config, Size input_size, float score_threshold, float nms_threshold)
        {

            // Leaves top_k, backend_id and target_id to the native overload.
            FaceDetectorYN retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceDetectorYN_create_13(model, config, input_size.width, input_size.height, score_threshold, nms_threshold)));

            return retVal;
        }


        //
        // C++:  static Ptr_FaceDetectorYN cv::FaceDetectorYN::create(String model, String config, Size input_size, float score_threshold = 0.9f)
        //

        public static FaceDetectorYN Create(string model, string config, Size input_size, float score_threshold)
        {

            // Leaves nms_threshold and every later setting to the native overload.
            FaceDetectorYN retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceDetectorYN_create_14(model, config, input_size.width, input_size.height, score_threshold)));

            return retVal;
        }


        //
        // C++:  static Ptr_FaceDetectorYN cv::FaceDetectorYN::create(String model, String config, Size input_size)
        //

        public static FaceDetectorYN Create(string model, string config, Size input_size)
        {

            // Only the model, config and size are sent; every threshold and limit comes from the
            // native overload.
            FaceDetectorYN retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceDetectorYN_create_15(model, config, input_size.width, input_size.height)));

            return retVal;
        }


        /// <summary>
        /// "__Internal" binds these entry points to symbols linked into the application binary
        /// itself, not to a library loaded separately by name.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_setInputSize_10")]
        private static extern void FaceDetectorYN_setInputSize_10(IntPtr nativeObj, double input_size_width, double input_size_height);

        /// <summary>
        /// retVal is a managed array that the marshaler hands to native code, which writes the two
        /// size values into it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_getInputSize_10")]
        private static extern void FaceDetectorYN_getInputSize_10(IntPtr nativeObj, double[] retVal);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_setScoreThreshold_10")]
        private static extern void FaceDetectorYN_setScoreThreshold_10(IntPtr nativeObj, float score_threshold);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_getScoreThreshold_10")]
        private static extern float FaceDetectorYN_getScoreThreshold_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_setNMSThreshold_10")]
        private static extern void FaceDetectorYN_setNMSThreshold_10(IntPtr nativeObj, float nms_threshold);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_getNMSThreshold_10")]
        private static extern float FaceDetectorYN_getNMSThreshold_10(IntPtr nativeObj);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_setTopK_10")]
        private static extern void FaceDetectorYN_setTopK_10(IntPtr nativeObj, int top_k);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_getTopK_10")]
        private static extern int FaceDetectorYN_getTopK_10(IntPtr nativeObj);

        /// <summary>
        /// Both Mat arguments are raw native pointers taken from Interop.Mat.css.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_detect_10")]
        private static extern int FaceDetectorYN_detect_10(IntPtr nativeObj, IntPtr image_nativeObj, IntPtr faces_nativeObj);

        /// <summary>
        /// Sizes cross the boundary as two doubles and the thresholds as floats, which matches the
        /// C# overloads that call these factories.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_create_10")]
        private static extern IntPtr FaceDetectorYN_create_10(string model, string config, double input_size_width, double input_size_height, float score_threshold, float nms_threshold, int top_k, int backend_id, int target_id);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_create_11")]
        private static extern IntPtr FaceDetectorYN_create_11(string model, string config, double input_size_width, double input_size_height, float score_threshold, float nms_threshold, int top_k, int backend_id);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_create_12")]
        private static extern IntPtr FaceDetectorYN_create_12(string model, string config, double input_size_width, double input_size_height, float score_threshold, float nms_threshold, int top_k);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_create_13")]
        private static extern IntPtr FaceDetectorYN_create_13(string model, string config, double input_size_width, double input_size_height, float score_threshold, float nms_threshold);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_create_14")]
        private static extern IntPtr FaceDetectorYN_create_14(string model, string config, double input_size_width, double input_size_height, float score_threshold);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_create_15")]
        private static extern IntPtr FaceDetectorYN_create_15(string model, string config, double input_size_width, double input_size_height);

        /// <summary>
        /// Called only from Dispose, with a pointer that is reset to IntPtr.Zero right afterwards.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceDetectorYN_delete")]
        private static extern void FaceDetectorYN_delete(IntPtr nativeObj);
    }
}
