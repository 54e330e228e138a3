/*
 * A native block-matching stereo object is wrapped by handle, extending StereoMatcher with getters
 * and setters for prefilter type, size and cap, texture threshold, uniqueness ratio, smaller block
 * size and two rectangles. Each instance method calls EnsureNotDisposed, reads NativePointer and
 * forwards it to one SharedInstances routine. The DllImport declarations use "__Internal", so
 * their entry points resolve inside the running process rather than a separate library. Instances
 * come from the Create overloads, which pass the new handle through ThrowIfNullPointer before
 * wrapping it, or from FromNativePtr2 for a handle that already exists. Dispose releases the
 * native object, zeroes the pointer, and then runs the base Dispose.
 */
namespace App.Imaging {
    using System;

    public class StereoBM : StereoMatcher {
        /// <summary>
        /// Every entry point takes the object's handle first. Integer parameters go by value, while
        /// the two ROI getters write into a double array supplied by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getPreFilterType_10")]
        internal static extern int NativeGetPreFilterType(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setPreFilterType_10")]
        internal static extern void NativeSetPreFilterType(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getPreFilterSize_10")]
        internal static extern int NativeGetPreFilterSize(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setPreFilterSize_10")]
        internal static extern void NativeSetPreFilterSize(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getPreFilterCap_10")]
        internal static extern int NativeGetPreFilterCap(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setPreFilterCap_10")]
        internal static extern void NativeSetPreFilterCap(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getTextureThreshold_10")]
        internal static extern int NativeGetTextureThreshold(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setTextureThreshold_10")]
        internal static extern void NativeSetTextureThreshold(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getUniquenessRatio_10")]
        internal static extern int NativeGetUniquenessRatio(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setUniquenessRatio_10")]
        internal static extern void NativeSetUniquenessRatio(nint handle, int value);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getSmallerBlockSize_10")]
        internal static extern int NativeGetSmallerBlockSize(nint handle);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setSmallerBlockSize_10")]
        internal static extern void NativeSetSmallerBlockSize(nint handle, int value);
        
        /// <summary>
        /// The rectangle comes back through the array argument rather than a return value, so the
        /// caller must allocate it at the length the native side writes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getROI1_10")]
        internal static extern void NativeGetROI1(nint handle, double[] values);
        
        /// <summary>
        /// The rectangle crosses as four separate ints, not as a struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setROI1_10")]
        internal static extern void NativeSetROI1(nint handle, int x, int y, int width, int height);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_getROI2_10")]
        internal static extern void NativeGetROI2(nint handle, double[] values);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_setROI2_10")]
        internal static extern void NativeSetROI2(nint handle, int x, int y, int width, int height);
        
        /// <summary>
        /// The three create entry points differ only in how many ints they take, and each returns a
        /// raw handle that Create checks before wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_create_10")]
        internal static extern nint NativeCreate(int numDisparities, int blockSize);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_create_11")]
        internal static extern nint NativeCreate(int numDisparities);
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_create_12")]
        internal static extern nint NativeCreate();
        
        /// <summary>
        /// The entry point releases the native object behind a handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoBM_delete")]
        internal static extern void NativeDelete(nint handle);
        
        /// <summary>
        /// Deletion runs only when IsDisposeEnabled approves and the pointer is non-zero. Zeroing
        /// NativePointer afterwards makes a repeated Dispose skip StereoBMDelete, and it also makes
        /// StereoMatcher's Dispose find a zero pointer and skip its own delete. The finally block
        /// makes base.Dispose run even if the deletion throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.IsDisposeEnabled(this)) {
                    if (NativePointer != System.IntPtr.Zero) {
                        SharedInstances.StereoBMDelete(NativePointer);
                    }
                    NativePointer = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// The handle is handed to StereoMatcher as it is, with no check made here.
        /// </summary>
        protected internal StereoBM(nint addr) : base(addr) {
        }
        
        /// <summary>
        /// Any handle is wrapped, zero included, because this path skips the ThrowIfNullPointer
        /// step that Create uses.
        /// </summary>
        public static StereoBM FromNativePtr2(nint addr) {
            return new StereoBM(addr);
        }
        
        /// <summary>
        /// Each accessor follows the same order: EnsureNotDisposed first, then the read of
        /// NativePointer, then a single SharedInstances call whose int result is returned
        /// unchanged.
        /// </summary>
        public int GetPreFilterType() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoBMGetPreFilterType(handle);
            return result;
        }
        
        /// <summary>
        /// The value goes to native code without any range check on the managed side.
        /// </summary>
        public void SetPreFilterType(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoBMSetPreFilterType(handle, value);
        }
        
        public int GetPreFilterSize() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoBMGetPreFilterSize(handle);
            return result;
        }
        
        public void SetPreFilterSize(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoBMSetPreFilterSize(handle, value);
        }
        
        public int GetPreFilterCap() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoBMGetPreFilterCap(handle);
            return result;
        }
        
        public void SetPreFilterCap(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoBMSetPreFilterCap(handle, value);
        }
        
        public int GetTextureThreshold() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoBMGetTextureThreshold(handle);
            return result;
        }
        
        public void SetTextureThreshold(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoBMSetTextureThreshold(handle, value);
        }
        
        public int GetUniquenessRatio() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoBMGetUniquenessRatio(handle);
            return result;
        }
        
        public void SetUniquenessRatio(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoBMSetUniquenessRatio(handle, value);
        }
        
        public int GetSmallerBlockSize() {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            int result = SharedInstances.StereoBMGetSmallerBlockSize(handle);
            return result;
        }
        
        public void SetSmallerBlockSize(int value) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoBMSetSmallerBlockSize(handle, value);
        }
        
        public PrivaNor.OpenCVForUnity.CoreModule.Rect GetROI1() {
            SharedInstances.EnsureNotDisposed(this);
            // ResourceConstants.IntSetting022 sets the array length, and a new array is allocated
            // on every call, so separate calls never share a buffer.
            double[] values = new double[ResourceConstants.IntSetting022];
            nint handle = NativePointer;
            SharedInstances.StereoBMGetROI1(handle, values);
            // The Rect is built from the doubles the native getter wrote.
            PrivaNor.OpenCVForUnity.CoreModule.Rect roi = new PrivaNor.OpenCVForUnity.CoreModule.Rect(values);
            return roi;
        }
        
        public void SetROI1(PrivaNor.OpenCVForUnity.CoreModule.Rect roi) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            // The Rect's fields are passed in x, y, width, height order, matching the four int
            // parameters of the native setter.
            SharedInstances.StereoBMSetROI1(handle, roi.x, roi.y, roi.width, roi.height);
        }
        
        public PrivaNor.OpenCVForUnity.CoreModule.Rect GetROI2() {
            SharedInstances.EnsureNotDisposed(this);
            // This works the same way as GetROI1 but for the second rectangle, again with a fresh
            // array on each call.
            double[] values = new double[ResourceConstants.IntSetting022];
            nint handle = NativePointer;
            SharedInstances.StereoBMGetROI2(handle, values);
            PrivaNor.OpenCVForUnity.CoreModule.Rect roi = new PrivaNor.OpenCVForUnity.CoreModule.Rect(values);
            return roi;
        }
        
        public void SetROI2(PrivaNor.OpenCVForUnity.CoreModule.Rect roi) {
            SharedInstances.EnsureNotDisposed(this);
            nint handle = NativePointer;
            SharedInstances.StereoBMSetROI2(handle, roi.x, roi.y, roi.width, roi.height);
        }
        
        /// <summary>
        /// The raw handle from StereoBMCreateWithTwo is not wrapped directly. The value returned by
        /// ThrowIfNullPointer is what StereoBMFromPointer receives.
        /// </summary>
        public static StereoBM Create(int numDisparities, int blockSize) {
            nint created = SharedInstances.StereoBMCreateWithTwo(numDisparities, blockSize);
            nint checkedPtr = SharedInstances.ThrowIfNullPointer(created);
            return SharedInstances.StereoBMFromPointer(checkedPtr);
        }
        
        public static StereoBM Create(int numDisparities) {
            nint created = SharedInstances.StereoBMCreateWithOne(numDisparities);
            nint checkedPtr = SharedInstances.ThrowIfNullPointer(created);
            return SharedInstances.StereoBMFromPointer(checkedPtr);
        }
        
        /// <summary>
        /// With no arguments, creation goes through StereoBMCreateDefault and the same null-pointer
        /// check as the other overloads.
        /// </summary>
        public static StereoBM Create() {
            nint created = SharedInstances.StereoBMCreateDefault();
            nint checkedPtr = SharedInstances.ThrowIfNullPointer(created);
            return SharedInstances.StereoBMFromPointer(checkedPtr);
        }
    }
}
