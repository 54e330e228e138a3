/*
 * Wraps a native text detector and offers four detection calls, which differ in output type and
 * native entry point. DetectQuadrangles and DetectTextRectangles give native code a temporary Mat,
 * copy its contents into the caller's List<PointBuffer>, then dispose the Mat. DetectPolygons and
 * DetectInto let native code write straight into a RotatedRectVector through its handle. Each call
 * reads the shared nativePtr, which Dispose deletes and zeroes.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Interop;

namespace Dnn
{
    public class TextDetectionModel : Model
    {
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_detect_10")]
        static extern void NativeDetectWithConfidences(IntPtr self, IntPtr frame, IntPtr detections, IntPtr confidences);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_detect_11")]
        static extern void NativeDetect(IntPtr self, IntPtr frame, IntPtr detections);

        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_detectTextRectangles_10")]
        static extern void NativeDetectTextRectanglesWithConfidences(IntPtr self, IntPtr frame, IntPtr detections, IntPtr confidences);
        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_detectTextRectangles_11")]
        static extern void NativeDetectTextRectangles(IntPtr self, IntPtr frame, IntPtr detections);

        [DllImport ("__Internal", EntryPoint = "dnn_TextDetectionModel_delete")]
        static extern void NativeDelete(IntPtr self);




        /// <summary>
        /// Uses the same guarded release as the sibling wrappers. The native delete runs only with
        /// IsEnabledDispose set and a nonzero handle, and base.Dispose runs from finally in either
        /// case.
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

        protected internal TextDetectionModel(System.IntPtr addr) : base(addr) { }
        /// <summary>
        /// Wraps an existing native address without creating a new native object; the protected
        /// constructor takes the pointer as given.
        /// </summary>
        public static TextDetectionModel FromHandle5(System.IntPtr addr)
        {
            return new TextDetectionModel(addr);
        }

        
        
        
        
        /// <summary>
        /// Uses the detect entry point with confidences. Detections come back through the temporary
        /// detectionsMat, while confidences is passed by handle for native code to write into.
        /// </summary>
        public void DetectQuadrangles(Mat frame, List<PointBuffer> detections, FloatBuffer confidences)
        {
            Mat detectionsMat;
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr arg2_ptr;
            IntPtr arg3_ptr;
            
            ThrowIfDisposed();
            if (frame != null) SharedInstances.ThrowIfDisposed(frame);
            if (confidences != null) SharedInstances.ThrowIfDisposed(confidences);
            detectionsMat = new Mat();
            arg0_ptr = nativePtr;
            arg1_ptr = frame.nativePtr;
            arg2_ptr = detectionsMat.nativePtr;
            arg3_ptr = confidences.nativePtr;
            NativeDetectWithConfidences(arg0_ptr, arg1_ptr, arg2_ptr, arg3_ptr);
            // The copy must happen before the Dispose below, because the list is filled from the
            // Mat's native data.
            detectionsMat.CopyToList(detections);
            
            detectionsMat.Dispose ();
        }
        


        /// <summary>
        /// Calls the detect entry point without confidences. This is the same path as
        /// DetectQuadrangles minus the confidence buffer, and it yields the same
        /// List&lt;PointBuffer&gt; result.
        /// </summary>
        public void DetectTextRectangles(Mat frame, List<PointBuffer> detections)
        {
            Mat detectionsMat;
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr arg2_ptr;
            
            ThrowIfDisposed();
            if (frame != null) SharedInstances.ThrowIfDisposed(frame);
            detectionsMat = new Mat();
            arg0_ptr = nativePtr;
            arg1_ptr = frame.nativePtr;
            arg2_ptr = detectionsMat.nativePtr;
            NativeDetect(arg0_ptr, arg1_ptr, arg2_ptr);
            detectionsMat.CopyToList(detections);
            
            detectionsMat.Dispose ();
        }
        
        /// <summary>
        /// Calls the detectTextRectangles entry point with confidences. No temporary Mat is needed
        /// here because detections is already a native-backed RotatedRectVector passed by handle.
        /// </summary>
        public void DetectPolygons(Mat frame, RotatedRectVector detections, FloatBuffer confidences)
        {
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr arg2_ptr;
            IntPtr arg3_ptr;
            
            ThrowIfDisposed();
            if (frame != null) SharedInstances.ThrowIfDisposed(frame);
            if (detections != null) SharedInstances.ThrowIfDisposed(detections);
            if (confidences != null) SharedInstances.ThrowIfDisposed(confidences);
            arg0_ptr = nativePtr;
            arg1_ptr = frame.nativePtr;
            arg2_ptr = detections.nativePtr;
            arg3_ptr = confidences.nativePtr;
            NativeDetectTextRectanglesWithConfidences(arg0_ptr, arg1_ptr, arg2_ptr, arg3_ptr);
        }



        /// <summary>
        /// The confidence-free counterpart of DetectPolygons, using the other detectTextRectangles
        /// entry point and writing rotated rectangles into detections through its handle.
        /// </summary>
        public void DetectInto(Mat frame, RotatedRectVector detections)
        {
            IntPtr arg0_ptr;
            IntPtr arg1_ptr;
            IntPtr arg2_ptr;
            
            ThrowIfDisposed();
            if (frame != null) SharedInstances.ThrowIfDisposed(frame);
            if (detections != null) SharedInstances.ThrowIfDisposed(detections);
            arg0_ptr = nativePtr;
            arg1_ptr = frame.nativePtr;
            arg2_ptr = detections.nativePtr;
            NativeDetectTextRectangles(arg0_ptr, arg1_ptr, arg2_ptr);
        }
    }
}
