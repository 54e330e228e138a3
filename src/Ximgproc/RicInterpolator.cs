/*
 * Reads and writes the settings of a native interpolator object through its pointer. Most settings
 * come as a trio: Set passes a value to one native setter, Reset calls a second, argument-less
 * setter so the native side picks the value, and Get reads it back. SetCostMap is the exception,
 * taking a Mat and having no Reset or Get. Every method first runs EnsureNotDisposed on this
 * wrapper, and nothing is cached on the managed side. Dispose deletes the native object and clears
 * nativeObj.
 */
namespace Ximgproc {
    /// <summary>
    /// Derives from SparseMatchInterpolator and adds only settings access. Each member here touches
    /// one value on the shared nativeObj.
    /// </summary>
    public class RicInterpolator : SparseMatchInterpolator {
        /// <summary>
        /// Setters come in pairs: the _10 entry point takes the new value, and the _11 entry point
        /// takes only the object pointer and leaves the value to native code. The Reset methods use
        /// the _11 form.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setK_10")]
        private static extern void ximgproc_RICInterpolator_setK_10(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setK_11")]
        private static extern void ximgproc_RICInterpolator_setK_11(nint p0);

        /// <summary>
        /// Getters query the native object on each call. No managed field keeps a copy, so a read
        /// never returns a stale managed value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getK_10")]
        private static extern int ximgproc_RICInterpolator_getK_10(nint p0);

        /// <summary>
        /// The only setter taking a Mat pointer instead of a scalar, and it has no _11 variant.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setCostMap_10")]
        private static extern void ximgproc_RICInterpolator_setCostMap_10(nint p0, nint p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelSize_10")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelSize_10(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelSize_11")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelSize_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getSuperpixelSize_10")]
        private static extern int ximgproc_RICInterpolator_getSuperpixelSize_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelNNCnt_10")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelNNCnt_10(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelNNCnt_11")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelNNCnt_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getSuperpixelNNCnt_10")]
        private static extern int ximgproc_RICInterpolator_getSuperpixelNNCnt_10(nint p0);

        /// <summary>
        /// Float entry points pass a 32-bit float, so a double must be narrowed by the caller; for
        /// example, 0.1 arrives as the nearest float, about 0.100000001.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelRuler_10")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelRuler_10(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelRuler_11")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelRuler_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getSuperpixelRuler_10")]
        private static extern float ximgproc_RICInterpolator_getSuperpixelRuler_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelMode_10")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelMode_10(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setSuperpixelMode_11")]
        private static extern void ximgproc_RICInterpolator_setSuperpixelMode_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getSuperpixelMode_10")]
        private static extern int ximgproc_RICInterpolator_getSuperpixelMode_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setAlpha_10")]
        private static extern void ximgproc_RICInterpolator_setAlpha_10(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setAlpha_11")]
        private static extern void ximgproc_RICInterpolator_setAlpha_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getAlpha_10")]
        private static extern float ximgproc_RICInterpolator_getAlpha_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setModelIter_10")]
        private static extern void ximgproc_RICInterpolator_setModelIter_10(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setModelIter_11")]
        private static extern void ximgproc_RICInterpolator_setModelIter_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getModelIter_10")]
        private static extern int ximgproc_RICInterpolator_getModelIter_10(nint p0);

        /// <summary>
        /// Marshaled as a single byte (U1): true goes over as 1 and false as 0. This matches a
        /// one-byte native bool rather than the default four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setRefineModels_10")]
        private static extern void ximgproc_RICInterpolator_setRefineModels_10(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setRefineModels_11")]
        private static extern void ximgproc_RICInterpolator_setRefineModels_11(nint p0);

        /// <summary>
        /// The return is read back as one byte too, and any non-zero byte becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getRefineModels_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool ximgproc_RICInterpolator_getRefineModels_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setMaxFlow_10")]
        private static extern void ximgproc_RICInterpolator_setMaxFlow_10(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setMaxFlow_11")]
        private static extern void ximgproc_RICInterpolator_setMaxFlow_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getMaxFlow_10")]
        private static extern float ximgproc_RICInterpolator_getMaxFlow_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setUseVariationalRefinement_10")]
        private static extern void ximgproc_RICInterpolator_setUseVariationalRefinement_10(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setUseVariationalRefinement_11")]
        private static extern void ximgproc_RICInterpolator_setUseVariationalRefinement_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getUseVariationalRefinement_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool ximgproc_RICInterpolator_getUseVariationalRefinement_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setUseGlobalSmootherFilter_10")]
        private static extern void ximgproc_RICInterpolator_setUseGlobalSmootherFilter_10(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setUseGlobalSmootherFilter_11")]
        private static extern void ximgproc_RICInterpolator_setUseGlobalSmootherFilter_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getUseGlobalSmootherFilter_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool ximgproc_RICInterpolator_getUseGlobalSmootherFilter_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setFGSLambda_10")]
        private static extern void ximgproc_RICInterpolator_setFGSLambda_10(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setFGSLambda_11")]
        private static extern void ximgproc_RICInterpolator_setFGSLambda_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getFGSLambda_10")]
        private static extern float ximgproc_RICInterpolator_getFGSLambda_10(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setFGSSigma_10")]
        private static extern void ximgproc_RICInterpolator_setFGSSigma_10(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_setFGSSigma_11")]
        private static extern void ximgproc_RICInterpolator_setFGSSigma_11(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_getFGSSigma_10")]
        private static extern float ximgproc_RICInterpolator_getFGSSigma_10(nint p0);

        /// <summary>
        /// Dispose clears nativeObj after calling this, so a second Dispose skips the delete.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_RICInterpolator_delete")]
        private static extern void ximgproc_RICInterpolator_delete(nint p0);

        /// <summary>
        /// When IsDisposeEnabled allows it, deletes the native object if present and zeroes the
        /// pointer. Otherwise the pointer is left as is and nothing native is freed here. The base
        /// Dispose always runs, through finally.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if ( SharedInstances.IsDisposeEnabled.Invoke( this ) ) {
                    if ( nativeObj != System.IntPtr.Zero ) {
                        ximgproc_RICInterpolator_delete( nativeObj ) ;
                    }
                    nativeObj = System.IntPtr.Zero ;
                }
            } finally {
                base.Dispose( disposing ) ;
            }
        }

        /// <summary>
        /// Outside code gets instances through FromPointer, which passes addr straight to the base
        /// without checking it.
        /// </summary>
        protected internal RicInterpolator(nint addr) : base( addr ) {
        }

        /// <summary>
        /// Wraps an existing native address, and the wrapper then owns it, since its Dispose
        /// deletes that address. Wrapping one address in two wrappers would give it two owners.
        /// </summary>
        public static RicInterpolator FromPointer(nint addr) {
            return new RicInterpolator ( addr ) ;
        }

        /// <summary>
        /// Forwards k unchanged. The managed side does no range check, so 0 or a negative value
        /// reaches native code as given.
        /// </summary>
        public void SetK(int k) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setK_10( nativeObj , k ) ;
        }

        /// <summary>
        /// Calls the pointer-only setter, so the resulting value comes from native code; call GetK
        /// to see it.
        /// </summary>
        public void ResetK() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setK_11( nativeObj ) ;
        }

        /// <summary>
        /// Each call crosses into native code; for example, calling GetK in a loop of 1000
        /// iterations makes 1000 native calls.
        /// </summary>
        public int GetK() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getK_10( nativeObj ) ;
        }

        /// <summary>
        /// Checks costMap for disposal only when it is non-null, but reads costMap.nativeObj in
        /// every case. A null Mat therefore raises NullReferenceException here rather than reaching
        /// native code.
        /// </summary>
        public void SetCostMap(Interop.Mat costMap) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            if ( costMap != null ) {
                SharedInstances.ThrowIfDisposed.Invoke( costMap ) ;
            }
            ximgproc_RICInterpolator_setCostMap_10( nativeObj , costMap . nativeObj ) ;
        }

        /// <summary>
        /// Size, NNCnt and Mode are all int settings following the same Set, Reset, Get pattern.
        /// This one forwards spSize unchanged.
        /// </summary>
        public void SetSuperpixelSize(int spSize) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelSize_10( nativeObj , spSize ) ;
        }

        /// <summary>
        /// Pointer-only overload: the size is chosen natively, not by a managed constant.
        /// </summary>
        public void ResetSuperpixelSize() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelSize_11( nativeObj ) ;
        }

        /// <summary>
        /// A read-only query; it needs only that this wrapper is not disposed.
        /// </summary>
        public int GetSuperpixelSize() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getSuperpixelSize_10( nativeObj ) ;
        }

        /// <summary>
        /// Any checking of spNN happens on the native side; the managed side checks only this
        /// wrapper's disposal state.
        /// </summary>
        public void SetSuperpixelNNCnt(int spNN) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelNNCnt_10( nativeObj , spNN ) ;
        }

        /// <summary>
        /// Restores the count through the argument-less native setter.
        /// </summary>
        public void ResetSuperpixelNNCnt() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelNNCnt_11( nativeObj ) ;
        }

        /// <summary>
        /// Returns the native count as an int with no conversion.
        /// </summary>
        public int GetSuperpixelNNCnt() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getSuperpixelNNCnt_10( nativeObj ) ;
        }

        /// <summary>
        /// ruler is a float, so a caller holding a double must cast; the 32 bits cross unchanged.
        /// </summary>
        public void SetSuperpixelRuler(float ruler) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelRuler_10( nativeObj , ruler ) ;
        }

        /// <summary>
        /// Like every Reset here, it runs EnsureNotDisposed first, so a disposed wrapper is checked
        /// before any native call.
        /// </summary>
        public void ResetSuperpixelRuler() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelRuler_11( nativeObj ) ;
        }

        /// <summary>
        /// Returns the float held natively, with no rounding on the managed side.
        /// </summary>
        public float GetSuperpixelRuler() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getSuperpixelRuler_10( nativeObj ) ;
        }

        /// <summary>
        /// mode is a plain int with no managed constants or enum defining it, so any integer is
        /// forwarded.
        /// </summary>
        public void SetSuperpixelMode(int mode) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelMode_10( nativeObj , mode ) ;
        }

        /// <summary>
        /// Argument-less setter variant for the mode.
        /// </summary>
        public void ResetSuperpixelMode() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setSuperpixelMode_11( nativeObj ) ;
        }

        /// <summary>
        /// Returns the mode as a raw int, the same type SetSuperpixelMode accepts.
        /// </summary>
        public int GetSuperpixelMode() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getSuperpixelMode_10( nativeObj ) ;
        }

        /// <summary>
        /// Sends alpha as a 32-bit float; for example, 0.5f is exactly representable and arrives
        /// unchanged.
        /// </summary>
        public void SetAlpha(float alpha) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setAlpha_10( nativeObj , alpha ) ;
        }

        /// <summary>
        /// Uses the pointer-only alpha setter.
        /// </summary>
        public void ResetAlpha() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setAlpha_11( nativeObj ) ;
        }

        /// <summary>
        /// Float result from the native getter, returned without conversion.
        /// </summary>
        public float GetAlpha() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getAlpha_10( nativeObj ) ;
        }

        /// <summary>
        /// modelIter is forwarded as given; zero or negative counts are not filtered here.
        /// </summary>
        public void SetModelIter(int modelIter) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setModelIter_10( nativeObj , modelIter ) ;
        }

        /// <summary>
        /// The native side picks the iteration count.
        /// </summary>
        public void ResetModelIter() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setModelIter_11( nativeObj ) ;
        }

        /// <summary>
        /// Int count read from the native object on each call.
        /// </summary>
        public int GetModelIter() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getModelIter_10( nativeObj ) ;
        }

        /// <summary>
        /// The bool crosses as one byte through the U1 marshaling on the import. The parameter name
        /// refineModles is used as declared.
        /// </summary>
        public void SetRefineModels(bool refineModles) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setRefineModels_10( nativeObj , refineModles ) ;
        }

        /// <summary>
        /// Flag reset through the no-argument setter.
        /// </summary>
        public void ResetRefineModels() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setRefineModels_11( nativeObj ) ;
        }

        /// <summary>
        /// The marshaler turns the native byte back into a bool, as set by the import's return
        /// attribute.
        /// </summary>
        public bool GetRefineModels() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getRefineModels_10( nativeObj ) ;
        }

        /// <summary>
        /// maxFlow is sent as a float; for example, 250f arrives as 250.0.
        /// </summary>
        public void SetMaxFlow(float maxFlow) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setMaxFlow_10( nativeObj , maxFlow ) ;
        }

        /// <summary>
        /// The native side picks the value through the pointer-only setter.
        /// </summary>
        public void ResetMaxFlow() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setMaxFlow_11( nativeObj ) ;
        }

        /// <summary>
        /// Returns the float as read from native code.
        /// </summary>
        public float GetMaxFlow() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getMaxFlow_10( nativeObj ) ;
        }

        /// <summary>
        /// Forwards use_variational_refinement as a one-byte bool.
        /// </summary>
        public void SetUseVariationalRefinement(bool use_variational_refinement) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setUseVariationalRefinement_10( nativeObj , use_variational_refinement ) ;
        }

        /// <summary>
        /// Clears the caller's choice by calling the argument-less native setter.
        /// </summary>
        public void ResetUseVariationalRefinement() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setUseVariationalRefinement_11( nativeObj ) ;
        }

        /// <summary>
        /// Reads the flag back through the one-byte return marshaling.
        /// </summary>
        public bool GetUseVariationalRefinement() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getUseVariationalRefinement_10( nativeObj ) ;
        }

        /// <summary>
        /// Forwards use_FGS as a one-byte bool.
        /// </summary>
        public void SetUseGlobalSmootherFilter(bool use_FGS) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setUseGlobalSmootherFilter_10( nativeObj , use_FGS ) ;
        }

        /// <summary>
        /// Argument-less variant for this flag.
        /// </summary>
        public void ResetUseGlobalSmootherFilter() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setUseGlobalSmootherFilter_11( nativeObj ) ;
        }

        /// <summary>
        /// Queries the flag on the native object at call time.
        /// </summary>
        public bool GetUseGlobalSmootherFilter() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getUseGlobalSmootherFilter_10( nativeObj ) ;
        }

        /// <summary>
        /// lambda crosses as a 32-bit float with no managed range check.
        /// </summary>
        public void SetFGSLambda(float lambda) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setFGSLambda_10( nativeObj , lambda ) ;
        }

        /// <summary>
        /// The native side chooses the value.
        /// </summary>
        public void ResetFGSLambda() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setFGSLambda_11( nativeObj ) ;
        }

        /// <summary>
        /// Float read straight from the native getter.
        /// </summary>
        public float GetFGSLambda() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getFGSLambda_10( nativeObj ) ;
        }

        /// <summary>
        /// sigma is passed as a float; for example, a double 1.5 cast to float stays exactly 1.5.
        /// </summary>
        public void SetFGSSigma(float sigma) {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setFGSSigma_10( nativeObj , sigma ) ;
        }

        /// <summary>
        /// Pointer-only setter; no managed default is involved.
        /// </summary>
        public void ResetFGSSigma() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            ximgproc_RICInterpolator_setFGSSigma_11( nativeObj ) ;
        }

        /// <summary>
        /// Last of the getters; like the others, it first checks disposal and then returns the
        /// native float unchanged.
        /// </summary>
        public float GetFGSSigma() {
            SharedInstances.EnsureNotDisposed.Invoke( this ) ;
            return ximgproc_RICInterpolator_getFGSSigma_10( nativeObj ) ;
        }
    }
}
