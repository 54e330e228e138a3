/*
 * Wraps a native k-nearest-neighbour model as a StatModel subclass by calling functions that are
 * linked into the process through P/Invoke. Each instance holds a pointer in nativeObj. Create and
 * Load get that pointer from native code and hand it to FromHandle36, and Dispose deletes it.
 * Every public instance method calls ThrowIfDisposed first, then copies nativeObj and its
 * arguments into locals, forwards them to the matching extern and returns the native result
 * unchanged. The three FindNearest overloads differ only in how many output Mats they pass, and
 * each uses its own native entry point.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
using System;
using System.Runtime.InteropServices;
using Interop;

namespace MachineLearning
{
    // C++: class KNearest
    //javadoc: KNearest
    public class KNearest : StatModel
    {
        /// <summary>
        /// The "__Internal" library name makes these symbols resolve from the running executable
        /// rather than from a separately loaded library. The instance functions take the native
        /// object pointer as their first argument.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int ml_KNearest_getDefaultK_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_KNearest_setDefaultK_10(IntPtr nativeObj, int K);

        /// <summary>
        /// U1 marshals the native bool return as a single byte instead of the default four-byte
        /// form.
        /// </summary>
        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ml_KNearest_getIsClassifier_10(IntPtr nativeObj);

        /// <summary>
        /// The flag goes in as one byte, matching how the getter's return is marshalled.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void ml_KNearest_setIsClassifier_10(IntPtr nativeObj, [MarshalAs(UnmanagedType.U1)] bool isclassifier);

        [DllImport("__Internal")]
        private static extern int ml_KNearest_getEmax_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_KNearest_setEmax_10(IntPtr nativeObj, int e);

        [DllImport("__Internal")]
        private static extern int ml_KNearest_getAlgorithmType_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_KNearest_setAlgorithmType_10(IntPtr nativeObj, int val);

        /// <summary>
        /// The three findNearest entry points follow the C++ default arguments: _10 takes all three
        /// output Mats, _11 drops dist, and _12 drops both neighborResponses and dist.
        /// </summary>
        [DllImport("__Internal")]
        private static extern float ml_KNearest_findNearest_10(IntPtr nativeObj, IntPtr samples_nativeObj, int k, IntPtr results_nativeObj, IntPtr neighborResponses_nativeObj, IntPtr dist_nativeObj);

        [DllImport("__Internal")]
        private static extern float ml_KNearest_findNearest_11(IntPtr nativeObj, IntPtr samples_nativeObj, int k, IntPtr results_nativeObj, IntPtr neighborResponses_nativeObj);

        [DllImport("__Internal")]
        private static extern float ml_KNearest_findNearest_12(IntPtr nativeObj, IntPtr samples_nativeObj, int k, IntPtr results_nativeObj);

        /// <summary>
        /// Returns a raw pointer to a new native model, which the managed wrapper then owns.
        /// </summary>
        [DllImport("__Internal")]
        private static extern IntPtr ml_KNearest_create_10();

        [DllImport("__Internal")]
        private static extern IntPtr ml_KNearest_load_10(string filepath);

        /// <summary>
        /// Frees the native object; in this class only Dispose calls it.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void ml_KNearest_delete(IntPtr nativeObj);

        // internal usage
        protected override void Dispose(bool disposing)
        {
            // The finally block lets base.Dispose run even if the native delete throws.
            try
            {
                // When IsEnabledDispose is false, the native object is left alive, nativeObj keeps
                // its value, and only base.Dispose runs.
                if (IsEnabledDispose)
                {
                    if (nativeObj != System.IntPtr.Zero)
                        ml_KNearest_delete(nativeObj);

                    // Zeroing the pointer makes a second Dispose skip the delete, so the native
                    // object is freed at most once.
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes ownership of addr: disposing this instance deletes it whenever IsEnabledDispose is
        /// set.
        /// </summary>
        protected internal KNearest(IntPtr addr) : base(addr) { }

        // internal usage
        public static KNearest FromHandle36(IntPtr addr) { return new KNearest(addr); }

        //
        // C++:  int cv::ml::KNearest::getDefaultK()
        //

        //javadoc: KNearest::getDefaultK()
        public int GetDefaultK()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            int __ret = ml_KNearest_getDefaultK_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::KNearest::setDefaultK(int K)
        //

        //javadoc: KNearest::setDefaultK(K)
        public void SetDefaultK(int K)
        {
            ThrowIfDisposed();
            int param__K = K;
            IntPtr nativeObject = this.nativeObj;

            // K is forwarded with no managed range check, so zero or negative values reach native
            // code as given.
            ml_KNearest_setDefaultK_10(nativeObject, param__K);
        }


        //
        // C++:  bool cv::ml::KNearest::getIsClassifier()
        //

        //javadoc: KNearest::getIsClassifier()
        public bool GetIsClassifier()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            bool __ret = ml_KNearest_getIsClassifier_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::KNearest::setIsClassifier(bool isclassifier)
        //

        //javadoc: KNearest::setIsClassifier(isclassifier)
        public void SetIsClassifier(bool isclassifier)
        {
            ThrowIfDisposed();
            bool param__isclassifier = isclassifier;
            IntPtr nativeObject = this.nativeObj;

            ml_KNearest_setIsClassifier_10(nativeObject, param__isclassifier);
        }


        //
        // C++:  int cv::ml::KNearest::getEmax()
        //

        //javadoc: KNearest::getEmax()
        public int GetEmax()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            int __ret = ml_KNearest_getEmax_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::KNearest::setEmax(int e)
        //

        //javadoc: KNearest::setEmax(e)
        public void SetEmax(int e)
        {
            ThrowIfDisposed();
            int param__e = e;
            IntPtr nativeObject = this.nativeObj;

            ml_KNearest_setEmax_10(nativeObject, param__e);
        }


        //
        // C++:  int cv::ml::KNearest::getAlgorithmType()
        //

        //javadoc: KNearest::getAlgorithmType()
        public int GetAlgorithmType()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            int __ret = ml_KNearest_getAlgorithmType_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::KNearest::setAlgorithmType(int val)
        //

        //javadoc: KNearest::setAlgorithmType(val)
        public void SetAlgorithmType(int val)
        {
            ThrowIfDisposed();
            int param__val = val;
            IntPtr nativeObject = this.nativeObj;

            ml_KNearest_setAlgorithmType_10(nativeObject, param__val);
        }


        //
        // C++:  float cv::ml::KNearest::findNearest(Mat samples, int k, Mat& results, Mat& neighborResponses = Mat(), Mat& dist = Mat())
        //

        //javadoc: KNearest::findNearest(samples, k, results, neighborResponses, dist)
        public float FindNearest(Mat samples, int k, Mat results, Mat neighborResponses, Mat dist)
        {
            // The null tests guard only the disposed checks. The nativeObj reads below have no
            // such guard, so samples, results, neighborResponses and dist must all be non-null.
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            if (results != null) results.ThrowIfDisposed();
            if (neighborResponses != null) neighborResponses.ThrowIfDisposed();
            if (dist != null) dist.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            IntPtr samples_nativeObj = samples.nativeObj;
            int param__k = k;
            IntPtr results_nativeObj = results.nativeObj;
            IntPtr neighborResponses_nativeObj = neighborResponses.nativeObj;
            IntPtr dist_nativeObj = dist.nativeObj;

            // The float comes straight from native findNearest, and the three output Mats are
            // passed as handles for the C++ Mat& parameters.
            float __ret = ml_KNearest_findNearest_10(nativeObject, samples_nativeObj, param__k, results_nativeObj, neighborResponses_nativeObj, dist_nativeObj);

            return __ret;
        }

        //javadoc: KNearest::findNearest(samples, k, results, neighborResponses)
        public float FindNearest(Mat samples, int k, Mat results, Mat neighborResponses)
        {
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            if (results != null) results.ThrowIfDisposed();
            if (neighborResponses != null) neighborResponses.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            IntPtr samples_nativeObj = samples.nativeObj;
            int param__k = k;
            IntPtr results_nativeObj = results.nativeObj;
            IntPtr neighborResponses_nativeObj = neighborResponses.nativeObj;

            // Same as the five-Mat overload without dist, which the native side takes from its
            // Mat() default.
            float __ret = ml_KNearest_findNearest_11(nativeObject, samples_nativeObj, param__k, results_nativeObj, neighborResponses_nativeObj);

            return __ret;
        }

        //javadoc: KNearest::findNearest(samples, k, results)
        public float FindNearest(Mat samples, int k, Mat results)
        {
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            if (results != null) results.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            // Both samples and results are dereferenced here, so neither may be null.
            IntPtr samples_nativeObj = samples.nativeObj;
            int param__k = k;
            IntPtr results_nativeObj = results.nativeObj;

            // Only results is passed, and neighbour responses and distances fall back to native
            // defaults.
            float __ret = ml_KNearest_findNearest_12(nativeObject, samples_nativeObj, param__k, results_nativeObj);

            return __ret;
        }


        //
        // C++:  static Ptr_KNearest cv::ml::KNearest::create()
        //

        //javadoc: KNearest::create()
        public static KNearest Create()
        {
            // Allocates a fresh native model, and the returned wrapper must be disposed to release
            // it.
            IntPtr ret_val = ml_KNearest_create_10();
            // The raw pointer goes through ExternUtils.ThrowIfNullIntPtr, and its return value,
            // not ret_val, is what gets wrapped.
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            KNearest retVal = KNearest.FromHandle36(ret_val_1);
            return retVal;
        }


        //
        // C++:  static Ptr_KNearest cv::ml::KNearest::load(String filepath)
        //

        //javadoc: KNearest::load(filepath)
        public static KNearest Load(string filepath)
        {
            string param__filepath = filepath;
            // The path string is marshalled with default string marshalling, and the managed side
            // does no existence check.
            IntPtr ret_val = ml_KNearest_load_10(param__filepath);
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            KNearest retVal = KNearest.FromHandle36(ret_val_1);
            return retVal;
        }

    }
}
