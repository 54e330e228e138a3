using System;
using System.Runtime.InteropServices;
using Interop;

namespace MachineLearning
{
    // Stands in for the missing base of the ml models (C++: class StatModel): train, predict and
    // state calls over the ml_StatModel natives; save and clear come from Algorithm.
    public class StatModel : Algorithm
    {
        /// <summary>
        /// The entry points bind through __Internal, so the natives must be linked into the same
        /// binary as this code.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int ml_StatModel_getVarCount_10(IntPtr nativeObj);

        /// <summary>
        /// U1 marshals the native result as a one-byte bool; the default four-byte Win32 BOOL would
        /// read bytes the native side never wrote.
        /// </summary>
        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ml_StatModel_empty_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ml_StatModel_isTrained_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ml_StatModel_isClassifier_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ml_StatModel_train_10(IntPtr nativeObj, IntPtr trainData_nativeObj, int flags);

        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ml_StatModel_train_11(IntPtr nativeObj, IntPtr trainData_nativeObj);

        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ml_StatModel_train_12(IntPtr nativeObj, IntPtr samples_nativeObj, int layout, IntPtr responses_nativeObj);

        /// <summary>
        /// test also crosses as a single byte to match the native bool parameter.
        /// </summary>
        [DllImport("__Internal")]
        private static extern float ml_StatModel_calcError_10(IntPtr nativeObj, IntPtr data_nativeObj, [MarshalAs(UnmanagedType.U1)] bool test, IntPtr resp_nativeObj);

        [DllImport("__Internal")]
        private static extern float ml_StatModel_predict_10(IntPtr nativeObj, IntPtr samples_nativeObj, IntPtr results_nativeObj, int flags);

        [DllImport("__Internal")]
        private static extern float ml_StatModel_predict_11(IntPtr nativeObj, IntPtr samples_nativeObj, IntPtr results_nativeObj);

        [DllImport("__Internal")]
        private static extern float ml_StatModel_predict_12(IntPtr nativeObj, IntPtr samples_nativeObj);

        /// <summary>
        /// Wraps an existing native pointer; only subclasses and this assembly can create
        /// instances.
        /// </summary>
        protected internal StatModel(IntPtr addr) : base(addr) { }

        public int GetVarCount()
        {
            // Each call checks disposal first, so a freed native object is never handed to the
            // natives.
            ThrowIfDisposed();
            return ml_StatModel_getVarCount_10(nativeObj);
        }

        public override bool Empty()
        {
            ThrowIfDisposed();
            return ml_StatModel_empty_10(nativeObj);
        }

        public bool IsTrained()
        {
            ThrowIfDisposed();
            return ml_StatModel_isTrained_10(nativeObj);
        }

        public bool IsClassifier()
        {
            ThrowIfDisposed();
            return ml_StatModel_isClassifier_10(nativeObj);
        }

        public bool Train(TrainData trainData, int flags)
        {
            ThrowIfDisposed();
            // A null trainData skips the dispose check, but the next line reads
            // trainData.nativeObj, so null still ends in NullReferenceException.
            if (trainData != null) trainData.ThrowIfDisposed();
            return ml_StatModel_train_10(nativeObj, trainData.nativeObj, flags);
        }

        public bool Train(TrainData trainData)
        {
            ThrowIfDisposed();
            if (trainData != null) trainData.ThrowIfDisposed();
            return ml_StatModel_train_11(nativeObj, trainData.nativeObj);
        }

        public bool Train(Mat samples, int layout, Mat responses)
        {
            ThrowIfDisposed();
            // Both Mats are checked before the call; null behaves as in the TrainData overloads
            // and throws when nativeObj is read.
            if (samples != null) samples.ThrowIfDisposed();
            if (responses != null) responses.ThrowIfDisposed();
            return ml_StatModel_train_12(nativeObj, samples.nativeObj, layout, responses.nativeObj);
        }

        public float CalcError(TrainData data, bool test, Mat resp)
        {
            ThrowIfDisposed();
            if (data != null) data.ThrowIfDisposed();
            if (resp != null) resp.ThrowIfDisposed();
            return ml_StatModel_calcError_10(nativeObj, data.nativeObj, test, resp.nativeObj);
        }

        /// <summary>
        /// The three predict overloads are virtual so a model can override each one. They differ
        /// only in which of the natives predict_10, _11 or _12 they call.
        /// </summary>
        public virtual float PredictResponse(Mat samples, Mat results, int flags)
        {
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            if (results != null) results.ThrowIfDisposed();
            return ml_StatModel_predict_10(nativeObj, samples.nativeObj, results.nativeObj, flags);
        }

        public virtual float PredictPair(Mat samples, Mat results)
        {
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            if (results != null) results.ThrowIfDisposed();
            return ml_StatModel_predict_11(nativeObj, samples.nativeObj, results.nativeObj);
        }

        /// <summary>
        /// PredictSingle passes only samples, so the float returned is the sole result.
        /// </summary>
        public virtual float PredictSingle(Mat samples)
        {
            ThrowIfDisposed();
            if (samples != null) samples.ThrowIfDisposed();
            return ml_StatModel_predict_12(nativeObj, samples.nativeObj);
        }
    }
}
