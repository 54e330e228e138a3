#pragma warning disable 105
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
namespace Photo
{
    /// <summary>
    /// <para>Class to implements Mertens algorithm of cv::MergeMertens.</para>
    /// <para>See cv::MergeMertens</para>
    /// </summary>
    public class MertensMerge : MergeExposures
    {
        
        // C++: void process(List_Mat images, Mat& dst, Mat times, Mat response);
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_process_10")]
        private static extern void NativeProcess(IntPtr self, IntPtr images_mat_nativeObj, IntPtr dst_nativeObj, IntPtr times_nativeObj, IntPtr response_nativeObj);

        // C++: void process(List_Mat images, Mat& dst);
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_process_11")]
        private static extern void NativeProcessShort(IntPtr self, IntPtr images_mat_nativeObj, IntPtr dst_nativeObj);

        // C++: float getContrastWeight();
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_getContrastWeight_10")]
        private static extern float NativeGetContrastWeight(IntPtr self);

        // C++: void setContrastWeight(float contrast_weiht);
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_setContrastWeight_10")]
        private static extern void NativeSetContrastWeight(IntPtr self, float contrast_weiht);

        // C++: float getSaturationWeight();
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_getSaturationWeight_10")]
        private static extern float NativeGetSaturationWeight(IntPtr self);

        // C++: void setSaturationWeight(float saturation_weight);
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_setSaturationWeight_10")]
        private static extern void NativeSetSaturationWeight(IntPtr self, float saturation_weight);

        // C++: float getExposureWeight();
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_getExposureWeight_10")]
        private static extern float NativeGetExposureWeight(IntPtr self);

        // C++: void setExposureWeight(float exposure_weight);
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_setExposureWeight_10")]
        private static extern void NativeSetExposureWeight(IntPtr self, float exposure_weight);

        // releases the native object
        [DllImport("__Internal", EntryPoint = "photo_MergeMertens_delete")]
        private static extern void NativeDelete(IntPtr nativeObj);

        #region Derived 
        /// <summary>
        /// The native object is freed only when the shared dispose check allows it. The pointer is
        /// then zeroed so that a second Dispose never deletes the same native object twice.
        /// </summary>
        protected override void Dispose(bool disposing){ 
            try {
                // If this check returns false, NativePtr is left as it is and no native delete
                // happens here.
                if (SharedInstances.IsDisposeEnabled.Invoke(this)) {
                    if (NativePtr != IntPtr.Zero) {
                        NativeDelete(NativePtr);
                    }
                    // Zeroing follows the delete, and this runs even when the pointer was already
                    // zero. Any later call sees an empty handle rather than a freed address.
                    NativePtr = IntPtr.Zero;
                }
            } finally {
                // The base class is disposed in a finally block, so its own cleanup still runs if
                // NativeDelete or the dispose check throws.
                base.Dispose(disposing);
            }
        }
        #endregion 
        
        /// <summary>
        /// This wraps an existing native MergeMertens object without copying it. After
        /// construction, this instance's Dispose is what calls the native delete on that address.
        /// </summary>
        protected internal MertensMerge(IntPtr addr) : base(addr) { }

        // internal usage only
        public static MertensMerge FromAddress(IntPtr addr) {
            // No check is made on addr. A zero address gives an instance whose native calls
            // receive a zero self pointer.
            return new MertensMerge(addr);
        }

        //
        // C++: void process(List_Mat images, Mat& dst, Mat times, Mat response)
        //
        /// <summary>
        /// <para>Merges images.</para>
        /// </summary>
        /// <param name="images">Vector of input images.</param>
        /// <param name="dst">Result image.</param>
        /// <param name="times">Vector of exposure time values for each image.</param>
        /// <param name="response">256x1 matrix with inverted camera response function for each pixel value, it should
        /// have the same number of channels as images.</param>
        public override void Process(System.Collections.Generic.List<Interop.Mat> images, Interop.Mat dst, Interop.Mat times, Interop.Mat response)
        {
            // This check runs before any argument is examined or converted, so a disposed instance
            // fails before the image list is turned into a Mat.
            SharedInstances.EnsureNotDisposed.Invoke(this);
            // Each Mat argument is passed to the shared argument hook only when it is non-null.
            // dst, times and response are still dereferenced for NativePtr below.
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            if (response != null) SharedInstances.ThrowIfDisposed.Invoke(response);
            // The list of images is packed into one Mat, because the native entry point takes a
            // single handle for the whole vector.
            Interop.Mat images_mat = SharedInstances.MatFromList.Invoke(images);
            // The native call takes the output and all inputs by raw handle. Each wrapped Mat must
            // stay alive until this call returns.
            NativeProcess(NativePtr, images_mat.NativePtr, dst.NativePtr, times.NativePtr, response.NativePtr);
        }

        //
        // C++: void process(List_Mat images, Mat& dst)
        //
        /// <summary>
        /// <para>Short version of process, that doesn't take extra arguments.</para>
        /// </summary>
        /// <param name="images">Vector of input images.</param>
        /// <param name="dst">Result image.</param>
        public void ExecuteMerge(System.Collections.Generic.List<Interop.Mat> images, Interop.Mat dst)
        {
            // The disposed check comes first, as in Process, so no conversion work is done on a
            // dead instance.
            SharedInstances.EnsureNotDisposed.Invoke(this);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            // The image list is packed into one native Mat before the short overload is called.
            // This overload needs neither exposure times nor a response curve.
            Interop.Mat images_mat = SharedInstances.MatFromList.Invoke(images);
            NativeProcessShort(NativePtr, images_mat.NativePtr, dst.NativePtr);
        }

        //
        // C++: float getContrastWeight()
        //
        /// <summary>
        /// <para>Returns the contrast weight value.</para>
        /// </summary>
        public float GetContrastWeight()
        {
            // Every getter and setter goes through the disposed check first. The native call would
            // otherwise receive a zeroed or freed self pointer.
            SharedInstances.EnsureNotDisposed.Invoke(this);
            return NativeGetContrastWeight(NativePtr);
        }

        //
        // C++: void setContrastWeight(float contrast_weiht)
        //
        /// <summary>
        /// <para>Sets the contrast weight factor value.</para>
        /// </summary>
        /// <param name="contrast_weiht">The contrast weight factor value.</param>
        public void SetContrastWeight(float contrast_weiht)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            // The value is passed straight through to native code. No range check is made on the
            // C# side.
            NativeSetContrastWeight(NativePtr, contrast_weiht);
        }

        //
        // C++: float getSaturationWeight()
        //
        /// <summary>
        /// <para>Returns the saturation weight value.</para>
        /// </summary>
        public float GetSaturationWeight()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            return NativeGetSaturationWeight(NativePtr);
        }

        //
        // C++: void setSaturationWeight(float saturation_weight)
        //
        /// <summary>
        /// <para>Sets the saturation weight factor value.</para>
        /// </summary>
        /// <param name="saturation_weight">The saturation weight factor value.</param>
        public void SetSaturationWeight(float saturation_weight)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            // The value is forwarded unchanged, so any validation is left to native code.
            NativeSetSaturationWeight(NativePtr, saturation_weight);
        }

        //
        // C++: float getExposureWeight()
        //
        /// <summary>
        /// <para>Returns the pixel exposure weight value.</para>
        /// </summary>
        public float GetExposureWeight()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            return NativeGetExposureWeight(NativePtr);
        }

        //
        // C++: void setExposureWeight(float exposure_weight)
        //
        /// <summary>
        /// <para>Sets the pixel exposure weight factor value.</para>
        /// </summary>
        /// <param name="exposure_weight">The pixel exposure weight factor value.</param>
        public void SetExposureWeight(float exposure_weight)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            // The value is forwarded unchanged, so any validation is left to native code.
            NativeSetExposureWeight(NativePtr, exposure_weight);
        }

    }


    /// <summary>
    /// <para>Class to implement Robertson algorithm or cv::MergeRobertson.</para>
    /// <para>See cv::MergeRobertson</para>
    /// </summary>
    public class RobertsonMerge : MergeExposures
    {
        
        // C++: void process(List_Mat images, Mat& dst, Mat& times, Mat& response);
        [DllImport("__Internal", EntryPoint = "photo_MergeRobertson_process_10")]
        private static extern void NativeProcess(IntPtr self, IntPtr images_mat_nativeObj, IntPtr dst_nativeObj, IntPtr times_nativeObj, IntPtr response_nativeObj);

        // C++: void process(List_Mat images, Mat& dst, Mat times);
        [DllImport("__Internal", EntryPoint = "photo_MergeRobertson_process_11")]
        private static extern void NativeProcessThree(IntPtr self, IntPtr images_mat_nativeObj, IntPtr dst_nativeObj, IntPtr times_nativeObj);

        // releases the native object
        [DllImport("__Internal", EntryPoint = "photo_MergeRobertson_delete")]
        private static extern void NativeDelete(IntPtr nativeObj);

        #region Derived 
        /// <summary>
        /// This has the same release order as MertensMerge: check whether dispose is enabled,
        /// delete the handle only if it is non-zero, zero it, and always run the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing){ 
            try {
                if (SharedInstances.IsDisposeEnabled.Invoke(this)) {
                    if (NativePtr != IntPtr.Zero) {
                        NativeDelete(NativePtr);
                    }
                    // The pointer is cleared after the delete so that repeated Dispose calls stay
                    // harmless.
                    NativePtr = IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }
        #endregion 
        
        /// <summary>
        /// This wraps an existing native MergeRobertson address, and this instance then owns its
        /// deletion through Dispose.
        /// </summary>
        protected internal RobertsonMerge(IntPtr addr) : base(addr) { }

        // internal usage only
        public static RobertsonMerge FromAddress(IntPtr addr) {
            // addr is not validated, so callers must pass a live native MergeRobertson address.
            return new RobertsonMerge(addr);
        }

        //
        // C++: void process(List_Mat images, Mat& dst, Mat times, Mat& response)
        //
        /// <summary>
        /// <para>Merges images.</para>
        /// </summary>
        /// <param name="images">Vector of input images.</param>
        /// <param name="dst">Result image.</param>
        /// <param name="times">Vector of exposure time values for each image.</param>
        /// <param name="response">256x1 matrix with inverted camera response function for each pixel value, it should
        /// have the same number of channels as images.</param>
        public override void Process(System.Collections.Generic.List<Interop.Mat> images, Interop.Mat dst, Interop.Mat times, Interop.Mat response)
        {
            // The disposed check comes before argument handling and the list conversion.
            SharedInstances.EnsureNotDisposed.Invoke(this);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            if (response != null) SharedInstances.ThrowIfDisposed.Invoke(response);
            // The images are packed into a single native Mat. The times entries are meant to line
            // up with the images one for one, as the parameter docs describe.
            Interop.Mat images_mat = SharedInstances.MatFromList.Invoke(images);
            // dst, times and response are all dereferenced here, so a null argument throws on the
            // C# side before native code runs.
            NativeProcess(NativePtr, images_mat.NativePtr, dst.NativePtr, times.NativePtr, response.NativePtr);
        }

        //
        // C++: void process(List_Mat images, Mat& dst, Mat times)
        //
        /// <summary>
        /// <para>Short version of process, that doesn't take extra arguments.</para>
        /// </summary>
        /// <param name="images">Vector of input images.</param>
        /// <param name="dst">Result image.</param>
        /// <param name="times">Vector of exposure time values for each image.</param>
        public void ProcessThree(System.Collections.Generic.List<Interop.Mat> images, Interop.Mat dst, Interop.Mat times)
        {
            // This overload takes exposure times but no response Mat. It calls a separate native
            // entry point rather than passing a null response.
            SharedInstances.EnsureNotDisposed.Invoke(this);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            Interop.Mat images_mat = SharedInstances.MatFromList.Invoke(images);
            // dst and times are dereferenced for their handles, so neither may be null when this
            // line is reached.
            NativeProcessThree(NativePtr, images_mat.NativePtr, dst.NativePtr, times.NativePtr);
        }

    }

}
