/*
 * Exposes a native OpenCV FaceRecognizerSF instance to C#. A Create overload wraps the pointer
 * returned by a native factory, and the instance methods forward css together with the native
 * pointers of their Interop.Mat arguments. AlignCrop and Feature write into Mats that the caller
 * supplies, and Match returns a double computed from two feature Mats. Going by the parameter
 * names, AlignCrop's aligned_img feeds Feature, and Feature's face_feature results feed Match.
 * Dispose deletes the native object once.
 */
using System;
using System.Runtime.InteropServices;


namespace Objdetect
{
    /// <summary>
    /// Wrapper class of cv::FaceRecognizerSF.
    /// </summary>
    public class FaceRecognizerSF : Runtime2.NativeObject
    {
        #region --IL2CPP Constructor--

        /// <summary>
        /// Frees the native recognizer only when IsEnabledDispose is true and css is non-zero. It
        /// then calls the base Dispose in finally, even if the delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (css != IntPtr.Zero)
                    {
                        FaceRecognizerSF_delete(css);
                    }
                    // Zeroing css stops a repeated Dispose from deleting the same native object
                    // again.
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing: disposing);
            }
        }

        /// <summary>
        /// Takes addr as it is; Create passes the pointer through ThrowIfNullIntPtr first, but
        /// direct callers of FromNativeAddress get no check.
        /// </summary>
        protected internal FaceRecognizerSF(IntPtr addr) : base(addr) { }
        #endregion

        /// <summary>
        /// Returns the pointer without calling ThrowIfDisposed and keeps ownership in this wrapper,
        /// so the value is valid only until the wrapper is disposed.
        /// </summary>
        public IntPtr GetNativeAddress()
        {
            return css;
        }

        // Wraps an existing native pointer.
        public static FaceRecognizerSF FromNativeAddress(IntPtr p)
        {
            // Each wrapper deletes its pointer on Dispose, so a native pointer should have only
            // one wrapper.
            return new FaceRecognizerSF(p);
        }

        //
        // C++:  void cv::FaceRecognizerSF::alignCrop(Mat src_img, Mat face_box, Mat& aligned_img)
        //

        public void AlignCrop(Interop.Mat src_img, Interop.Mat face_box, Interop.Mat aligned_img)
        {
            // Validates this recognizer and every non-null Mat before any call into native code.
            ThrowIfDisposed();
            if (src_img != null) src_img.ThrowIfDisposed();
            if (face_box != null) face_box.ThrowIfDisposed();
            if (aligned_img != null) aligned_img.ThrowIfDisposed();
            // aligned_img is an output: the C++ signature takes it by reference, so native code
            // writes into the Mat the caller supplied instead of returning a new one.
            FaceRecognizerSF_alignCrop_10(css, src_img.css, face_box.css, aligned_img.css);


        }


        //
        // C++:  void cv::FaceRecognizerSF::feature(Mat aligned_img, Mat& face_feature)
        //

        public void Feature(Interop.Mat aligned_img, Interop.Mat face_feature)
        {
            ThrowIfDisposed();
            if (aligned_img != null) aligned_img.ThrowIfDisposed();
            if (face_feature != null) face_feature.ThrowIfDisposed();
            // face_feature is written by native code in the same way, and the caller keeps
            // ownership of both Mats.
            FaceRecognizerSF_feature_10(css, aligned_img.css, face_feature.css);


        }


        //
        // C++:  double cv::FaceRecognizerSF::match(Mat face_feature1, Mat face_feature2, int dis_type)
        //

        public double Match(Interop.Mat face_feature1, Interop.Mat face_feature2, int dis_type)
        {
            ThrowIfDisposed();
            if (face_feature1 != null) face_feature1.ThrowIfDisposed();
            if (face_feature2 != null) face_feature2.ThrowIfDisposed();
            // dis_type is forwarded unchecked to the native call, and the double it returns is
            // passed back unchanged.
            double retVal = FaceRecognizerSF_match_10(css, face_feature1.css, face_feature2.css, dis_type);

            return retVal;
        }


        //
        // C++:  double cv::FaceRecognizerSF::match(Mat face_feature1, Mat face_feature2)
        //

        public double Match(Interop.Mat face_feature1, Interop.Mat face_feature2)
        {
            ThrowIfDisposed();
            if (face_feature1 != null) face_feature1.ThrowIfDisposed();
            if (face_feature2 != null) face_feature2.ThrowIfDisposed();
            // Calls a separate entry point with no dis_type, so the native overload decides which
            // distance to use.
            double retVal = FaceRecognizerSF_match_11(css, face_feature1.css, face_feature2.css);

            return retVal;
        }


        //
        // C++:  static Ptr_FaceRecognizerSF cv::FaceRecognizerSF::create(String model, String config, int backend_id, int target_id)
        //

        public static FaceRecognizerSF Create(string model, string config, int backend_id, int target_id)
        {

            // backend_id and target_id are forwarded unchecked to the native factory.
            FaceRecognizerSF retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceRecognizerSF_create_10(model, config, backend_id, target_id)));

            return retVal;
        }


        //
        // C++:  static Ptr_FaceRecognizerSF cv::FaceRecognizerSF::create(String model, String config, int backend_id = 0)
        //

        public static FaceRecognizerSF Create(string model, string config, int backend_id)
        {

            // Omits target_id, leaving it to the native overload reached through its own entry
            // point.
            FaceRecognizerSF retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceRecognizerSF_create_11(model, config, backend_id)));

            return retVal;
        }


        //
        // C++:  static Ptr_FaceRecognizerSF cv::FaceRecognizerSF::create(String model, String config)
        //

        public static FaceRecognizerSF Create(string model, string config)
        {

            // Only the model and config strings are sent; backend and target come from the native
            // overload.
            FaceRecognizerSF retVal = FromNativeAddress(ThrowIfNullIntPtr(FaceRecognizerSF_create_12(model, config)));

            return retVal;
        }


        /// <summary>
        /// All Mat parameters cross the boundary as raw native pointers read from Interop.Mat.css.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_alignCrop_10")]
        private static extern void FaceRecognizerSF_alignCrop_10(IntPtr nativeObj, IntPtr src_img_nativeObj, IntPtr face_box_nativeObj, IntPtr aligned_img_nativeObj);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_feature_10")]
        private static extern void FaceRecognizerSF_feature_10(IntPtr nativeObj, IntPtr aligned_img_nativeObj, IntPtr face_feature_nativeObj);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_match_10")]
        private static extern double FaceRecognizerSF_match_10(IntPtr nativeObj, IntPtr face_feature1_nativeObj, IntPtr face_feature2_nativeObj, int dis_type);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_match_11")]
        private static extern double FaceRecognizerSF_match_11(IntPtr nativeObj, IntPtr face_feature1_nativeObj, IntPtr face_feature2_nativeObj);

        /// <summary>
        /// The model and config strings use the default string marshaling for DllImport, with no
        /// explicit CharSet.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_create_10")]
        private static extern IntPtr FaceRecognizerSF_create_10(string model, string config, int backend_id, int target_id);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_create_11")]
        private static extern IntPtr FaceRecognizerSF_create_11(string model, string config, int backend_id);

        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_create_12")]
        private static extern IntPtr FaceRecognizerSF_create_12(string model, string config);

        /// <summary>
        /// Called only from Dispose, and css is reset to IntPtr.Zero right after the call.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "objdetect_FaceRecognizerSF_delete")]
        private static extern void FaceRecognizerSF_delete(IntPtr nativeObj);
    }
}
