/*
 * Wraps a native detector object with four Create overloads, paired getters and setters for
 * threshold, non-maximum suppression and detector type, and a default-name query. Each factory
 * calls its native create delegate, passes the pointer to qml, and lets vik build the wrapper from
 * that result. Bool arguments become a 1 or 0 byte before crossing the boundary. Instance methods
 * pass the object to rva before reading css, and Dispose releases the native handle at most once
 * before deferring to Feature2D.
 */
namespace Features2D {
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    
    
    public class AgastFeatureDetector : Feature2D {
        /// <summary>
        /// MarshalAs U1 makes each bool a single byte across the boundary, with true as 1 and false
        /// as 0. This matches the byte values the Create overloads and SetNonmaxSuppression
        /// compute.
        /// </summary>
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_create_10")]
        internal static extern IntPtr features2d_AgastFeatureDetector_create_10(
                    int threshold, 
                    [MarshalAs(UnmanagedType.U1)] bool nonmaxSuppression, 
                    int type);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_create_11")]
        internal static extern IntPtr features2d_AgastFeatureDetector_create_11(
                    int threshold, 
                    [MarshalAs(UnmanagedType.U1)] bool nonmaxSuppression);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_create_12")]
        internal static extern IntPtr features2d_AgastFeatureDetector_create_12(int threshold);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_create_13")]
        internal static extern IntPtr features2d_AgastFeatureDetector_create_13();
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_setThreshold_10")]
        internal static extern void features2d_AgastFeatureDetector_setThreshold_10(IntPtr nativeObj, int threshold);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_getThreshold_10")]
        internal static extern int features2d_AgastFeatureDetector_getThreshold_10(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_setNonmaxSuppression_10")]
        internal static extern void features2d_AgastFeatureDetector_setNonmaxSuppression_10(
                    IntPtr nativeObj, 
                    [MarshalAs(UnmanagedType.U1)] bool value);
        
        /// <summary>
        /// The return attribute reads back a one-byte bool, so any non-zero byte from the native
        /// side arrives as true.
        /// </summary>
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_getNonmaxSuppression_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool features2d_AgastFeatureDetector_getNonmaxSuppression_10(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_setType_10")]
        internal static extern void features2d_AgastFeatureDetector_setType_10(IntPtr nativeObj, int type);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_getType_10")]
        internal static extern int features2d_AgastFeatureDetector_getType_10(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_getDefaultName_10")]
        internal static extern IntPtr features2d_AgastFeatureDetector_getDefaultName_10(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="features2d_AgastFeatureDetector_delete")]
        internal static extern void features2d_AgastFeatureDetector_delete(IntPtr nativeObj);
        
        /// <summary>
        /// Follows the same release pattern as AffineFeature, with pxf as the release delegate.
        /// Release is gated by rgn and skipped for a zero handle, css is cleared afterwards, and
        /// base.Dispose always runs through finally.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (this.css != IntPtr.Zero) {
                        SharedInstances.pxf.Invoke(this.css);
                    }
                    this.css = IntPtr.Zero;
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        protected internal AgastFeatureDetector(System.IntPtr addr) : 
                base(addr) {
        }
        
        /// <summary>
        /// addr is wrapped as given; nothing checks for IntPtr.Zero.
        /// </summary>
        public static AgastFeatureDetector FromNative(IntPtr addr) {
            return new AgastFeatureDetector(addr);
        }
        
        /// <summary>
        /// Example: Create(10, true, 2) sends 10, the byte 1 and 2 to vrg. None of the three values
        /// is range-checked here.
        /// </summary>
        public static AgastFeatureDetector Create(int threshold, bool nonmaxSuppression, int type) {
            // The flag is passed as an explicit byte, 1 for true and 0 for false, rather than as a
            // bool.
            byte suppression = (byte)(nonmaxSuppression ? 1 : 0);
            IntPtr result = SharedInstances.vrg.Invoke(threshold, suppression, type);
            // vik builds the detector from the value qml returns, not from the raw pointer. The
            // same two steps finish every overload.
            IntPtr checkedResult = SharedInstances.qml.Invoke(result);
            return SharedInstances.vik.Invoke(checkedResult);
        }
        
        public static AgastFeatureDetector Create(int threshold, bool nonmaxSuppression) {
            byte suppression = (byte)(nonmaxSuppression ? 1 : 0);
            IntPtr result = SharedInstances.pnt.Invoke(threshold, suppression);
            IntPtr checkedResult = SharedInstances.qml.Invoke(result);
            return SharedInstances.vik.Invoke(checkedResult);
        }
        
        /// <summary>
        /// Only the threshold is given; suppression and type are left to the native create routine.
        /// </summary>
        public static AgastFeatureDetector Create(int threshold) {
            IntPtr result = SharedInstances.puc.Invoke(threshold);
            IntPtr checkedResult = SharedInstances.qml.Invoke(result);
            return SharedInstances.vik.Invoke(checkedResult);
        }
        
        /// <summary>
        /// With no arguments, all three settings come from the native create routine.
        /// </summary>
        public static AgastFeatureDetector Create() {
            IntPtr result = SharedInstances.qxz.Invoke();
            IntPtr checkedResult = SharedInstances.qml.Invoke(result);
            return SharedInstances.vik.Invoke(checkedResult);
        }
        
        /// <summary>
        /// The value is written straight to the native object with no validation, so a negative
        /// threshold is forwarded unchanged.
        /// </summary>
        public void SetThreshold(int threshold) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.sre.Invoke(this.css, threshold);
        }
        
        public int GetThreshold() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.wdg.Invoke(this.css);
        }
        
        public void SetNonmaxSuppression(bool value) {
            SharedInstances.rva.Invoke(this);
            // For example, false becomes byte 0 before it reaches uci.
            byte flag = (byte)(value ? 1 : 0);
            SharedInstances.uci.Invoke(this.css, flag);
        }
        
        public bool GetNonmaxSuppression() {
            SharedInstances.rva.Invoke(this);
            // The byte-marshalled bool from seo is returned directly, with no caching on the
            // managed side.
            return SharedInstances.seo.Invoke(this.css);
        }
        
        /// <summary>
        /// The type is a plain int; nothing here maps it to named values or limits its range.
        /// </summary>
        public void SetDetectorType(int type) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.pxt.Invoke(this.css, type);
        }
        
        /// <summary>
        /// Returns whatever int the native object holds, which may have been set through
        /// SetDetectorType or at creation.
        /// </summary>
        public int GetDetectorType() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.rgz.Invoke(this.css);
        }
        
        /// <summary>
        /// Uses the same string path as AffineFeature.GetDefaultName, with sie supplying the
        /// pointer.
        /// </summary>
        public override string GetDefaultName() {
            SharedInstances.rva.Invoke(this);
            IntPtr result = SharedInstances.sie.Invoke(this.css);
            return Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(result));
        }
    }
}
