/*
 * Creates and runs a native ridge-detection filter object. Each of the nine Create overloads calls
 * its own native constructor entry point, passes the returned address through EnsureValidPointer
 * and wraps it with FromPointer. The overloads drop trailing parameters one at a time, from
 * borderType down to no arguments. Process checks this wrapper and each non-null Mat for disposal
 * and hands their pointers to the native filtering routine. Dispose deletes the native object and
 * clears the pointer.
 */
namespace Ximgproc {
    public class RidgeDetectionFilter : Interop.Algorithm {
        /// <summary>
        /// The full constructor entry point: five ints, two doubles for scale and delta, and a
        /// final int for borderType. It returns the new object's address as nint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_10")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_10(int p0 ,int p1 ,int p2 ,int p3 ,int p4 ,double p5 ,double p6 ,int p7);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_11")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_11(int p0 ,int p1 ,int p2 ,int p3 ,int p4 ,double p5 ,double p6);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_12")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_12(int p0 ,int p1 ,int p2 ,int p3 ,int p4 ,double p5);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_13")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_13(int p0 ,int p1 ,int p2 ,int p3 ,int p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_14")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_14(int p0 ,int p1 ,int p2 ,int p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_15")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_15(int p0 ,int p1 ,int p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_16")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_16(int p0 ,int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_17")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_17(int p0);

        /// <summary>
        /// The argument-less entry point leaves every setting to native code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_create_18")]
        private static extern nint ximgproc_RidgeDetectionFilter_create_18();

        /// <summary>
        /// Takes the filter pointer, then the input and output Mat pointers, in the order Process
        /// passes them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_getRidgeFilteredImage_10")]
        private static extern void ximgproc_RidgeDetectionFilter_getRidgeFilteredImage_10(nint p0 ,nint p1 ,nint p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RidgeDetectionFilter_delete")]
        private static extern void ximgproc_RidgeDetectionFilter_delete(nint p0);

        /// <summary>
        /// Native delete runs only when IsDisposeEnabled approves and the pointer is non-zero. The
        /// pointer is then zeroed so a repeat call skips it, and base.Dispose runs in finally
        /// either way.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if ( SharedInstances.IsDisposeEnabled.Invoke( this ) ) {
                    if ( nativeObj != System.IntPtr.Zero ) {
                        ximgproc_RidgeDetectionFilter_delete( nativeObj ) ;
                    }
                    nativeObj = System.IntPtr.Zero ;
                }
            } finally {
                base.Dispose( disposing ) ;
            }
        }

        /// <summary>
        /// Used only through FromPointer here, which passes addr to the base unchecked.
        /// </summary>
        protected internal RidgeDetectionFilter(nint addr) : base( addr ) {
        }

        /// <summary>
        /// The wrapper takes ownership of addr, since its Dispose deletes it. Create routes every
        /// new address through here after EnsureValidPointer.
        /// </summary>
        public static RidgeDetectionFilter FromPointer(nint addr) {
            return new RidgeDetectionFilter ( addr ) ;
        }

        /// <summary>
        /// Full overload. scale and delta are doubles, so they are passed at full 64-bit precision,
        /// unlike the float settings elsewhere.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth ,int dx ,int dy ,int ksize ,int outDtype ,double scale ,double delta ,int borderType) {
            nint created = ximgproc_RidgeDetectionFilter_create_10( ddepth , dx , dy , ksize , outDtype , scale , delta , borderType ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// Omits borderType; the native entry point supplies whatever it uses in its place.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth ,int dx ,int dy ,int ksize ,int outDtype ,double scale ,double delta) {
            nint created = ximgproc_RidgeDetectionFilter_create_11( ddepth , dx , dy , ksize , outDtype , scale , delta ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// Omits delta and borderType.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth ,int dx ,int dy ,int ksize ,int outDtype ,double scale) {
            nint created = ximgproc_RidgeDetectionFilter_create_12( ddepth , dx , dy , ksize , outDtype , scale ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// Omits scale, delta and borderType; for example, Create(d, 1, 0, 3, t) calls the five-int
        /// entry point with exactly those values.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth ,int dx ,int dy ,int ksize ,int outDtype) {
            nint created = ximgproc_RidgeDetectionFilter_create_13( ddepth , dx , dy , ksize , outDtype ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// Four ints: ddepth, dx, dy and ksize.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth ,int dx ,int dy ,int ksize) {
            nint created = ximgproc_RidgeDetectionFilter_create_14( ddepth , dx , dy , ksize ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// For example, Create(d, 1, 0) calls the three-argument entry point with d, 1 and 0.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth ,int dx ,int dy) {
            nint created = ximgproc_RidgeDetectionFilter_create_15( ddepth , dx , dy ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// Passes only ddepth and dx.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth ,int dx) {
            nint created = ximgproc_RidgeDetectionFilter_create_16( ddepth , dx ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// Only ddepth is given.
        /// </summary>
        public static RidgeDetectionFilter Create(int ddepth) {
            nint created = ximgproc_RidgeDetectionFilter_create_17( ddepth ) ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// No managed values reach the native constructor; the returned address is still checked by
        /// EnsureValidPointer.
        /// </summary>
        public static RidgeDetectionFilter Create() {
            nint created = ximgproc_RidgeDetectionFilter_create_18() ;
            return FromPointer( SharedInstances.EnsureValidPointer.Invoke( created ) ) ;
        }

        /// <summary>
        /// Checks run in order: this wrapper first, then img, then output, so a disposed wrapper is
        /// reported before any Mat.
        /// </summary>
        public void Process(Interop.Mat img ,Interop.Mat output) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            if ( img != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( img ) ;
            }
            if ( output != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( output ) ;
            }
            // nativeObj is read from img and output whether or not they passed the null check, so
            // a null Mat raises NullReferenceException here instead of reaching native code.
            ximgproc_RidgeDetectionFilter_getRidgeFilteredImage_10( nativeObj , img . nativeObj , output . nativeObj ) ;
        }
    }
}
