/*
 * Wraps four native image-processing objects (a sparse match interpolator, a structured edge
 * detector and two superpixel segmenters) as disposable managed classes that forward calls through
 * P/Invoke to symbols linked into the process image. Each class holds a native pointer inherited
 * from Interop.Algorithm, gets it only through FromAddress or its protected constructor, and frees
 * it in Dispose. Each public instance method first runs the disposed check on itself and on every
 * non-null Mat argument, then hands the raw pointers to the matching native entry point. Apart
 * from the superpixel counts, results come back by the native side writing into caller-supplied
 * Mat objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;
namespace Ximgproc
{
    /// <summary>
    /// Managed handle for a native sparse-match interpolator; it adds no state of its own beyond
    /// the inherited pointer.
    /// </summary>
    public class SparseMatchInterpolator : Interop.Algorithm
    {
        /// <summary>
        /// "__Internal" resolves the entry point among symbols statically linked into the running
        /// binary, so a missing export fails only when the method is first called, not when the
        /// class loads.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_SparseMatchInterpolator_interpolate_10")]
        private static extern void NativeInterpolate(IntPtr _thisPtr, IntPtr src_from, IntPtr src_to, IntPtr from_image, IntPtr to_image, IntPtr dst);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SparseMatchInterpolator_delete")]
        private static extern void NativeDelete(IntPtr __this_pointer);
        
        /// <summary>
        /// Frees the native object exactly once, then always lets the base class finish its own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            try
            {
                // When disposing is disabled, the native object is neither deleted nor detached,
                // so whoever else owns that address stays responsible for it.
                if (IsEnabledDispose)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        NativeDelete(ptr);
                    }
                    // Zeroing the pointer makes a second Dispose skip NativeDelete instead of
                    // freeing the same native object twice.
                    ptr = IntPtr.Zero;
                }
            }
            finally
            {
                // In the finally block so the base disposal still runs if the native delete
                // throws.
                base.Dispose(A_0);
            }
        }
        
        protected internal SparseMatchInterpolator(IntPtr ptr) : base(ptr)
        {
        }
        
        /// <summary>
        /// Wraps an existing native address without copying the object behind it; two wrappers
        /// around one address would both call NativeDelete when disposed with disposing enabled.
        /// </summary>
        public static SparseMatchInterpolator FromAddress(IntPtr ptr)
        {
            return new SparseMatchInterpolator(ptr);
        }
        
        /// <summary>
        /// Passes two match sets and their two source images to the native interpolate call, which
        /// fills dst; nothing is returned.
        /// </summary>
        public void InterpolateMatches(Interop.Mat src_from, Interop.Mat src_to, Interop.Mat from_image, Interop.Mat to_image, Interop.Mat dst)
        {
            this.ThrowIfDisposed();
            // A null argument skips its disposed check, but reading .ptr below then throws
            // NullReferenceException before any native call is made.
            if (src_from != null)
            {
                src_from.ThrowIfDisposed();
            }
            if (src_to != null)
            {
                src_to.ThrowIfDisposed();
            }
            if (from_image != null)
            {
                from_image.ThrowIfDisposed();
            }
            if (to_image != null)
            {
                to_image.ThrowIfDisposed();
            }
            if (dst != null)
            {
                dst.ThrowIfDisposed();
            }
            // Arguments are forwarded in the declared order, so callers must keep from/to pairs
            // aligned: src_from with from_image and src_to with to_image.
            NativeInterpolate(ptr, src_from.ptr, src_to.ptr, from_image.ptr, to_image.ptr, dst.ptr);
        }
    }
    /// <summary>
    /// Managed handle for a native structured edge detector, exposing edge detection, orientation
    /// computation and five arities of edge non-maximum suppression.
    /// </summary>
    public class StructuredEdgeDetection : Interop.Algorithm
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_detectEdges_10")]
        private static extern void NativeDetectEdges(IntPtr _thisPtr, IntPtr src, IntPtr dst);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_computeOrientation_10")]
        private static extern void NativeComputeOrientation(IntPtr _thisPtr, IntPtr _edges, IntPtr _orientation);
        
        /// <summary>
        /// U1 marshals the bool as a single byte, matching a one-byte native bool instead of the
        /// default four-byte Win32 BOOL.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_edgesNms_10")]
        private static extern void NativeEdgesNms(IntPtr _thisPtr, IntPtr edge_image, IntPtr orientation_image, IntPtr dst, int r, int s, float m, [MarshalAs(UnmanagedType.U1)] bool isParallel);
        
        /// <summary>
        /// Entry points _11 through _14 drop trailing parameters one at a time (isParallel, then m,
        /// s, r); the managed side supplies no value for the dropped ones.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_edgesNms_11")]
        private static extern void NativeEdgesNms(IntPtr _thisPtr, IntPtr edge_image, IntPtr orientation_image, IntPtr dst, int r, int s, float m);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_edgesNms_12")]
        private static extern void NativeEdgesNms(IntPtr _thisPtr, IntPtr edge_image, IntPtr orientation_image, IntPtr dst, int r, int s);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_edgesNms_13")]
        private static extern void NativeEdgesNms(IntPtr _thisPtr, IntPtr edge_image, IntPtr orientation_image, IntPtr dst, int r);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_edgesNms_14")]
        private static extern void NativeEdgesNms(IntPtr _thisPtr, IntPtr edge_image, IntPtr orientation_image, IntPtr dst);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_StructuredEdgeDetection_delete")]
        private static extern void NativeDelete(IntPtr __this_pointer);
        
        /// <summary>
        /// Same single-delete pattern as the interpolator: NativeDelete only while disposing is
        /// enabled and the pointer is non-zero, then base disposal in finally.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        NativeDelete(ptr);
                    }
                    ptr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(A_0);
            }
        }
        
        protected internal StructuredEdgeDetection(IntPtr ptr) : base(ptr)
        {
        }
        
        /// <summary>
        /// Takes an existing native address; the wrapper will delete it on Dispose when disposing
        /// is enabled.
        /// </summary>
        public static StructuredEdgeDetection FromAddress(IntPtr ptr)
        {
            return new StructuredEdgeDetection(ptr);
        }
        
        /// <summary>
        /// Calls the native detectEdges entry with src as input and dst as output; it does not
        /// touch the orientation entry point.
        /// </summary>
        public void ComputeOrientationMap(Interop.Mat src, Interop.Mat dst)
        {
            this.ThrowIfDisposed();
            if (src != null)
            {
                src.ThrowIfDisposed();
            }
            if (dst != null)
            {
                dst.ThrowIfDisposed();
            }
            // A null src or dst reaches this dereference and throws NullReferenceException.
            NativeDetectEdges(ptr, src.ptr, dst.ptr);
        }
        
        /// <summary>
        /// Calls the native computeOrientation entry, reading _edges and writing _orientation;
        /// _edges is typically the output of ComputeOrientationMap above.
        /// </summary>
        public void DetectEdgesFrom(Interop.Mat _edges, Interop.Mat _orientation)
        {
            this.ThrowIfDisposed();
            if (_edges != null)
            {
                _edges.ThrowIfDisposed();
            }
            if (_orientation != null)
            {
                _orientation.ThrowIfDisposed();
            }
            NativeComputeOrientation(ptr, _edges.ptr, _orientation.ptr);
        }
        
        /// <summary>
        /// Forwards r, s, m and isParallel unchanged to the native suppression step, which reads
        /// edge_image and orientation_image and writes dst; no range checks are made here.
        /// </summary>
        public void ApplyEdgesNmsFull(Interop.Mat edge_image, Interop.Mat orientation_image, Interop.Mat dst, int r, int s, float m, bool isParallel)
        {
            this.ThrowIfDisposed();
            if (edge_image != null)
            {
                edge_image.ThrowIfDisposed();
            }
            if (orientation_image != null)
            {
                orientation_image.ThrowIfDisposed();
            }
            if (dst != null)
            {
                dst.ThrowIfDisposed();
            }
            NativeEdgesNms(ptr, edge_image.ptr, orientation_image.ptr, dst.ptr, r, s, m, isParallel);
        }
        
        /// <summary>
        /// Same as ApplyEdgesNmsFull but binds the native overload that takes no isParallel value.
        /// </summary>
        public void ApplyEdgesNmsFloat(Interop.Mat edge_image, Interop.Mat orientation_image, Interop.Mat dst, int r, int s, float m)
        {
            this.ThrowIfDisposed();
            if (edge_image != null)
            {
                edge_image.ThrowIfDisposed();
            }
            if (orientation_image != null)
            {
                orientation_image.ThrowIfDisposed();
            }
            if (dst != null)
            {
                dst.ThrowIfDisposed();
            }
            NativeEdgesNms(ptr, edge_image.ptr, orientation_image.ptr, dst.ptr, r, s, m);
        }
        
        /// <summary>
        /// Binds the overload that also omits m.
        /// </summary>
        public void ApplyEdgesNmsSized(Interop.Mat edge_image, Interop.Mat orientation_image, Interop.Mat dst, int r, int s)
        {
            this.ThrowIfDisposed();
            if (edge_image != null)
            {
                edge_image.ThrowIfDisposed();
            }
            if (orientation_image != null)
            {
                orientation_image.ThrowIfDisposed();
            }
            if (dst != null)
            {
                dst.ThrowIfDisposed();
            }
            NativeEdgesNms(ptr, edge_image.ptr, orientation_image.ptr, dst.ptr, r, s);
        }
        
        /// <summary>
        /// Binds the overload that takes only r after the three images.
        /// </summary>
        public void ApplyEdgesNmsRadius(Interop.Mat edge_image, Interop.Mat orientation_image, Interop.Mat dst, int r)
        {
            this.ThrowIfDisposed();
            if (edge_image != null)
            {
                edge_image.ThrowIfDisposed();
            }
            if (orientation_image != null)
            {
                orientation_image.ThrowIfDisposed();
            }
            if (dst != null)
            {
                dst.ThrowIfDisposed();
            }
            NativeEdgesNms(ptr, edge_image.ptr, orientation_image.ptr, dst.ptr, r);
        }
        
        /// <summary>
        /// Binds the overload with no tuning values at all.
        /// </summary>
        public void ApplyEdgesNmsPlain(Interop.Mat edge_image, Interop.Mat orientation_image, Interop.Mat dst)
        {
            this.ThrowIfDisposed();
            if (edge_image != null)
            {
                edge_image.ThrowIfDisposed();
            }
            if (orientation_image != null)
            {
                orientation_image.ThrowIfDisposed();
            }
            if (dst != null)
            {
                dst.ThrowIfDisposed();
            }
            NativeEdgesNms(ptr, edge_image.ptr, orientation_image.ptr, dst.ptr);
        }
    }
    /// <summary>
    /// Managed handle for a native LSC superpixel segmenter; its methods read or modify
    /// segmentation state held entirely on the native side.
    /// </summary>
    public class SuperpixelLSC : Interop.Algorithm
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_getNumberOfSuperpixels_10")]
        private static extern int NativeGetNumberOfSuperpixels(IntPtr __this_pointer);
        
        /// <summary>
        /// Two overloads of one native iterate: _10 takes an iteration count, _11 takes none.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_iterate_10")]
        private static extern void NativeIterate(IntPtr _thisPtr, int num_iterations);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_iterate_11")]
        private static extern void NativeIterate(IntPtr __this_pointer);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_getLabels_10")]
        private static extern void NativeGetLabels(IntPtr _thisPtr, IntPtr labels_out);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_getLabelContourMask_10")]
        private static extern void NativeGetLabelContourMask(IntPtr _thisPtr, IntPtr image, [MarshalAs(UnmanagedType.U1)] bool thick_line);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_getLabelContourMask_11")]
        private static extern void NativeGetLabelContourMask(IntPtr _thisPtr, IntPtr image);
        
        /// <summary>
        /// Likewise _10 passes a minimum element size and _11 passes nothing.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_enforceLabelConnectivity_10")]
        private static extern void NativeEnforceLabelConnectivity(IntPtr _thisPtr, int min_element_size);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_enforceLabelConnectivity_11")]
        private static extern void NativeEnforceLabelConnectivity(IntPtr __this_pointer);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelLSC_delete")]
        private static extern void NativeDelete(IntPtr __this_pointer);
        
        /// <summary>
        /// Releases the native segmenter once and zeroes the pointer so later calls fail the
        /// disposed check instead of using freed memory.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        NativeDelete(ptr);
                    }
                    ptr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(A_0);
            }
        }
        
        protected internal SuperpixelLSC(IntPtr ptr) : base(ptr)
        {
        }
        
        /// <summary>
        /// Wraps an existing native address; disposing the wrapper with disposing enabled deletes
        /// that segmenter.
        /// </summary>
        public static SuperpixelLSC FromAddress(IntPtr ptr)
        {
            return new SuperpixelLSC(ptr);
        }
        
        /// <summary>
        /// Returns the native superpixel count directly; the count can change after iterate or
        /// enforceLabelConnectivity runs.
        /// </summary>
        public int GetSuperpixelCount()
        {
            ThrowIfDisposed();
            return NativeGetNumberOfSuperpixels(ptr);
        }
        
        /// <summary>
        /// Calls the native iterate with num_iterations, running that many refinement passes on the
        /// current segmentation rather than storing a setting.
        /// </summary>
        public void SetIterations(int num_iterations)
        {
            ThrowIfDisposed();
            NativeIterate(ptr, num_iterations);
        }
        
        /// <summary>
        /// Calls the native iterate with no count argument, so the number of passes is left to the
        /// native side.
        /// </summary>
        public void ResetSuperpixels()
        {
            ThrowIfDisposed();
            NativeIterate(ptr);
        }
        
        /// <summary>
        /// Writes the current per-pixel label map into labels_out; null labels_out throws
        /// NullReferenceException when .ptr is read.
        /// </summary>
        public void CopyLabelsInto(Interop.Mat labels_out)
        {
            this.ThrowIfDisposed();
            if (labels_out != null)
            {
                labels_out.ThrowIfDisposed();
            }
            NativeGetLabels(ptr, labels_out.ptr);
        }
        
        /// <summary>
        /// Writes a contour mask of the current labels into image, passing thick_line as a one-byte
        /// bool.
        /// </summary>
        public void GetContourMask(Interop.Mat image, bool thick_line)
        {
            this.ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            NativeGetLabelContourMask(ptr, image.ptr, thick_line);
        }
        
        /// <summary>
        /// Calls the native contour-mask overload without a thick_line value; it only writes the
        /// mask into image and does not change the labels.
        /// </summary>
        public void EnforceConnectivityOn(Interop.Mat image)
        {
            this.ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            NativeGetLabelContourMask(ptr, image.ptr);
        }
        
        /// <summary>
        /// Calls the native enforceLabelConnectivity with min_element_size, which acts on the
        /// segmentation immediately instead of recording a threshold.
        /// </summary>
        public void SetConnectivityThreshold(int min_element_size)
        {
            ThrowIfDisposed();
            NativeEnforceLabelConnectivity(ptr, min_element_size);
        }
        
        /// <summary>
        /// Calls the native enforceLabelConnectivity with no size argument; it modifies labels and
        /// does not free the native object, which only Dispose does.
        /// </summary>
        public void ReleaseResources()
        {
            ThrowIfDisposed();
            NativeEnforceLabelConnectivity(ptr);
        }
    }
    /// <summary>
    /// Managed handle for a native SEEDS superpixel segmenter; unlike LSC, its iterate entries take
    /// the image to segment on every call.
    /// </summary>
    public class SuperpixelSEEDS : Interop.Algorithm
    {
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSEEDS_getNumberOfSuperpixels_10")]
        private static extern int NativeGetNumberOfSuperpixels(IntPtr __this_pointer);
        
        /// <summary>
        /// Both iterate overloads take an image pointer; _10 adds the iteration count and _11 omits
        /// it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSEEDS_iterate_10")]
        private static extern void NativeIterate(IntPtr _thisPtr, IntPtr img, int num_iterations);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSEEDS_iterate_11")]
        private static extern void NativeIterate(IntPtr _thisPtr, IntPtr img);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSEEDS_getLabels_10")]
        private static extern void NativeGetLabels(IntPtr _thisPtr, IntPtr labels_out);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSEEDS_getLabelContourMask_10")]
        private static extern void NativeGetLabelContourMask(IntPtr _thisPtr, IntPtr image, [MarshalAs(UnmanagedType.U1)] bool thick_line);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSEEDS_getLabelContourMask_11")]
        private static extern void NativeGetLabelContourMask(IntPtr _thisPtr, IntPtr image);
        
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSEEDS_delete")]
        private static extern void NativeDelete(IntPtr __this_pointer);
        
        /// <summary>
        /// Frees the native segmenter once, then defers to the base class in finally so its cleanup
        /// runs even if the native delete throws.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        NativeDelete(ptr);
                    }
                    ptr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(A_0);
            }
        }
        
        protected internal SuperpixelSEEDS(IntPtr ptr) : base(ptr)
        {
        }
        
        /// <summary>
        /// Wraps an existing native address; the wrapper deletes it on Dispose when disposing is
        /// enabled.
        /// </summary>
        public static SuperpixelSEEDS FromAddress(IntPtr ptr)
        {
            return new SuperpixelSEEDS(ptr);
        }
        
        /// <summary>
        /// Reads the superpixel count from the native object without touching any image.
        /// </summary>
        public int GetSuperpixelCount()
        {
            ThrowIfDisposed();
            return NativeGetNumberOfSuperpixels(ptr);
        }
        
        /// <summary>
        /// Runs num_iterations native iterate passes over img; a null img throws
        /// NullReferenceException before the native call.
        /// </summary>
        public void IterateOn(Interop.Mat img, int num_iterations)
        {
            this.ThrowIfDisposed();
            if (img != null)
            {
                img.ThrowIfDisposed();
            }
            NativeIterate(ptr, img.ptr, num_iterations);
        }
        
        /// <summary>
        /// Copies the current label map into labels_out.
        /// </summary>
        public void ExportLabels(Interop.Mat labels_out)
        {
            this.ThrowIfDisposed();
            if (labels_out != null)
            {
                labels_out.ThrowIfDisposed();
            }
            NativeGetLabels(ptr, labels_out.ptr);
        }
        
        /// <summary>
        /// Writes the contour mask into image using the native overload with no thick_line value.
        /// </summary>
        public void ExportContourMask(Interop.Mat image)
        {
            this.ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            NativeGetLabelContourMask(ptr, image.ptr);
        }
        
        /// <summary>
        /// Writes the contour mask into image, forwarding thick_line as a single byte.
        /// </summary>
        public void ExportContourMaskFlagged(Interop.Mat image, bool thick_line)
        {
            this.ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            NativeGetLabelContourMask(ptr, image.ptr, thick_line);
        }
        
        /// <summary>
        /// Calls the native iterate with img and no iteration count; img is read as the image to
        /// segment, not loaded as a label map.
        /// </summary>
        public void ImportLabels(Interop.Mat img)
        {
            this.ThrowIfDisposed();
            if (img != null)
            {
                img.ThrowIfDisposed();
            }
            NativeIterate(ptr, img.ptr);
        }
    }
}
