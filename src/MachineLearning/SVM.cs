/*
 * Wraps a native SVM model behind a managed class and forwards every setting, training call and
 * query to C entry points bound from the app's own binary. An instance holds the native handle in
 * the inherited nativePtr field. Instances come from Create, Load or FromNativeAddress, and
 * Dispose releases the handle. Each instance method runs the disposal guard on this wrapper first
 * and then passes nativePtr as the first native argument. Mats go in as their raw nativePtr, while
 * ParamGrid arguments go through NativeFunctions.GetNativeAddress. The trainAuto entry points
 * differ only in how many trailing arguments they accept, from twelve down to four.
 */
using System;
using System.Runtime.InteropServices;
using OpenCvTypes = Interop;

namespace MachineLearning
{
    /// <summary>
    /// Extends StatModel, which supplies the nativePtr handle used by every call here and the base
    /// Dispose that runs after the native delete.
    /// </summary>
    public class SVM : StatModel
    {
        /// <summary>
        /// "__Internal" binds these entry points from symbols linked into the main executable
        /// rather than from a separately loaded library. Every p0 in this block is the model
        /// handle.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_getType_10")]
        private static extern int NativeGetType(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setType_10")]
        private static extern void NativeSetType(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getGamma_10")]
        private static extern double NativeGetGamma(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setGamma_10")]
        private static extern void NativeSetGamma(IntPtr p0, double p1);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getCoef0_10")]
        private static extern double NativeGetCoef0(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setCoef0_10")]
        private static extern void NativeSetCoef0(IntPtr p0, double p1);

        /// <summary>
        /// Degree crosses the boundary as a double, so GetDegree and SetDegree use double rather
        /// than an integer type.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_getDegree_10")]
        private static extern double NativeGetDegree(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setDegree_10")]
        private static extern void NativeSetDegree(IntPtr p0, double p1);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getC_10")]
        private static extern double NativeGetC(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setC_10")]
        private static extern void NativeSetC(IntPtr p0, double p1);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getNu_10")]
        private static extern double NativeGetNu(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setNu_10")]
        private static extern void NativeSetNu(IntPtr p0, double p1);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getP_10")]
        private static extern double NativeGetP(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setP_10")]
        private static extern void NativeSetP(IntPtr p0, double p1);

        /// <summary>
        /// Returns a pointer to a new native Mat, which GetClassWeights wraps. Each call therefore
        /// yields a distinct managed wrapper.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_getClassWeights_10")]
        private static extern IntPtr NativeGetClassWeights(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_setClassWeights_10")]
        private static extern void NativeSetClassWeights(IntPtr p0, IntPtr p1);

        /// <summary>
        /// The native side writes into the caller-supplied double array, so GetTermCriteria must
        /// allocate it with at least three elements before calling.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_getTermCriteria_10")]
        private static extern void NativeGetTermCriteria(IntPtr p0, double[] p1);

        /// <summary>
        /// Takes the criteria as three separate scalars: type and maxCount as ints, epsilon as a
        /// double.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_setTermCriteria_10")]
        private static extern void NativeSetTermCriteria(IntPtr p0, int p1, int p2, double p3);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getKernelType_10")]
        private static extern int NativeGetKernelType(IntPtr p0);

        /// <summary>
        /// The setter entry point is named setKernel while the getter is getKernelType.
        /// SetKernelType maps to this one.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_setKernel_10")]
        private static extern void NativeSetKernel(IntPtr p0, int p1);

        /// <summary>
        /// MarshalAs U1 marshals the bool as a single byte in both directions, instead of the
        /// default four-byte Win32 BOOL. Each trainAuto import returns and takes its bool this way.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto10(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, [MarshalAs(UnmanagedType.U1)] bool p11);

        /// <summary>
        /// Same as trainAuto_10 without the trailing bool. Each later suffix drops one more
        /// trailing pointer, ending at trainAuto_18 with four parameters.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto11(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10);

        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_12")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto12(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9);

        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_13")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto13(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8);

        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_14")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto14(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6, IntPtr p7);

        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_15")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto15(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6);

        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_16")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto16(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5);

        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_17")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto17(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4);

        [DllImport("__Internal", EntryPoint = "ml_SVM_trainAuto_18")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeTrainAuto18(IntPtr p0, IntPtr p1, int p2, IntPtr p3);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getSupportVectors_10")]
        private static extern IntPtr NativeGetSupportVectors(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_getUncompressedSupportVectors_10")]
        private static extern IntPtr NativeGetUncompressedSupportVectors(IntPtr p0);

        /// <summary>
        /// p1 is the index i, p2 the samples Mat and p3 the results Mat. The double result goes
        /// straight back to GetDecisionFunction.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_getDecisionFunction_10")]
        private static extern double NativeGetDecisionFunction(IntPtr p0, int p1, IntPtr p2, IntPtr p3);

        /// <summary>
        /// Static, so there is no model handle. It takes only the int selector and returns a
        /// pointer that GetDefaultGrid converts to a ParamGrid.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_getDefaultGridPtr_10")]
        private static extern IntPtr NativeGetDefaultGridPtr(int p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_create_10")]
        private static extern IntPtr NativeCreate();

        /// <summary>
        /// The path string uses default string marshaling. A null return is how a failed load
        /// surfaces to Load.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_SVM_load_10")]
        private static extern IntPtr NativeLoad(string p0);

        [DllImport("__Internal", EntryPoint = "ml_SVM_delete")]
        private static extern void NativeDelete(IntPtr p0);

        /// <summary>
        /// Releases the native model only when NativeFunctions.IsDisposeEnabled allows it.
        /// Otherwise nativePtr is left as it is and only base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (NativeFunctions.IsDisposeEnabled(this))
                {
                    // The zero check lets a repeated Dispose skip NativeDelete. The handle is
                    // zeroed right after the first release, so the same pointer is never deleted
                    // twice.
                    if (nativePtr != IntPtr.Zero)
                        NativeDelete(nativePtr);
                    nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                // Sits in finally so StatModel's cleanup still runs even if the native delete
                // throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes ownership of an existing native address through the base constructor. Dispose will
        /// later pass that same address to NativeDelete when disposal is enabled.
        /// </summary>
        protected internal SVM(IntPtr addr)
          : base(addr)
        {
        }

        /// <summary>
        /// Wraps an address obtained elsewhere without validating it. Unlike Create and Load, there
        /// is no null-pointer check, so a zero address yields a wrapper that Dispose simply skips
        /// deleting.
        /// </summary>
        public static SVM FromNativeAddress(IntPtr addr)
        {
            return new SVM(addr);
        }

        /// <summary>
        /// Named GetSvmType and not GetType, so it does not hide object.GetType. It forwards the
        /// native type code as a raw int.
        /// </summary>
        public int GetSvmType()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetType(nativePtr);
        }

        public void SetSvmType(int val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetType(nativePtr, val);
        }

        public double GetGamma()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetGamma(nativePtr);
        }

        public void SetGamma(double val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetGamma(nativePtr, val);
        }

        public double GetCoef0()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetCoef0(nativePtr);
        }

        public void SetCoef0(double val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetCoef0(nativePtr, val);
        }

        public double GetDegree()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetDegree(nativePtr);
        }

        public void SetDegree(double val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetDegree(nativePtr, val);
        }

        public double GetC()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetC(nativePtr);
        }

        public void SetC(double val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetC(nativePtr, val);
        }

        public double GetNu()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetNu(nativePtr);
        }

        public void SetNu(double val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetNu(nativePtr, val);
        }

        public double GetP()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetP(nativePtr);
        }

        public void SetP(double val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetP(nativePtr, val);
        }

        /// <summary>
        /// Returns a fresh managed Mat around the pointer from the native getter.
        /// </summary>
        public OpenCvTypes.Mat GetClassWeights()
        {
            NativeFunctions.ThrowIfDisposed(this);
            IntPtr val = NativeGetClassWeights(nativePtr);
            // ThrowIfNullPointer returns its argument when it is non-null, so a null native result
            // raises here instead of producing a Mat around address zero.
            return new OpenCvTypes.Mat(NativeFunctions.ThrowIfNullPointer(val));
        }

        /// <summary>
        /// A non-null weights Mat is checked for disposal before its handle is read.
        /// </summary>
        public void SetClassWeights(OpenCvTypes.Mat val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (val != null)
                NativeFunctions.ThrowIfNullOrDisposed(val);
            NativeSetClassWeights(nativePtr, val.nativePtr);
        }

        public PrivaNor.OpenCVForUnity.CoreModule.TermCriteria GetTermCriteria()
        {
            NativeFunctions.ThrowIfDisposed(this);
            // Three slots, sized to what the native getter fills and what the TermCriteria
            // constructor is handed.
            double[] c = new double[3];
            NativeGetTermCriteria(nativePtr, c);
            return new PrivaNor.OpenCVForUnity.CoreModule.TermCriteria(c);
        }

        public void SetTermCriteria(PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria)
        {
            NativeFunctions.ThrowIfDisposed(this);
            // Reads the three public fields of criteria and passes them by value. Later changes to
            // criteria do not reach the model unless this is called again.
            NativeSetTermCriteria(nativePtr, criteria.type, criteria.maxCount, criteria.epsilon);
        }

        public int GetKernelType()
        {
            NativeFunctions.ThrowIfDisposed(this);
            return NativeGetKernelType(nativePtr);
        }

        /// <summary>
        /// Stores the kernel code through the setKernel entry point and reads it back through
        /// GetKernelType.
        /// </summary>
        public void SetKernelType(int val)
        {
            NativeFunctions.ThrowIfDisposed(this);
            NativeSetKernel(nativePtr, val);
        }

        /// <summary>
        /// The only overload that passes the balanced flag. The parameter names stand as declared,
        /// and the native call receives the arguments purely by position.
        /// </summary>
        public bool TrainAutoFull(
          OpenCvTypes.Mat samples,
          int layout,
          OpenCvTypes.Mat responses,
          int varIdx,
          ParamGrid trainData,
          ParamGrid samplesIdx,
          ParamGrid sampleIdx,
          ParamGrid samplesW,
          ParamGrid varType,
          ParamGrid missingDataMask,
          bool balanced)
        {
            // Non-null Mat and ParamGrid arguments are checked for disposal before any handle is
            // read. The two Mats are then dereferenced directly, while the six ParamGrids go
            // through GetNativeAddress.
            NativeFunctions.ThrowIfDisposed(this);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            if (trainData != null)
                NativeFunctions.ThrowIfNullOrDisposed(trainData);
            if (samplesIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesIdx);
            if (sampleIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(sampleIdx);
            if (samplesW != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesW);
            if (varType != null)
                NativeFunctions.ThrowIfNullOrDisposed(varType);
            if (missingDataMask != null)
                NativeFunctions.ThrowIfNullOrDisposed(missingDataMask);
            // Passes twelve arguments to trainAuto_10. The model handle comes first and balanced
            // comes last, marshaled as one byte.
            return NativeTrainAuto10(
                nativePtr,
                samples.nativePtr,
                layout,
                responses.nativePtr,
                varIdx,
                NativeFunctions.GetNativeAddress(trainData),
                NativeFunctions.GetNativeAddress(samplesIdx),
                NativeFunctions.GetNativeAddress(sampleIdx),
                NativeFunctions.GetNativeAddress(samplesW),
                NativeFunctions.GetNativeAddress(varType),
                NativeFunctions.GetNativeAddress(missingDataMask),
                balanced);
        }

        /// <summary>
        /// Same checks and argument order as TrainAutoFull but without balanced, calling the
        /// eleven-parameter trainAuto_11.
        /// </summary>
        public bool TrainAutoNoSampleWeights(
          OpenCvTypes.Mat samples,
          int layout,
          OpenCvTypes.Mat responses,
          int varIdx,
          ParamGrid trainData,
          ParamGrid samplesIdx,
          ParamGrid sampleIdx,
          ParamGrid samplesW,
          ParamGrid varType,
          ParamGrid missingDataMask)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            if (trainData != null)
                NativeFunctions.ThrowIfNullOrDisposed(trainData);
            if (samplesIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesIdx);
            if (sampleIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(sampleIdx);
            if (samplesW != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesW);
            if (varType != null)
                NativeFunctions.ThrowIfNullOrDisposed(varType);
            if (missingDataMask != null)
                NativeFunctions.ThrowIfNullOrDisposed(missingDataMask);
            return NativeTrainAuto11(
                nativePtr,
                samples.nativePtr,
                layout,
                responses.nativePtr,
                varIdx,
                NativeFunctions.GetNativeAddress(trainData),
                NativeFunctions.GetNativeAddress(samplesIdx),
                NativeFunctions.GetNativeAddress(sampleIdx),
                NativeFunctions.GetNativeAddress(samplesW),
                NativeFunctions.GetNativeAddress(varType),
                NativeFunctions.GetNativeAddress(missingDataMask));
        }

        /// <summary>
        /// Drops missingDataMask and calls trainAuto_12 with ten arguments. The remaining arguments
        /// keep their positions.
        /// </summary>
        public bool TrainAutoNoVarIdx(
          OpenCvTypes.Mat samples,
          int layout,
          OpenCvTypes.Mat responses,
          int varIdx,
          ParamGrid trainData,
          ParamGrid samplesIdx,
          ParamGrid sampleIdx,
          ParamGrid samplesW,
          ParamGrid varType)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            if (trainData != null)
                NativeFunctions.ThrowIfNullOrDisposed(trainData);
            if (samplesIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesIdx);
            if (sampleIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(sampleIdx);
            if (samplesW != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesW);
            if (varType != null)
                NativeFunctions.ThrowIfNullOrDisposed(varType);
            return NativeTrainAuto12(
                nativePtr,
                samples.nativePtr,
                layout,
                responses.nativePtr,
                varIdx,
                NativeFunctions.GetNativeAddress(trainData),
                NativeFunctions.GetNativeAddress(samplesIdx),
                NativeFunctions.GetNativeAddress(sampleIdx),
                NativeFunctions.GetNativeAddress(samplesW),
                NativeFunctions.GetNativeAddress(varType));
        }

        /// <summary>
        /// Drops varType as well and calls trainAuto_13 with nine arguments.
        /// </summary>
        public bool TrainAutoNoSampleIdx(
          OpenCvTypes.Mat samples,
          int layout,
          OpenCvTypes.Mat responses,
          int varIdx,
          ParamGrid trainData,
          ParamGrid samplesIdx,
          ParamGrid sampleIdx,
          ParamGrid samplesW)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            if (trainData != null)
                NativeFunctions.ThrowIfNullOrDisposed(trainData);
            if (samplesIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesIdx);
            if (sampleIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(sampleIdx);
            if (samplesW != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesW);
            return NativeTrainAuto13(
                nativePtr,
                samples.nativePtr,
                layout,
                responses.nativePtr,
                varIdx,
                NativeFunctions.GetNativeAddress(trainData),
                NativeFunctions.GetNativeAddress(samplesIdx),
                NativeFunctions.GetNativeAddress(sampleIdx),
                NativeFunctions.GetNativeAddress(samplesW));
        }

        /// <summary>
        /// Stops after sampleIdx and calls trainAuto_14 with eight arguments. Despite its name, it
        /// still takes and forwards responses.
        /// </summary>
        public bool TrainAutoNoResponses(
          OpenCvTypes.Mat samples,
          int layout,
          OpenCvTypes.Mat responses,
          int varIdx,
          ParamGrid trainData,
          ParamGrid samplesIdx,
          ParamGrid sampleIdx)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            if (trainData != null)
                NativeFunctions.ThrowIfNullOrDisposed(trainData);
            if (samplesIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesIdx);
            if (sampleIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(sampleIdx);
            return NativeTrainAuto14(
                nativePtr,
                samples.nativePtr,
                layout,
                responses.nativePtr,
                varIdx,
                NativeFunctions.GetNativeAddress(trainData),
                NativeFunctions.GetNativeAddress(samplesIdx),
                NativeFunctions.GetNativeAddress(sampleIdx));
        }

        /// <summary>
        /// Six-argument overload: two ParamGrids after varIdx, forwarded to trainAuto_15.
        /// </summary>
        public bool TrainAuto(
          OpenCvTypes.Mat samples,
          int layout,
          OpenCvTypes.Mat responses,
          int varIdx,
          ParamGrid trainData,
          ParamGrid samplesIdx)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            if (trainData != null)
                NativeFunctions.ThrowIfNullOrDisposed(trainData);
            if (samplesIdx != null)
                NativeFunctions.ThrowIfNullOrDisposed(samplesIdx);
            return NativeTrainAuto15(
                nativePtr,
                samples.nativePtr,
                layout,
                responses.nativePtr,
                varIdx,
                NativeFunctions.GetNativeAddress(trainData),
                NativeFunctions.GetNativeAddress(samplesIdx));
        }

        /// <summary>
        /// Single-ParamGrid overload. Here the ParamGrid parameter is named samples and the first
        /// Mat is named data, and they go to trainAuto_16 in that positional order.
        /// </summary>
        public bool TrainAuto(OpenCvTypes.Mat data, int tflag, OpenCvTypes.Mat responses, int varIdx, ParamGrid samples)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (data != null)
                NativeFunctions.ThrowIfNullOrDisposed(data);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            return NativeTrainAuto16(
                nativePtr,
                data.nativePtr,
                tflag,
                responses.nativePtr,
                varIdx,
                NativeFunctions.GetNativeAddress(samples));
        }

        /// <summary>
        /// No ParamGrid at all. It forwards data, tflag, responses and varIdx to trainAuto_17.
        /// </summary>
        public bool TrainAuto(OpenCvTypes.Mat data, int tflag, OpenCvTypes.Mat responses, int varIdx)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (data != null)
                NativeFunctions.ThrowIfNullOrDisposed(data);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            return NativeTrainAuto17(nativePtr, data.nativePtr, tflag, responses.nativePtr, varIdx);
        }

        /// <summary>
        /// This calls the shortest trainAuto entry point with four arguments:
        /// model, data, tflag and responses.
        /// </summary>
        public bool TrainAuto(OpenCvTypes.Mat data, int tflag, OpenCvTypes.Mat responses)
        {
            // Data and responses are checked for disposal before their handles are read.
            NativeFunctions.ThrowIfDisposed(this);
            if (data != null)
                NativeFunctions.ThrowIfNullOrDisposed(data);
            if (responses != null)
                NativeFunctions.ThrowIfNullOrDisposed(responses);
            return NativeTrainAuto18(nativePtr, data.nativePtr, tflag, responses.nativePtr);
        }

        /// <summary>
        /// Wraps a newly returned native Mat pointer. Each call produces a separate managed Mat.
        /// </summary>
        public OpenCvTypes.Mat GetSupportVectors()
        {
            NativeFunctions.ThrowIfDisposed(this);
            IntPtr val = NativeGetSupportVectors(nativePtr);
            return new OpenCvTypes.Mat(NativeFunctions.ThrowIfNullPointer(val));
        }

        /// <summary>
        /// Same pattern as GetSupportVectors, but through the uncompressed native getter.
        /// </summary>
        public OpenCvTypes.Mat GetUncompressedSupportVectors()
        {
            NativeFunctions.ThrowIfDisposed(this);
            IntPtr val = NativeGetUncompressedSupportVectors(nativePtr);
            return new OpenCvTypes.Mat(NativeFunctions.ThrowIfNullPointer(val));
        }

        /// <summary>
        /// i is passed unchanged as the first native argument after the handle. The returned double
        /// comes straight from the native call.
        /// </summary>
        public double GetDecisionFunction(int i, OpenCvTypes.Mat samples, OpenCvTypes.Mat results)
        {
            NativeFunctions.ThrowIfDisposed(this);
            if (samples != null)
                NativeFunctions.ThrowIfNullOrDisposed(samples);
            if (results != null)
                NativeFunctions.ThrowIfNullOrDisposed(results);
            // Samples and results are passed as raw handles, so the native side reads and writes
            // those Mats directly.
            return NativeGetDecisionFunction(nativePtr, i, samples.nativePtr, results.nativePtr);
        }

        /// <summary>
        /// Needs no instance and so skips the disposal guard. It throws when the native side
        /// returns null, then builds a ParamGrid from the pointer.
        /// </summary>
        public static ParamGrid GetDefaultGrid(int partitionType)
        {
            IntPtr val1 = NativeGetDefaultGridPtr(partitionType);
            IntPtr val2 = NativeFunctions.ThrowIfNullPointer(val1);
            return NativeFunctions.ParamGridFromPointer(val2);
        }

        /// <summary>
        /// Obtains a new native model and wraps it through NativeFunctions.SvmFromPointer. A null
        /// handle throws rather than producing an unusable wrapper.
        /// </summary>
        public static SVM Create()
        {
            IntPtr val1 = NativeCreate();
            IntPtr val2 = NativeFunctions.ThrowIfNullPointer(val1);
            return NativeFunctions.SvmFromPointer(val2);
        }

        /// <summary>
        /// Loads a model from filepath. A null handle from the native loader becomes an exception
        /// in ThrowIfNullPointer before any wrapper is built.
        /// </summary>
        public static SVM Load(string filepath)
        {
            IntPtr val1 = NativeLoad(filepath);
            IntPtr val2 = NativeFunctions.ThrowIfNullPointer(val1);
            return NativeFunctions.SvmFromPointer(val2);
        }
    }
}
