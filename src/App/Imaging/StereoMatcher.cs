/*
 * A native stereo matcher is wrapped by handle, providing the disparity computation and the
 * matcher-wide settings: minimum and number of disparities, block size, speckle window size and
 * range, and Disp12MaxDiff. Every public method calls EnsureNotDisposed, reads NativePointer and
 * makes one SharedInstances call. StereoBM derives from this class, and its Dispose runs first, so
 * the pointer may already be zero by the time this Dispose checks it. Instances can also be
 * created around an existing handle through FromNativePtr.
 */
namespace App.Imaging {
    using System;

    public class StereoMatcher : Interop.Algorithm {
        /// <summary>
        /// Four handles go across: the matcher followed by the left, right and disparity Mats.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_compute_10")]
        internal static extern void NativeCompute(nint handle, nint left, nint right, nint disparity);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_getMinDisparity_10")]
        internal static extern int NativeGetMinDisparity(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_setMinDisparity_10")]
        internal static extern void NativeSetMinDisparity(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_getNumDisparities_10")]
        internal static extern int NativeGetNumDisparities(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_setNumDisparities_10")]
        internal static extern void NativeSetNumDisparities(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_getBlockSize_10")]
        internal static extern int NativeGetBlockSize(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_setBlockSize_10")]
        internal static extern void NativeSetBlockSize(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_getSpeckleWindowSize_10")]
        internal static extern int NativeGetSpeckleWindowSize(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_setSpeckleWindowSize_10")]
        internal static extern void NativeSetSpeckleWindowSize(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_getSpeckleRange_10")]
        internal static extern int NativeGetSpeckleRange(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_setSpeckleRange_10")]
        internal static extern void NativeSetSpeckleRange(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_getDisp12MaxDiff_10")]
        internal static extern int NativeGetDisp12MaxDiff(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_setDisp12MaxDiff_10")]
        internal static extern void NativeSetDisp12MaxDiff(nint handle, int value);
        
        /// <summary>
        /// The entry point releases the native matcher behind a handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoMatcher_delete")]
        internal static extern void NativeDelete(nint handle);
        
        /// <summary>
        /// Native deletion requires IsDisposeEnabled and a non-zero pointer. The pointer is then
        /// zeroed so later Dispose calls skip deletion. Algorithm's Dispose runs in the finally
        /// block whether or not deletion succeeded.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.IsDisposeEnabled(this)) {
                    if (NativePointer != System.IntPtr.Zero) {
                        SharedInstances.StereoMatcherDelete(NativePointer);
                    }
                    NativePointer = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }
        
        protected internal StereoMatcher(nint addr) : base(addr) {
        }
        
        /// <summary>
        /// Any handle is wrapped directly, with no null-pointer check.
        /// </summary>
        public static StereoMatcher FromNativePtr(nint addr) {
            return new StereoMatcher(addr);
        }
        
        /// <summary>
        /// The matcher's own disposal check runs first, then each non-null Mat is checked.
        /// </summary>
        public void Compute(Interop.Mat left, Interop.Mat right, Interop.Mat disparity) {
            SharedInstances.EnsureNotDisposed(this);
            // Each non-null Mat goes through ThrowIfDisposed before any pointer is read. All
            // three are examined before the native call.
            if (left != null) {
                SharedInstances.ThrowIfDisposed(left);
            }
            if (right != null) {
                SharedInstances.ThrowIfDisposed(right);
            }
            if (disparity != null) {
                SharedInstances.ThrowIfDisposed(disparity);
            }
            nint handle = NativePointer;
            // The pointers go in left, right, disparity order after the matcher handle. Swapping
            // the left and right arguments changes which image the native routine treats as which.
            SharedInstances.StereoMatcherCompute(handle, left.NativePointer, right.NativePointer, disparity.NativePointer);
        }
        
        public int GetMinDisparity() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoMatcherGetMinDisparity(handle);
            return result;
        }
        
        /// <summary>
        /// The value is forwarded without a range check on the managed side, and it is set on the
        /// native object shared by any wrapper holding the same handle.
        /// </summary>
        public void SetMinDisparity(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoMatcherSetMinDisparity(handle, value);
        }
        
        public int GetNumDisparities() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoMatcherGetNumDisparities(handle);
            return result;
        }
        
        /// <summary>
        /// As with the other setters, no validation happens here before the native call.
        /// </summary>
        public void SetNumDisparities(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoMatcherSetNumDisparities(handle, value);
        }
        
        public int GetBlockSize() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoMatcherGetBlockSize(handle);
            return result;
        }
        
        public void SetBlockSize(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoMatcherSetBlockSize(handle, value);
        }
        
        public int GetSpeckleWindowSize() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoMatcherGetSpeckleWindowSize(handle);
            return result;
        }
        
        public void SetSpeckleWindowSize(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoMatcherSetSpeckleWindowSize(handle, value);
        }
        
        public int GetSpeckleRange() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoMatcherGetSpeckleRange(handle);
            return result;
        }
        
        public void SetSpeckleRange(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoMatcherSetSpeckleRange(handle, value);
        }
        
        public int GetDisp12MaxDiff() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoMatcherGetDisp12MaxDiff(handle);
            return result;
        }
        
        /// <summary>
        /// This is the last of the setters and follows the same pattern: a disposal check, then one
        /// SharedInstances call with the handle and the value.
        /// </summary>
        public void SetDisp12MaxDiff(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoMatcherSetDisp12MaxDiff(handle, value);
        }
    }
}
