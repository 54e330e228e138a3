/*
 * Exposes a native network layer through P/Invoke. Each method first checks that the wrapper is
 * not disposed. List arguments are packed into one Mat by Converters and handed to a native entry.
 * Any output Mat created here is unpacked back into the caller's list and then released. Name and
 * type come back as native ANSI strings copied into managed strings, and the preferable target
 * comes back as a raw int. Dispose deletes the native layer before Algorithm's Dispose runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;
using PrivaNor.OpenCVForUnity.UtilsModule;

namespace Dnn
{

    public class Layer : Algorithm
    {

        /// <summary>
        /// Adopts an existing native handle without a native call; FromHandle3 is the static route
        /// to the same constructor.
        /// </summary>
        protected internal Layer(IntPtr addr) : base(addr) { }

        public static Layer FromHandle3(IntPtr addr) { return new Layer(addr); }

        //
        // C++: void cv::dnn::Layer::finalize(vector_Mat inputs, vector_Mat& outputs)
        //
        public void Forward(List<Mat> inputs, List<Mat> outputs)
        {
            ThrowIfDisposed();
            // The native side takes one handle per argument, so the inputs list is flattened into
            // a single Mat, while outputs_mat starts empty for the native call to fill.
            Mat inputs_mat = Converters.vector_Mat_to_Mat(inputs);
            Mat outputs_mat = new Mat();
            // This overload reaches the native finalize entry point with the packed inputs and the
            // empty output container.
            DnnLayer_finalize_10(nativeObj, inputs_mat.nativeObj, outputs_mat.nativeObj);
            // Unpacking must come before release, because release drops the data that outputs_mat
            // holds.
            Converters.Mat_to_vector_Mat(outputs_mat, outputs);
            outputs_mat.release();
            return;


        }

        //
        // C++: void cv::dnn::Layer::run(vector_Mat inputs, vector_Mat& outputs, vector_Mat& internals)
        //
        [Obsolete("This method is deprecated.")]
        public void Forward(List<Mat> inputs, List<Mat> outputs, List<Mat> internals)
        {
            ThrowIfDisposed();
            Mat inputs_mat = Converters.vector_Mat_to_Mat(inputs);
            Mat outputs_mat = new Mat();
            // Unlike outputs, internals is packed from the caller's list before the call and read
            // back into that same list afterwards, so it works in both directions.
            Mat internals_mat = Converters.vector_Mat_to_Mat(internals);
            DnnLayer_run_10(nativeObj, inputs_mat.nativeObj, outputs_mat.nativeObj, internals_mat.nativeObj);
            Converters.Mat_to_vector_Mat(outputs_mat, outputs);
            outputs_mat.release();
            Converters.Mat_to_vector_Mat(internals_mat, internals);
            internals_mat.release();
            return;


        }

        //     C++:   int cv::dnn::Layer::outputNameToIndex(string outputName)
        public int OutputNameToIndex(string outputName)
        {
            ThrowIfDisposed();
            // outputName is marshalled with the default DllImport string settings, which send it
            // as an ANSI string.
            return DnnLayer_outputNameToIndex_10(nativeObj, outputName);
        }

        // C++: vector_Mat Layer::blobs
        public List<Mat> GetBlobs()
        {
            ThrowIfDisposed();
            List<Mat> retVal = new List<Mat>();
            // The native getter returns one Mat holding every blob, and Converters splits it into
            // separate Mats in retVal.
            Mat retValMat = new Mat(ThrowIfNullIntPtr(DnnLayer_get_1blobs_10(nativeObj)));
            Converters.Mat_to_vector_Mat(retValMat, retVal);
            return retVal;
        }

        // C++: void Layer::blobs
        public void SetBlobs(List<Mat> blobs)
        {
            ThrowIfDisposed();
            // Blobs are packed into one Mat so the native setter receives a single handle.
            Mat blobs_mat = Converters.vector_Mat_to_Mat(blobs);
            DnnLayer_set_1blobs_10(nativeObj, blobs_mat.nativeObj);
        }

        //     C++:   string cv::dnn::Layer::name
        public string GetName()
        {
            ThrowIfDisposed();
            // PtrToStringAnsi copies the native characters up to the first null byte into a new
            // managed string.
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(DnnLayer_get_1name_10(nativeObj)));
        }

        //     C++:   string cv::dnn::Layer::type
        public new string GetType()
        {
            // This method hides Object.GetType with new instead of overriding it, so a call made
            // through an Object-typed reference returns the CLR type, not this native type string.
            ThrowIfDisposed();
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(DnnLayer_get_1type_10(nativeObj)));
        }

        //     C++:   int cv::dnn::Layer::preferableTarget
        public int GetPreferableTarget()
        {
            ThrowIfDisposed();
            // The target comes back as a plain int with no mapping to named values.
            return DnnLayer_get_1preferableTarget_10(nativeObj);
        }

        /// <summary>
        /// Deletes the native layer only when IsEnabledDispose is set and the handle is non-zero.
        /// It zeroes the handle so a second call skips the delete, and runs base.Dispose in finally
        /// even if the delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        DnnLayer_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Each native entry takes the layer's own handle first; "__Internal" resolves these
        /// symbols from the main executable.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Layer_finalize_10")]
        private static extern void DnnLayer_finalize_10(IntPtr self_nativeObj, IntPtr inputs_mat_nativeObj, IntPtr outputs_mat_nativeObj);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_run_10")]
        private static extern void DnnLayer_run_10(IntPtr self_nativeObj, IntPtr inputs_mat_nativeObj, IntPtr outputs_mat_nativeObj, IntPtr internals_mat_nativeObj);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_outputNameToIndex_10")]
        private static extern int DnnLayer_outputNameToIndex_10(IntPtr self_nativeObj, string outputName);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_get_1blobs_10")]
        private static extern IntPtr DnnLayer_get_1blobs_10(IntPtr self_nativeObj);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_set_1blobs_10")]
        private static extern void DnnLayer_set_1blobs_10(IntPtr self_nativeObj, IntPtr blobs_mat_nativeObj);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_get_1name_10")]
        private static extern IntPtr DnnLayer_get_1name_10(IntPtr self_nativeObj);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_get_1type_10")]
        private static extern IntPtr DnnLayer_get_1type_10(IntPtr self_nativeObj);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_get_1preferableTarget_10")]
        private static extern int DnnLayer_get_1preferableTarget_10(IntPtr self_nativeObj);
        [DllImport("__Internal", EntryPoint = "dnn_Layer_delete")]
        private static extern void DnnLayer_delete(IntPtr nativeObj);
    }
}
