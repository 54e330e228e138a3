/*
 * Wraps a native feature-extraction object behind a managed handle. GetFeatures checks this
 * wrapper and each non-null Mat for disposal, then passes their native pointers and five integer
 * settings to one native routine. Dispose frees the native object and clears the pointer.
 */
namespace Ximgproc {
    public class FeatureGetter : Interop.Algorithm {
        /// <summary>
        /// Looked up in the process's own image ("__Internal") rather than a named library.
        /// Arguments map in order: wrapper pointer, src, features, then gnrmRad, gsmthRad, shrink,
        /// outNum and gradNum.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RFFeatureGetter_getFeatures_10")]
        private static extern void ximgproc_RFFeatureGetter_getFeatures_10(nint p0, nint p1, nint p2, int p3, int p4, int p5, int p6, int p7);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RFFeatureGetter_delete")]
        private static extern void ximgproc_RFFeatureGetter_delete(nint p0);

        protected override void Dispose(bool disposing) {
            try {
                if ( SharedInstances.IsDisposeEnabled.Invoke( this ) ) {
                    if ( nativeObj != System.IntPtr.Zero ) {
                        ximgproc_RFFeatureGetter_delete( nativeObj ) ;
                    }
                    // Cleared even when it was already zero, so a second Dispose finds no pointer
                    // to delete.
                    nativeObj = System.IntPtr.Zero ;
                }
            } finally {
                base.Dispose( disposing ) ;
            }
        }

        protected internal FeatureGetter(nint addr) : base( addr ) {
        }

        public static FeatureGetter FromPointer(nint addr) {
            return new FeatureGetter ( addr ) ;
        }

        public void GetFeatures(Interop.Mat src ,Interop.Mat features ,int gnrmRad ,int gsmthRad ,int shrink ,int outNum ,int gradNum) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            if ( src != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( src ) ;
            }
            if ( features != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( features ) ;
            }
            // The null checks guard only the disposal checks. nativeObj is read from both Mats
            // here either way, so a null Mat raises NullReferenceException in managed code before
            // the native call.
            ximgproc_RFFeatureGetter_getFeatures_10( nativeObj , src . nativeObj , features . nativeObj , gnrmRad , gsmthRad , shrink , outNum , gradNum ) ;
        }
    }
}
