/*
 * Exposes a native guided filter through two calls that differ only in whether an output depth is
 * passed: Compute forwards dDepth to the first native filter entry point, and Filter uses the
 * second, which omits it. Both check this wrapper and each non-null Mat for disposal before
 * handing over raw pointers. Dispose deletes the native object and zeroes the pointer.
 */
namespace Ximgproc {
    public class GuidedFilter : Interop.Algorithm {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_GuidedFilter_filter_10")]
        private static extern void ximgproc_GuidedFilter_filter_10(nint p0, nint p1, nint p2, int p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_GuidedFilter_filter_11")]
        private static extern void ximgproc_GuidedFilter_filter_11(nint p0, nint p1, nint p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_GuidedFilter_delete")]
        private static extern void ximgproc_GuidedFilter_delete(nint p0);

        /// <summary>
        /// Runs the native delete only when IsDisposeEnabled approves and the pointer is non-zero.
        /// base.Dispose sits in finally, so base cleanup still runs if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if ( SharedInstances.IsDisposeEnabled.Invoke( this ) ) {
                    if ( nativeObj != System.IntPtr.Zero ) {
                        ximgproc_GuidedFilter_delete( nativeObj ) ;
                    }
                    nativeObj = System.IntPtr.Zero ;
                }
            } finally {
                base.Dispose( disposing ) ;
            }
        }

        protected internal GuidedFilter(nint addr) : base( addr ) {
        }

        public static GuidedFilter FromPointer(nint addr) {
            return new GuidedFilter ( addr ) ;
        }

        /// <summary>
        /// dDepth is passed through unchanged as the fourth native argument. No managed check
        /// limits it.
        /// </summary>
        public void Compute(Interop.Mat src ,Interop.Mat dst ,int dDepth) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            if ( src != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( src ) ;
            }
            if ( dst != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( dst ) ;
            }
            ximgproc_GuidedFilter_filter_10( nativeObj , src . nativeObj , dst . nativeObj , dDepth ) ;
        }

        /// <summary>
        /// Same path as Compute without the depth argument, so the output depth is left to the
        /// native entry point.
        /// </summary>
        public void Filter(Interop.Mat src ,Interop.Mat dst) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            if ( src != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( src ) ;
            }
            if ( dst != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( dst ) ;
            }
            ximgproc_GuidedFilter_filter_11( nativeObj , src . nativeObj , dst . nativeObj ) ;
        }
    }
}
