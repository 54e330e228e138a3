/*
 * Wraps a native logistic-regression model as a StatModel subclass through P/Invoke. The pointer
 * in nativeObj comes from Create or one of the two Load overloads via FromHandle37, and Dispose
 * deletes it. Scalar getters and setters forward ints and doubles as they are. TermCriteria
 * travels as three values: the setter flattens it into arguments, and the getter has native code
 * fill a three-element array that is then rebuilt into a struct. The three predict overloads
 * override StatModel methods, so calls made through a StatModel reference reach these native entry
 * points.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
using System;
using System.Runtime.InteropServices;
using Interop;

namespace MachineLearning
{
    // C++: class LogisticRegression
    //javadoc: LogisticRegression
    public class LogisticRegression : StatModel
    {
        /// <summary>
        /// The instance functions take the native object pointer first and resolve from the
        /// executable through "__Internal".
        /// </summary>
        [DllImport("__Internal")]
        private static extern double ml_LogisticRegression_getLearningRate_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_setLearningRate_10(IntPtr nativeObj, double val);

        [DllImport("__Internal")]
        private static extern int ml_LogisticRegression_getIterations_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_setIterations_10(IntPtr nativeObj, int val);

        [DllImport("__Internal")]
        private static extern int ml_LogisticRegression_getRegularization_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_setRegularization_10(IntPtr nativeObj, int val);

        [DllImport("__Internal")]
        private static extern int ml_LogisticRegression_getTrainMethod_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_setTrainMethod_10(IntPtr nativeObj, int val);

        [DllImport("__Internal")]
        private static extern int ml_LogisticRegression_getMiniBatchSize_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_setMiniBatchSize_10(IntPtr nativeObj, int val);

        /// <summary>
        /// Fills a caller-supplied double array instead of returning a struct, because a managed
        /// double[] is pinned for the call and native writes into it are visible afterwards.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_getTermCriteria_10(IntPtr nativeObj, double[] retVal);

        /// <summary>
        /// Receives TermCriteria flattened into its type, maxCount and epsilon fields.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_setTermCriteria_10(IntPtr nativeObj, int val_type, int val_maxCount, double val_epsilon);

        /// <summary>
        /// Three predict entry points match the C++ defaults: _10 takes results and flags, _11
        /// drops flags, and _12 takes only the input Mat.
        /// </summary>
        [DllImport("__Internal")]
        private static extern float ml_LogisticRegression_predict_10(IntPtr nativeObj, IntPtr samples_nativeObj, IntPtr results_nativeObj, int flags);

        [DllImport("__Internal")]
        private static extern float ml_LogisticRegression_predict_11(IntPtr nativeObj, IntPtr samples_nativeObj, IntPtr results_nativeObj);

        [DllImport("__Internal")]
        private static extern float ml_LogisticRegression_predict_12(IntPtr nativeObj, IntPtr inputs_nativeObj);

        /// <summary>
        /// Returns a pointer to a native Mat holding the learnt parameters, which GetLearntThetas
        /// wraps.
        /// </summary>
        [DllImport("__Internal")]
        private static extern IntPtr ml_LogisticRegression_get_1learnt_1thetas_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern IntPtr ml_LogisticRegression_create_10();

        /// <summary>
        /// Both load variants return a raw pointer to a new native model, and the one-argument form
        /// leaves nodeName to its native default.
        /// </summary>
        [DllImport("__Internal")]
        private static extern IntPtr ml_LogisticRegression_load_10(string filepath, string nodeName);

        [DllImport("__Internal")]
        private static extern IntPtr ml_LogisticRegression_load_11(string filepath);

        /// <summary>
        /// Frees the native model; in this class only Dispose calls it.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void ml_LogisticRegression_delete(IntPtr nativeObj);

        // internal usage
        protected override void Dispose(bool disposing)
        {
            // The finally block lets base.Dispose run even if the native delete throws.
            try
            {
                // With IsEnabledDispose false, the native model stays alive and nativeObj is not
                // cleared.
                if (IsEnabledDispose)
                {
                    if (nativeObj != System.IntPtr.Zero)
                        ml_LogisticRegression_delete(nativeObj);
                    // Clearing the pointer stops a repeated Dispose from deleting the same native
                    // object twice.
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes ownership of addr, and Dispose deletes it when IsEnabledDispose is set.
        /// </summary>
        protected internal LogisticRegression(IntPtr addr) : base(addr) { }

        // internal usage
        public static LogisticRegression FromHandle37(IntPtr addr) { return new LogisticRegression(addr); }

        //
        // C++:  double cv::ml::LogisticRegression::getLearningRate()
        //

        //javadoc: LogisticRegression::getLearningRate()
        public double GetLearningRate()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            double __ret = ml_LogisticRegression_getLearningRate_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::LogisticRegression::setLearningRate(double val)
        //

        //javadoc: LogisticRegression::setLearningRate(val)
        public void SetLearningRate(double val)
        {
            ThrowIfDisposed();
            double param__val = val;
            IntPtr nativeObject = this.nativeObj;

            // The rate is passed through with no managed range check, so zero or negative values
            // reach native code unchanged.
            ml_LogisticRegression_setLearningRate_10(nativeObject, param__val);
        }


        //
        // C++:  int cv::ml::LogisticRegression::getIterations()
        //

        //javadoc: LogisticRegression::getIterations()
        public int GetIterations()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            int __ret = ml_LogisticRegression_getIterations_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::LogisticRegression::setIterations(int val)
        //

        //javadoc: LogisticRegression::setIterations(val)
        public void SetIterations(int val)
        {
            ThrowIfDisposed();
            int param__val = val;
            IntPtr nativeObject = this.nativeObj;

            // The iteration count is forwarded as given, and no managed code rejects zero or
            // negative counts.
            ml_LogisticRegression_setIterations_10(nativeObject, param__val);
        }


        //
        // C++:  int cv::ml::LogisticRegression::getRegularization()
        //

        //javadoc: LogisticRegression::getRegularization()
        public int GetRegularization()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            int __ret = ml_LogisticRegression_getRegularization_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::LogisticRegression::setRegularization(int val)
        //

        //javadoc: LogisticRegression::setRegularization(val)
        public void SetRegularization(int val)
        {
            ThrowIfDisposed();
            int param__val = val;
            IntPtr nativeObject = this.nativeObj;

            // The int is passed as is, and its meaning as a regularization setting is decided
            // natively.
            ml_LogisticRegression_setRegularization_10(nativeObject, param__val);
        }


        //
        // C++:  int cv::ml::LogisticRegression::getTrainMethod()
        //

        //javadoc: LogisticRegression::getTrainMethod()
        public int GetTrainMethod()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            int __ret = ml_LogisticRegression_getTrainMethod_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::LogisticRegression::setTrainMethod(int val)
        //

        //javadoc: LogisticRegression::setTrainMethod(val)
        public void SetTrainMethod(int val)
        {
            ThrowIfDisposed();
            int param__val = val;
            IntPtr nativeObject = this.nativeObj;

            // The training method is an int code forwarded unchanged, with no managed enum check.
            ml_LogisticRegression_setTrainMethod_10(nativeObject, param__val);
        }


        //
        // C++:  int cv::ml::LogisticRegression::getMiniBatchSize()
        //

        //javadoc: LogisticRegression::getMiniBatchSize()
        public int GetMiniBatchSize()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            int __ret = ml_LogisticRegression_getMiniBatchSize_10(nativeObject);

            return __ret;
        }


        //
        // C++:  void cv::ml::LogisticRegression::setMiniBatchSize(int val)
        //

        //javadoc: LogisticRegression::setMiniBatchSize(val)
        public void SetMiniBatchSize(int val)
        {
            ThrowIfDisposed();
            int param__val = val;
            IntPtr nativeObject = this.nativeObj;

            // The batch size is forwarded unchecked, and native code decides whether it matters
            // for the chosen training method.
            ml_LogisticRegression_setMiniBatchSize_10(nativeObject, param__val);
        }


        //
        // C++:  TermCriteria cv::ml::LogisticRegression::getTermCriteria()
        //

        //javadoc: LogisticRegression::getTermCriteria()
        public TermCriteria GetTermCriteria()
        {
            ThrowIfDisposed();
            // Three slots, one per TermCriteria field that SetTermCriteria sends (type, maxCount,
            // epsilon). A fresh array per call keeps concurrent getters from sharing a buffer.
            double[] retVal = new double[3];
            IntPtr nativeObject = this.nativeObj;
            // retVal_out is the same array reference, so the TermCriteria built below reads what
            // native code wrote.
            double[] retVal_out = retVal;
            ml_LogisticRegression_getTermCriteria_10(nativeObject, retVal_out);
            return new TermCriteria(retVal);
        }


        //
        // C++:  void cv::ml::LogisticRegression::setTermCriteria(int val_type, int val_maxCount, double val_epsilon)
        //

        //javadoc: LogisticRegression::setTermCriteria(val)
        public void SetTermCriteria(TermCriteria val)
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            // The struct is split into scalars because the native setter takes type, maxCount and
            // epsilon as separate arguments, with epsilon kept as a double.
            int val_type = val.type;
            int val_maxCount = val.maxCount;
            double val_epsilon = val.epsilon;

            ml_LogisticRegression_setTermCriteria_10(nativeObject, val_type, val_maxCount, val_epsilon);
        }


        //
        // C++:  float cv::ml::LogisticRegression::predict(Mat samples, Mat& results = Mat(), int flags = 0)
        //

        //javadoc: LogisticRegression::predict(samples, results, flags)
        public override float PredictResponse(Mat samples, Mat results, int flags)
        {
            // Overrides StatModel's three-argument predict, so a StatModel reference to this
            // object calls the logistic-regression entry point.
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            if (results != null) results.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            // samples and results are dereferenced without a null guard, so both must be non-null.
            IntPtr samples_nativeObj = samples.nativeObj;
            IntPtr results_nativeObj = results.nativeObj;
            int param__flags = flags;

            // flags is forwarded unchanged, and 0 matches the C++ default shown above.
            float __ret = ml_LogisticRegression_predict_10(nativeObject, samples_nativeObj, results_nativeObj, param__flags);

            return __ret;
        }

        //javadoc: LogisticRegression::predict(samples, results)
        public override float PredictPair(Mat samples, Mat results)
        {
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            if (results != null) results.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            IntPtr samples_nativeObj = samples.nativeObj;
            IntPtr results_nativeObj = results.nativeObj;

            // Omitting flags lets native code use its default of 0 from the C++ signature.
            float __ret = ml_LogisticRegression_predict_11(nativeObject, samples_nativeObj, results_nativeObj);

            return __ret;
        }

        //javadoc: LogisticRegression::predict(inputs)
        public override float PredictSingle(Mat inputs)
        {
            ThrowIfDisposed();
            if (inputs != null) inputs.ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            // inputs is dereferenced unconditionally, so a null argument fails before any native
            // call.
            IntPtr inputs_nativeObj = inputs.nativeObj;

            // Only the input Mat goes across, and results and flags take their native defaults.
            float __ret = ml_LogisticRegression_predict_12(nativeObject, inputs_nativeObj);

            return __ret;
        }


        //
        // C++:  Mat cv::ml::LogisticRegression::get_learnt_thetas()
        //

        //javadoc: LogisticRegression::get_learnt_thetas()
        public Mat GetLearntThetas()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            // Each call wraps the returned pointer in a new managed Mat, so repeated calls give
            // distinct wrapper objects.
            IntPtr ret_val = ml_LogisticRegression_get_1learnt_1thetas_10(nativeObject);
            return new Mat(ExternUtils.ThrowIfNullIntPtr(ret_val));
        }


        //
        // C++:  static Ptr_LogisticRegression cv::ml::LogisticRegression::create()
        //

        //javadoc: LogisticRegression::create()
        public static LogisticRegression Create()
        {
            // Allocates a fresh native model, which the returned wrapper owns.
            IntPtr ret_val = ml_LogisticRegression_create_10();
            // The value returned by ExternUtils.ThrowIfNullIntPtr, not ret_val itself, is handed
            // to FromHandle37.
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            LogisticRegression retVal = LogisticRegression.FromHandle37(ret_val_1);
            return retVal;
        }


        //
        // C++:  static Ptr_LogisticRegression cv::ml::LogisticRegression::load(String filepath, String nodeName = String())
        //

        //javadoc: LogisticRegression::load(filepath, nodeName)
        public static LogisticRegression Load(string filepath, string nodeName)
        {
            string param__filepath = filepath;
            string param__nodeName = nodeName;
            // nodeName is passed as given, so a null string reaches native code through default
            // marshalling.
            IntPtr ret_val = ml_LogisticRegression_load_10(param__filepath, param__nodeName);
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            LogisticRegression retVal = LogisticRegression.FromHandle37(ret_val_1);
            return retVal;
        }

        //javadoc: LogisticRegression::load(filepath)
        public static LogisticRegression Load(string filepath)
        {
            string param__filepath = filepath;
            // Without nodeName, the native overload applies the String() default from the C++
            // signature.
            IntPtr ret_val = ml_LogisticRegression_load_11(param__filepath);
            IntPtr ret_val_1 = ExternUtils.ThrowIfNullIntPtr(ret_val);
            LogisticRegression retVal = LogisticRegression.FromHandle37(ret_val_1);
            return retVal;
        }

    }
}
