/*
 * Wraps a native SIFT feature detector held by address. Six static factories call native create
 * entry points and wrap the result through FromPointer20. Five of them take a leading slice of
 * five parameters, and one adds a descriptor type. Apart from GetDefaultName, the wrapper exposes
 * no settings after creation, so every tuning value must be chosen in the factory call.
 */
namespace Features2D {
    public class SiftDetector : Feature2D {
        /// <summary>
        /// All bindings resolve from "__Internal", meaning code linked into the running executable.
        /// create_10 through create_15 drop trailing parameters one by one, from five down to none.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_create_10")]
        private static extern nint NativeCreate10(int nfeatures, int nOctaveLayers, double contrastThreshold, double edgeThreshold, double sigma);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_create_11")]
        private static extern nint NativeCreate11(int nfeatures, int nOctaveLayers, double contrastThreshold, double edgeThreshold);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_create_12")]
        private static extern nint NativeCreate12(int nfeatures, int nOctaveLayers, double contrastThreshold);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_create_13")]
        private static extern nint NativeCreate13(int nfeatures, int nOctaveLayers);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_create_14")]
        private static extern nint NativeCreate14(int nfeatures);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_create_15")]
        private static extern nint NativeCreate15();
        /// <summary>
        /// create_16 is the only entry point with a sixth parameter, descriptorType, added after
        /// sigma.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_create_16")]
        private static extern nint NativeCreate16(int nfeatures, int nOctaveLayers, double contrastThreshold, double edgeThreshold, double sigma, int descriptorType);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_getDefaultName_10")]
        private static extern nint NativeGetDefaultName(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_SIFT_delete")]
        private static extern void NativeDelete(nint self);
        /// <summary>
        /// Deletes the native object only when IsDisposeEnabled returns true. It then zeroes
        /// NativePointer so a repeated call skips the delete, and the finally block always runs
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try
            {
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    if (NativePointer != System.IntPtr.Zero)
                        NativeDelete(NativePointer);
                    NativePointer = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        
        /// <summary>
        /// Adopts the address without checking it; Dispose later deletes it.
        /// </summary>
        protected internal SiftDetector(System.IntPtr addr) : base(addr){}
        
        /// <summary>
        /// Creates a new wrapper per call, so one address wrapped twice would be deleted by each
        /// wrapper.
        /// </summary>
        public static SiftDetector FromPointer20(System.IntPtr addr)
        {
            return new SiftDetector(addr);
        }

        /// <summary>
        /// Sends all five parameters to create_10. The result passes through EnsureNonNullPointer,
        /// and only the value that check returns is wrapped; every other factory ends the same way.
        /// </summary>
        public static SiftDetector CreateFull(int nfeatures, int nOctaveLayers, double contrastThreshold, double edgeThreshold, double sigma)
        {
        int _nfeatures = nfeatures;
        int _nOctaveLayers = nOctaveLayers;
        double _contrastThreshold = contrastThreshold;
        double _edgeThreshold = edgeThreshold;
        double __sigma = sigma;
        nint ret = NativeCreate10(_nfeatures, _nOctaveLayers, _contrastThreshold, _edgeThreshold, __sigma);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer20(retn);

        } 
        

        /// <summary>
        /// Sends the first four parameters; sigma is not passed to create_11.
        /// </summary>
        public static SiftDetector CreateWithoutSigma(int nfeatures, int nOctaveLayers, double contrastThreshold, double edgeThreshold)
        {
        int _nfeatures = nfeatures;
        int _nOctaveLayers = nOctaveLayers;
        double _contrastThreshold = contrastThreshold;
        double _edgeThreshold = edgeThreshold;
        nint ret = NativeCreate11(_nfeatures, _nOctaveLayers, _contrastThreshold, _edgeThreshold);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer20(retn);

        } 
        

        /// <summary>
        /// Sends nfeatures, nOctaveLayers and contrastThreshold; edgeThreshold and sigma are not
        /// passed.
        /// </summary>
        public static SiftDetector CreateWithEdgeThreshold(int nfeatures, int nOctaveLayers, double contrastThreshold)
        {
        int _nfeatures = nfeatures;
        int _nOctaveLayers = nOctaveLayers;
        double _contrastThreshold = contrastThreshold;
        nint ret = NativeCreate12(_nfeatures, _nOctaveLayers, _contrastThreshold);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer20(retn);

        } 
        

        /// <summary>
        /// Sends nfeatures and nOctaveLayers only.
        /// </summary>
        public static SiftDetector CreateWithContrast(int nfeatures, int nOctaveLayers)
        {
        int _nfeatures = nfeatures;
        int _nOctaveLayers = nOctaveLayers;
        nint ret = NativeCreate13(_nfeatures, _nOctaveLayers);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer20(retn);

        } 
        

        /// <summary>
        /// Sends only nfeatures to create_14.
        /// </summary>
        public static SiftDetector CreateWithFeatureCount(int nfeatures)
        {
        int _nfeatures = nfeatures;
        nint ret = NativeCreate14(_nfeatures);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer20(retn);

        } 
        

        /// <summary>
        /// Calls create_15 with no arguments, so no tuning value comes from the caller.
        /// </summary>
        public static SiftDetector CreateDefault()
        {
            nint ret = NativeCreate15();
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer20(retn);

        } 
        

        /// <summary>
        /// The one factory that reaches create_16, sending all five base parameters plus
        /// descriptorType as a plain int.
        /// </summary>
        public static SiftDetector CreateWithOctaves(int nfeatures, int nOctaveLayers, double contrastThreshold, double edgeThreshold, double sigma, int descriptorType)
        {
        int _nfeatures = nfeatures;
        int _nOctaveLayers = nOctaveLayers;
        double _contrastThreshold = contrastThreshold;
        double _edgeThreshold = edgeThreshold;
        double __sigma = sigma;
        int __descriptorType = descriptorType;
        nint ret = NativeCreate16(_nfeatures, _nOctaveLayers, _contrastThreshold, _edgeThreshold, __sigma, __descriptorType);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer20(retn);

        } 
        

        /// <summary>
        /// Copies the native name with PtrToStringAnsi after EnsureNonNullPointer. The native
        /// string is not freed here.
        /// </summary>
        public override string GetDefaultName()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            System.IntPtr tmp_ret = NativeGetDefaultName(NativePointer);
            string retVal = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.EnsureNonNullPointer.Invoke(tmp_ret));
                        return retVal;
        }
    }
}
