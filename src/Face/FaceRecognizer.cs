/*
 * Managed wrapper over a native face recognizer. Every public instance method runs the shared
 * ThrowIfDisposed check on this object, and on Mat or collector arguments when they are not null,
 * then forwards the native handles to a matching native entry point. Training data arrives as a
 * List<Mat> that ListToMat packs into one Mat. Predictions come back as a return value, through
 * one-element arrays, or through a collector. Label text and model file names move as marshalled
 * strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Interop;
using Bioinspired;

namespace Face
{
    public class FaceRecognizer : Algorithm
    {
        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_train_10")]
        private static extern void NativeTrain(IntPtr __cpp_arg_0, IntPtr __cpp_arg_1, IntPtr __cpp_arg_2);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_update_10")]
        private static extern void NativeUpdate(IntPtr __cpp_arg_0, IntPtr __cpp_arg_1, IntPtr __cpp_arg_2);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_predict_1label_10")]
        private static extern int NativePredictLabel(IntPtr __cpp_arg_0, IntPtr __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_predict_10")]
        private static extern void NativePredict(IntPtr __cpp_arg_0, IntPtr __cpp_arg_1, double[] __cpp_arg_2, double[] __cpp_arg_3);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_predict_1collect_10")]
        private static extern void NativePredictCollect(IntPtr __cpp_arg_0, IntPtr __cpp_arg_1, IntPtr __cpp_arg_2);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_write_10")]
        private static extern void NativeWrite(IntPtr __cpp_arg_0, string __cpp_arg_1);
        
        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_read_10")]
        private static extern void NativeRead(IntPtr __cpp_arg_0, string __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_setLabelInfo_10")]
        private static extern void NativeSetLabelInfo(IntPtr __cpp_arg_0, int __cpp_arg_1, string __cpp_arg_2);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_getLabelInfo_10")]
        private static extern IntPtr NativeGetLabelInfo(IntPtr __cpp_arg_0, int __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_getLabelsByString_10")]
        private static extern IntPtr NativeGetLabelsByString(IntPtr __cpp_arg_0, string __cpp_arg_1);

        [DllImport ("__Internal", EntryPoint = "face_FaceRecognizer_delete")]
        private static extern void NativeDelete(IntPtr __cpp_arg_0);

        /// <summary>
        /// Deletes through this class's entry point and zeroes the handle before Algorithm's
        /// Dispose runs. The base call sits in finally so it runs even if deletion throws.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            try {
                if (SharedInstances.IsDisposeEnabled.Invoke(this)) {
                    if (NativeHandle != IntPtr.Zero)
                        NativeDelete(NativeHandle);
                    NativeHandle = IntPtr.Zero;
                }
            } finally {
                base.Dispose (disposing);
            }
        }
        protected internal FaceRecognizer (IntPtr addr) : base(addr)
        {
        }
        /// <summary>
        /// Always builds a plain FaceRecognizer, not a subclass, around the address. That wrapper
        /// deletes the address when disposed.
        /// </summary>
        public static FaceRecognizer FromHandle11(IntPtr addr)
        {
            var __ret = new FaceRecognizer(addr);
            return __ret;
        }

        /// <summary>
        /// ListToMat turns the image list into a single Mat, whose handle goes to native training
        /// together with the labels Mat. Labels are checked for disposal only when non-null.
        /// </summary>
        public void Train(List<Mat> src, Mat labels)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (labels != null)
                SharedInstances.ThrowIfDisposed.Invoke(labels);
            Mat srcMat = SharedInstances.ListToMat.Invoke(src);
            NativeTrain(NativeHandle, srcMat.NativeHandle, labels.NativeHandle);
        }

        /// <summary>
        /// Same marshalling as Train, but the packed images and labels go to the native update
        /// entry point.
        /// </summary>
        public void Update(List<Mat> src, Mat labels)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (labels != null)
                SharedInstances.ThrowIfDisposed.Invoke(labels);
            Mat srcMat = SharedInstances.ListToMat.Invoke(src);
            NativeUpdate(NativeHandle, srcMat.NativeHandle, labels.NativeHandle);
        }

        /// <summary>
        /// Simplest prediction path: only the label comes back, as the native int return value.
        /// </summary>
        public int PredictLabel(Mat src)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (src != null)
                SharedInstances.ThrowIfDisposed.Invoke(src);
            return NativePredictLabel(NativeHandle, src.NativeHandle);
        }

        /// <summary>
        /// Native predict writes into two one-element double buffers. The label is cast back to
        /// int, which truncates toward zero: 3.0 gives 3 and 2.9 gives 2. Either output array may
        /// be null to skip it, but a non-null array needs at least one element because only index 0
        /// is written.
        /// </summary>
        public void Predict(Mat src, int[] label, double[] confidence)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (src != null)
                SharedInstances.ThrowIfDisposed.Invoke(src);
            double[] labelOut = new double[1 * 1];
            double[] confidenceOut = new double[1 * 1];
            NativePredict(NativeHandle, src.NativeHandle, labelOut, confidenceOut);
            if (label != null)
                label[0] = (int)labelOut[0];
            if (confidence != null)
                confidence[0] = confidenceOut[0];
        }

        /// <summary>
        /// The collector's handle is fetched with GetHandle and given to the native call. Values
        /// read from a StandardCollector afterwards come from the native object this call received.
        /// </summary>
        public void PredictWithCollector(Mat src, PredictCollector collector)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (src != null)
                SharedInstances.ThrowIfDisposed.Invoke(src);
            if (collector != null)
                SharedInstances.ThrowIfDisposed.Invoke(collector);
            NativePredictCollect(NativeHandle, src.NativeHandle, collector.GetHandle());
        }
        
        public void Write(string filename)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeWrite(NativeHandle, filename);
        }

        public void Read(string filename)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeRead(NativeHandle, filename);
        }

        public void SetLabelInfo(int label, string strInfo)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            NativeSetLabelInfo(NativeHandle, label, strInfo);
        }

        /// <summary>
        /// After CheckHandle processes the pointer, PtrToStringAnsi copies the native characters up
        /// to the first null into a new managed string.
        /// </summary>
        public string GetLabelInfo(int label)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            IntPtr infoPtr = NativeGetLabelInfo(NativeHandle, label);
            return Marshal.PtrToStringAnsi(SharedInstances.CheckHandle.Invoke(infoPtr));
        }

        /// <summary>
        /// The native pointer goes through CheckHandle, then ToIntVector converts it into the
        /// returned IntVector.
        /// </summary>
        public IntVector GetLabelsByString(string str)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            IntPtr labelsPtr = NativeGetLabelsByString(NativeHandle, str);
            return SharedInstances.ToIntVector.Invoke(SharedInstances.CheckHandle.Invoke(labelsPtr));
        }
    }
}
