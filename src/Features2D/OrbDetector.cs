/*
 * Wraps a native ORB feature detector held by address. The static factories call one of ten native
 * create entry points that accept a shrinking leading slice of nine tuning parameters.
 * FromPointer19 then wraps the returned address through the protected constructor. Ten pairs of
 * getters and setters each check that the wrapper is not disposed, then forward NativePointer and
 * the value to the matching native call. Dispose deletes the native object once, zeroes the
 * pointer, and always chains to the base class. Scale factor is a float at creation but a double
 * in the getter and setter.
 */
namespace Features2D {
    public class OrbDetector : Feature2D {
        /// <summary>
        /// All bindings resolve from "__Internal", meaning native code linked into the running
        /// executable. create_10 through create_19 differ only in how many leading parameters they
        /// accept, from all nine down to none.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_10")]
        private static extern nint NativeCreate10(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K, int scoreType, int patchSize, int fastThreshold);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_11")]
        private static extern nint NativeCreate11(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K, int scoreType, int patchSize);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_12")]
        private static extern nint NativeCreate12(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K, int scoreType);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_13")]
        private static extern nint NativeCreate13(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_14")]
        private static extern nint NativeCreate14(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_15")]
        private static extern nint NativeCreate15(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_16")]
        private static extern nint NativeCreate16(int nfeatures, float scaleFactor, int nlevels);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_17")]
        private static extern nint NativeCreate17(int nfeatures, float scaleFactor);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_18")]
        private static extern nint NativeCreate18(int nfeatures);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_create_19")]
        private static extern nint NativeCreate19();
        /// <summary>
        /// Each setter binding takes the native handle first and one value second, and each getter
        /// returns the value directly. No status code comes back, so failures are not reported
        /// through these signatures.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setMaxFeatures_10")]
        private static extern void NativeSetMaxFeatures(nint self, int maxFeatures);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getMaxFeatures_10")]
        private static extern int NativeGetMaxFeatures(nint self);
        /// <summary>
        /// Scale factor crosses as a double here, while every create binding takes it as a float. A
        /// value set through SetScaleFactor may keep more precision than one given at creation.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setScaleFactor_10")]
        private static extern void NativeSetScaleFactor(nint self, double scaleFactor);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getScaleFactor_10")]
        private static extern double NativeGetScaleFactor(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setNLevels_10")]
        private static extern void NativeSetNLevels(nint self, int nlevels);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getNLevels_10")]
        private static extern int NativeGetNLevels(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setEdgeThreshold_10")]
        private static extern void NativeSetEdgeThreshold(nint self, int edgeThreshold);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getEdgeThreshold_10")]
        private static extern int NativeGetEdgeThreshold(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setFirstLevel_10")]
        private static extern void NativeSetFirstLevel(nint self, int firstLevel);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getFirstLevel_10")]
        private static extern int NativeGetFirstLevel(nint self);
        /// <summary>
        /// These two bindings carry the WTA_K setting. Their managed names differ from the native
        /// entry point names, so search by EntryPoint rather than by method name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setWTA_1K_10")]
        private static extern void NativeSetWtaK(nint self, int wta_k);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getWTA_1K_10")]
        private static extern int NativeGetWtaK(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setScoreType_10")]
        private static extern void NativeSetScoreType(nint self, int scoreType);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getScoreType_10")]
        private static extern int NativeGetScoreType(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setPatchSize_10")]
        private static extern void NativeSetPatchSize(nint self, int patchSize);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getPatchSize_10")]
        private static extern int NativeGetPatchSize(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_setFastThreshold_10")]
        private static extern void NativeSetFastThreshold(nint self, int fastThreshold);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getFastThreshold_10")]
        private static extern int NativeGetFastThreshold(nint self);
        /// <summary>
        /// Returns a pointer to a native string that GetDefaultName copies but does not free.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_getDefaultName_10")]
        private static extern nint NativeGetDefaultName(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_ORB_delete")]
        private static extern void NativeDelete(nint self);
        /// <summary>
        /// Deletes the native object only when IsDisposeEnabled returns true for this instance.
        /// Otherwise the pointer is left as it is.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try
            {
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    // Checking for zero and then resetting NativePointer keeps a second Dispose
                    // from calling NativeDelete on the same address.
                    if (NativePointer != System.IntPtr.Zero)
                        NativeDelete(NativePointer);
                    NativePointer = System.IntPtr.Zero;
                }
            }
            finally
            {
                // Sits in a finally block, so base cleanup runs even if NativeDelete throws.
                base.Dispose(disposing);
            }
        }
        
        
        /// <summary>
        /// Adopts a native address unchecked. Because Dispose deletes it, the wrapper owns that
        /// address from here on.
        /// </summary>
        protected internal OrbDetector(System.IntPtr addr) : base(addr){}
        
        /// <summary>
        /// Returns a fresh wrapper on each call. Two wrappers over one address would each attempt
        /// NativeDelete when disposed.
        /// </summary>
        public static OrbDetector FromPointer19(System.IntPtr addr)
        {
            return new OrbDetector(addr);
        }

        /// <summary>
        /// Sends all nine parameters to create_10. The result passes through EnsureNonNullPointer,
        /// and only the value that check returns is wrapped; every other factory ends the same way.
        /// </summary>
        public static OrbDetector CreateFull(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K, int scoreType, int patchSize, int fastThreshold)
        {
        // Plain copies of the arguments. scaleFactor stays a float, matching the native signature,
        // and nothing is clamped or validated.
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        int _nlevels = nlevels;
        int _edgeThreshold = edgeThreshold;
        int _firstLevel = firstLevel;
        int __WTA_K = WTA_K;
        int __scoreType = scoreType;
        int __patchSize = patchSize;
        int __fastThreshold = fastThreshold;
        nint ret = NativeCreate10(_nfeatures, _scaleFactor, _nlevels, _edgeThreshold, _firstLevel, __WTA_K, __scoreType, __patchSize, __fastThreshold);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends nfeatures through patchSize, eight values in all. fastThreshold is not passed to
        /// create_11.
        /// </summary>
        public static OrbDetector CreateWithScoreType(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K, int scoreType, int patchSize)
        {
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        int _nlevels = nlevels;
        int _edgeThreshold = edgeThreshold;
        int _firstLevel = firstLevel;
        int __WTA_K = WTA_K;
        int __scoreType = scoreType;
        int __patchSize = patchSize;
        nint ret = NativeCreate11(_nfeatures, _scaleFactor, _nlevels, _edgeThreshold, _firstLevel, __WTA_K, __scoreType, __patchSize);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends nfeatures through scoreType. patchSize and fastThreshold are not passed to
        /// create_12.
        /// </summary>
        public static OrbDetector CreateWithPatchSize(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K, int scoreType)
        {
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        int _nlevels = nlevels;
        int _edgeThreshold = edgeThreshold;
        int _firstLevel = firstLevel;
        int __WTA_K = WTA_K;
        int __scoreType = scoreType;
        nint ret = NativeCreate12(_nfeatures, _scaleFactor, _nlevels, _edgeThreshold, _firstLevel, __WTA_K, __scoreType);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends nfeatures through WTA_K, six values in all. scoreType, patchSize and fastThreshold
        /// are left to create_13.
        /// </summary>
        public static OrbDetector CreateWithFastThreshold(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel, int WTA_K)
        {
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        int _nlevels = nlevels;
        int _edgeThreshold = edgeThreshold;
        int _firstLevel = firstLevel;
        int __WTA_K = WTA_K;
        nint ret = NativeCreate13(_nfeatures, _scaleFactor, _nlevels, _edgeThreshold, _firstLevel, __WTA_K);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends nfeatures, scaleFactor, nlevels, edgeThreshold and firstLevel. WTA_K and every
        /// later setting are not passed.
        /// </summary>
        public static OrbDetector CreateWithWtaK(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold, int firstLevel)
        {
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        int _nlevels = nlevels;
        int _edgeThreshold = edgeThreshold;
        int _firstLevel = firstLevel;
        nint ret = NativeCreate14(_nfeatures, _scaleFactor, _nlevels, _edgeThreshold, _firstLevel);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends the first four parameters, nfeatures through edgeThreshold. firstLevel onward is
        /// not passed to create_15.
        /// </summary>
        public static OrbDetector CreateWithNLevels(int nfeatures, float scaleFactor, int nlevels, int edgeThreshold)
        {
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        int _nlevels = nlevels;
        int _edgeThreshold = edgeThreshold;
        nint ret = NativeCreate15(_nfeatures, _scaleFactor, _nlevels, _edgeThreshold);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends nfeatures, scaleFactor and nlevels only; edgeThreshold and the rest are not
        /// passed.
        /// </summary>
        public static OrbDetector CreateWithEdgeThreshold(int nfeatures, float scaleFactor, int nlevels)
        {
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        int _nlevels = nlevels;
        nint ret = NativeCreate16(_nfeatures, _scaleFactor, _nlevels);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends only nfeatures and scaleFactor; for example, (500, 1.2f) becomes create_17(500,
        /// 1.2f).
        /// </summary>
        public static OrbDetector CreateWithScaleFactor(int nfeatures, float scaleFactor)
        {
        int _nfeatures = nfeatures;
        float _scaleFactor = scaleFactor;
        nint ret = NativeCreate17(_nfeatures, _scaleFactor);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Sends only nfeatures to create_18.
        /// </summary>
        public static OrbDetector CreateWithMaxFeatures(int nfeatures)
        {
        int _nfeatures = nfeatures;
        nint ret = NativeCreate18(_nfeatures);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Calls create_19 with no arguments, so no tuning value comes from the caller.
        /// </summary>
        public static OrbDetector CreateDefault()
        {
            nint ret = NativeCreate19();
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer19(retn);

        } 
        

        /// <summary>
        /// Every accessor below runs EnsureNotDisposed before touching NativePointer, because
        /// Dispose may have zeroed it. Values go to and from native code unchanged.
        /// </summary>
        public void SetMaxFeatures(int maxFeatures)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetMaxFeatures(NativePointer, maxFeatures);
            
        }

        public int GetMaxFeatures()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetMaxFeatures(NativePointer);
            
            return retVal;
        }

        /// <summary>
        /// Takes a double, unlike the float accepted by the factories, and forwards it at full
        /// width.
        /// </summary>
        public void SetScaleFactor(double scaleFactor)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetScaleFactor(NativePointer, scaleFactor);
            
        }

        /// <summary>
        /// Returns the native double as is. A factor created from the float 1.2f reads back as that
        /// float widened to double, not exactly 1.2.
        /// </summary>
        public double GetScaleFactor()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            double retVal = NativeGetScaleFactor(NativePointer);
            
            return retVal;
        }

        public void SetNLevels(int nlevels)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetNLevels(NativePointer, nlevels);
            
        }

        public int GetNLevels()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetNLevels(NativePointer);
            
            return retVal;
        }

        public void SetEdgeThreshold(int edgeThreshold)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetEdgeThreshold(NativePointer, edgeThreshold);
            
        }

        public int GetEdgeThreshold()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetEdgeThreshold(NativePointer);
            
            return retVal;
        }

        public void SetFirstLevel(int firstLevel)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetFirstLevel(NativePointer, firstLevel);
            
        }

        public int GetFirstLevel()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetFirstLevel(NativePointer);
            
            return retVal;
        }

        /// <summary>
        /// Forwards to the native WTA_K setter; the managed value is not range-checked.
        /// </summary>
        public void SetWtaK(int wta_k)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetWtaK(NativePointer, wta_k);
            
        }

        public int GetWtaK()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetWtaK(NativePointer);
            
            return retVal;
        }

        /// <summary>
        /// scoreType is a plain int here, with no enum mapping on the managed side.
        /// </summary>
        public void SetScoreType(int scoreType)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetScoreType(NativePointer, scoreType);
            
        }

        public int GetScoreType()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetScoreType(NativePointer);
            
            return retVal;
        }

        public void SetPatchSize(int patchSize)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetPatchSize(NativePointer, patchSize);
            
        }

        public int GetPatchSize()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetPatchSize(NativePointer);
            
            return retVal;
        }

        public void SetFastThreshold(int fastThreshold)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetFastThreshold(NativePointer, fastThreshold);
            
        }

        public int GetFastThreshold()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetFastThreshold(NativePointer);
            
            return retVal;
        }

        /// <summary>
        /// Copies the native name with PtrToStringAnsi up to the first zero byte, after passing the
        /// pointer through EnsureNonNullPointer. The native buffer is left unreleased.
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
