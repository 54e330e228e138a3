/*
 * Wraps a native normal Bayes classifier as a StatModel subclass through P/Invoke. Create or
 * either Load overload gets a native pointer and hands it to FromHandle38, and Dispose deletes it.
 * The two PredictProb overloads check that the wrapper and every argument Mat are not disposed,
 * then forward their handles, with or without flags, to separate native entry points and return
 * the native float unchanged.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
using System;
using System.Runtime.InteropServices;
using Interop;

namespace MachineLearning
{
    // C++: class NormalBayesClassifier
    //javadoc: NormalBayesClassifier
    public class NormalBayesClassifier : StatModel
    {
        /// <summary>
        /// Two predictProb entry points: _10 takes flags, and _11 relies on the native default of
        /// 0.
        /// </summary>
        [DllImport("__Internal")]
        private static extern float ml_NormalBayesClassifier_predictProb_10(IntPtr nativeObj, IntPtr inputs_nativeObj, IntPtr outputs_nativeObj, IntPtr outputProbs_nativeObj, int flags);

        [DllImport("__Internal")]
        private static extern float ml_NormalBayesClassifier_predictProb_11(IntPtr nativeObj, IntPtr inputs_nativeObj, IntPtr outputs_nativeObj, IntPtr outputProbs_nativeObj);

        /// <summary>
        /// Returns a raw pointer to a new native classifier, which the managed wrapper then owns.
        /// </summary>
        [DllImport("__Internal")]
        private static extern IntPtr ml_NormalBayesClassifier_create_10();

        [DllImport("__Internal")]
        private static extern IntPtr ml_NormalBayesClassifier_load_10(string filepath, string nodeName);

        [DllImport("__Internal")]
        private static extern IntPtr ml_NormalBayesClassifier_load_11(string filepath);

        /// <summary>
        /// Frees the native classifier; in this class only Dispose calls it.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void ml_NormalBayesClassifier_delete(IntPtr nativeObj);

        // internal usage
        protected override void Dispose(bool disposing)
        {
            // The finally block lets base.Dispose run even if the native delete throws.
            try
            {
                // When IsEnabledDispose is false, the native object is left alive and only
                // base.Dispose runs.
                if (IsEnabledDispose)
                {
                    if (nativeObj != System.IntPtr.Zero)
                        ml_NormalBayesClassifier_delete(nativeObj);

                    // Zeroing the pointer makes a repeated Dispose skip the delete, so the object
                    // is freed at most once.
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes ownership of addr, which Dispose deletes when IsEnabledDispose is set.
        /// </summary>
        protected internal NormalBayesClassifier(IntPtr addr) : base(addr) { }

        // internal usage
        public static NormalBayesClassifier FromHandle38(IntPtr addr) { return new NormalBayesClassifier(addr); }

        //
        // C++:  float cv::ml::NormalBayesClassifier::predictProb(Mat inputs, Mat& outputs, Mat& outputProbs, int flags = 0)
        //

        //javadoc: NormalBayesClassifier::predictProb(inputs, outputs, outputProbs, flags)
        public float PredictProb(Mat inputs, Mat outputs, Mat outputProbs, int flags)
        {
            ThrowIfDisposed();
            // The null tests guard only the disposed checks. inputs, outputs and outputProbs are
            // all dereferenced below, so each must be non-null.
            if (inputs != null) inputs.ThrowIfDisposed();
            if (outputs != null) outputs.ThrowIfDisposed();
            if (outputProbs != null) outputProbs.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            IntPtr inputs_nativeObj = inputs.nativeObj;
            IntPtr outputs_nativeObj = outputs.nativeObj;
            IntPtr outputProbs_nativeObj = outputProbs.nativeObj;
            int param__flags = flags;

            // outputs and outputProbs are passed as handles for the C++ Mat& parameters, and flags
            // is forwarded unchanged.
            float __ret = ml_NormalBayesClassifier_predictProb_10(nativeObject, inputs_nativeObj, outputs_nativeObj, outputProbs_nativeObj, param__flags);

            return __ret;
        }

        //javadoc: NormalBayesClassifier::predictProb(inputs, outputs, outputProbs)
        public float PredictProb(Mat inputs, Mat outputs, Mat outputProbs)
        {
            ThrowIfDisposed();
            if (inputs != null) inputs.ThrowIfDisposed();
            if (outputs != null) outputs.ThrowIfDisposed();
            if (outputProbs != null) outputProbs.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            IntPtr inputs_nativeObj = inputs.nativeObj;
            IntPtr outputs_nativeObj = outputs.nativeObj;
            IntPtr outputProbs_nativeObj = outputProbs.nativeObj;

            // Same handles as the four-argument overload, with flags left to its native default of
            // 0.
            float __ret = ml_NormalBayesClassifier_predictProb_11(nativeObject, inputs_nativeObj, outputs_nativeObj, outputProbs_nativeObj);

            return __ret;
        }


        //
        // C++:  static Ptr_NormalBayesClassifier cv::ml::NormalBayesClassifier::create()
        //

        //javadoc: NormalBayesClassifier::create()
        public static NormalBayesClassifier Create()
        {
            // The result of ExternUtils.ThrowIfNullIntPtr is what FromHandle38 wraps.
            IntPtr ret_val = ml_NormalBayesClassifier_create_10();
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            NormalBayesClassifier retVal = NormalBayesClassifier.FromHandle38(ret_val_1);
            return retVal;
        }


        //
        // C++:  static Ptr_NormalBayesClassifier cv::ml::NormalBayesClassifier::load(String filepath, String nodeName = String())
        //

        //javadoc: NormalBayesClassifier::load(filepath, nodeName)
        public static NormalBayesClassifier Load(string filepath, string nodeName)
        {
            string param__filepath = filepath;
            string param__nodeName = nodeName;
            // nodeName goes through default string marshalling as given, with no managed null
            // check.
            IntPtr ret_val = ml_NormalBayesClassifier_load_10(param__filepath, param__nodeName);
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            NormalBayesClassifier retVal = NormalBayesClassifier.FromHandle38(ret_val_1);
            return retVal;
        }

        //javadoc: NormalBayesClassifier::load(filepath)
        public static NormalBayesClassifier Load(string filepath)
        {
            string param__filepath = filepath;
            // Without nodeName, the native overload applies the String() default from the C++
            // signature.
            IntPtr ret_val = ml_NormalBayesClassifier_load_11(param__filepath);
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            NormalBayesClassifier retVal = NormalBayesClassifier.FromHandle38(ret_val_1);
            return retVal;
        }

    }
}
