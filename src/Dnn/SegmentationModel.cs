/*
 * Wraps a native segmentation model in a managed object. The constructors get a native handle,
 * from a model path or from an existing address. Segment forwards a frame and a mask to the native
 * segment entry point, and Dispose releases the native object. Segment reads the handle in
 * nativePtr, and Dispose clears it.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Interop;

namespace Dnn
{
    public class SegmentationModel : Model
    {
        [DllImport ("__Internal", EntryPoint = "dnn_SegmentationModel_SegmentationModel_10")]
        static extern IntPtr CreateFromFiles(string model, string config);
        [DllImport ("__Internal", EntryPoint = "dnn_SegmentationModel_SegmentationModel_11")]
        static extern IntPtr CreateFromModel(string model);
        [DllImport ("__Internal", EntryPoint = "dnn_SegmentationModel_SegmentationModel_12")]
        static extern IntPtr CreateFromNetwork(IntPtr network);

        
        [DllImport ("__Internal", EntryPoint = "dnn_SegmentationModel_segment_10")]
        static extern void NativeSegment(IntPtr self, IntPtr frame, IntPtr mask);

        [DllImport ("__Internal", EntryPoint = "dnn_SegmentationModel_delete")]
        static extern void NativeDelete(IntPtr self);



        /// <summary>
        /// Deletes the native object only when IsEnabledDispose is set and a handle is held. It
        /// then zeroes nativePtr so that a repeated Dispose skips the delete. The finally block
        /// runs base.Dispose even if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativePtr != IntPtr.Zero)
                        NativeDelete(nativePtr);
                    nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }

        }

        protected internal SegmentationModel(System.IntPtr addr) : base(addr) { }
        /// <summary>
        /// Builds the native model from a single model path and hands the returned handle to the
        /// base constructor.
        /// </summary>
        public SegmentationModel(string model) : base(CreateFromModel(model)) { }
        public static SegmentationModel FromHandle4(System.IntPtr addr)
        {
            return new SegmentationModel(addr);
        }

        
        
        /// <summary>
        /// Passes the three raw handles straight to native code. Nothing is returned, so any output
        /// is left in the objects passed in.
        /// </summary>
        public void Segment(Mat frame, Mat mask)
        {
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr arg2_ptr;
            
            ThrowIfDisposed();
            if (frame != null) SharedInstances.ThrowIfDisposed(frame);
            if (mask != null) SharedInstances.ThrowIfDisposed(mask);
            arg0_ptr = nativePtr;
            arg1_ptr = frame.nativePtr;
            arg2_ptr = mask.nativePtr;
            NativeSegment(arg0_ptr, arg1_ptr, arg2_ptr);
        }

    }
}
