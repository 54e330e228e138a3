/*
 * Wraps a native Farneback dense optical flow object in a managed class. Each getter and setter
 * first runs the inherited ThrowIfDisposed guard and then passes nativePtr to a matching native
 * entry point. The eight tuning values therefore live only on the native side, and the class keeps
 * no managed copy of them. The static Create methods build a native instance from a shrinking
 * prefix of those eight parameters, screen the returned pointer with ThrowIfNullHandle and wrap it
 * through FromHandle. Dispose frees the native object only when the base reports that this wrapper
 * owns it, and then clears the pointer.
 */
using Interop;
using Runtime2;
using System;
using System.Runtime.InteropServices;

namespace App.VideoAnalysis
{
    /// <summary>
    /// Adds no managed fields of its own. Everything it exposes is read or written through the
    /// nativePtr inherited from DenseOpticalFlow, so a read after disposal stops at the guard and
    /// never reaches a freed address.
    /// </summary>
    public class FarnebackOpticalFlow : DenseOpticalFlow
    {
        /// <summary>
        /// Every extern here uses "__Internal", which under Mono-style runtimes resolves symbols
        /// linked into the running executable instead of loading a separate library. The __this__
        /// argument is the raw native pointer, which is why each wrapper runs ThrowIfDisposed
        /// before passing nativePtr.
        /// </summary>
        [DllImport("__Internal")]
        static extern int video_FarnebackOpticalFlow_getNumLevels_10(IntPtr __this__);
        //
        // C++ Ret: int
        //
        public int GetNumLevels()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getNumLevels_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// numLevels is forwarded exactly as given, with no managed range check. Whatever the
        /// native setter does with zero or negative values is what the caller gets back from
        /// GetNumLevels.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setNumLevels_10(IntPtr __this__, int numLevels);
        //
        // C++ Ret: void
        // C++: void setNumLevels(int numLevels)
        //
        public void SetNumLevels(int numLevels)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setNumLevels_10(nativePtr, numLevels);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// The double crosses the boundary by value with no conversion. Reading it after
        /// SetPyrScale returns the value stored in the native object, not a cached managed copy.
        /// </summary>
        [DllImport("__Internal")]
        static extern double video_FarnebackOpticalFlow_getPyrScale_10(IntPtr __this__);
        //
        // C++ Ret: double
        //
        public double GetPyrScale()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getPyrScale_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// A call on a disposed wrapper stops at ThrowIfDisposed, so the native setter never
        /// receives a stale pointer.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setPyrScale_10(IntPtr __this__, double pyrScale);
        //
        // C++ Ret: void
        // C++: void setPyrScale(double pyrScale)
        //
        public void SetPyrScale(double pyrScale)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setPyrScale_10(nativePtr, pyrScale);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// The return value is marshalled as UnmanagedType.U1, a single byte, to match a C++ bool.
        /// Under the default four-byte bool marshalling, stray upper bits left in the return
        /// register could turn false into true.
        /// </summary>
        [DllImport("__Internal")]
        [return: MarshalAs(UnmanagedType.U1)]
        static extern bool video_FarnebackOpticalFlow_getFastPyramids_10(IntPtr __this__);
        //
        // C++ Ret: bool
        //
        public bool GetFastPyramids()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getFastPyramids_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// The parameter carries the same U1 attribute, so true crosses as the byte 1 and false as
        /// 0. That matches the one-byte bool the native setter takes.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setFastPyramids_10(IntPtr __this__, [MarshalAs(UnmanagedType.U1)] bool fastPyramids);
        //
        // C++ Ret: void
        // C++: void setFastPyramids(bool fastPyramids)
        //
        public void SetFastPyramids(bool fastPyramids)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setFastPyramids_10(nativePtr, fastPyramids);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// Returns the native int unchanged; the wrapper adds no interpretation of the window
        /// value.
        /// </summary>
        [DllImport("__Internal")]
        static extern int video_FarnebackOpticalFlow_getWinSize_10(IntPtr __this__);
        //
        // C++ Ret: int
        //
        public int GetWinSize()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getWinSize_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// winSize goes across unchecked. An even, zero or negative value is passed to native code
        /// exactly as given.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setWinSize_10(IntPtr __this__, int winSize);
        //
        // C++ Ret: void
        // C++: void setWinSize(int winSize)
        //
        public void SetWinSize(int winSize)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setWinSize_10(nativePtr, winSize);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// Like the other getters, this reads live native state, so it reflects the most recent
        /// SetNumIters call on the same object.
        /// </summary>
        [DllImport("__Internal")]
        static extern int video_FarnebackOpticalFlow_getNumIters_10(IntPtr __this__);
        //
        // C++ Ret: int
        //
        public int GetNumIters()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getNumIters_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// numIters is forwarded as is. The managed side neither clamps it nor rejects zero.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setNumIters_10(IntPtr __this__, int numIters);
        //
        // C++ Ret: void
        // C++: void setNumIters(int numIters)
        //
        public void SetNumIters(int numIters)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setNumIters_10(nativePtr, numIters);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// Reads the stored polyN through the same guard-then-call pattern as the other getters.
        /// </summary>
        [DllImport("__Internal")]
        static extern int video_FarnebackOpticalFlow_getPolyN_10(IntPtr __this__);
        //
        // C++ Ret: int
        //
        public int GetPolyN()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getPolyN_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// polyN is passed through untouched. Whether a given value is accepted is decided only by
        /// the native setter.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setPolyN_10(IntPtr __this__, int polyN);
        //
        // C++ Ret: void
        // C++: void setPolyN(int polyN)
        //
        public void SetPolyN(int polyN)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setPolyN_10(nativePtr, polyN);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// Returns the stored double directly from native memory, with no rounding applied on the
        /// managed side.
        /// </summary>
        [DllImport("__Internal")]
        static extern double video_FarnebackOpticalFlow_getPolySigma_10(IntPtr __this__);
        //
        // C++ Ret: double
        //
        public double GetPolySigma()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getPolySigma_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// polySigma is sent as a double with no validation, so negative or zero values reach
        /// native code unchanged.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setPolySigma_10(IntPtr __this__, double polySigma);
        //
        // C++ Ret: void
        // C++: void setPolySigma(double polySigma)
        //
        public void SetPolySigma(double polySigma)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setPolySigma_10(nativePtr, polySigma);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// Flags come back as a plain int. The wrapper does not split or name the bits, so callers
        /// test them with their own bitwise operations.
        /// </summary>
        [DllImport("__Internal")]
        static extern int video_FarnebackOpticalFlow_getFlags_10(IntPtr __this__);
        //
        // C++ Ret: int
        //
        public int GetFlags()
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            var ret = video_FarnebackOpticalFlow_getFlags_10(nativePtr);
            //Try_PostCall

            //Return
            return ret;
        }

        /// <summary>
        /// The whole int is sent in one call, and there is no per-bit setter. To change one bit,
        /// read GetFlags, adjust that bit and write the result back.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_setFlags_10(IntPtr __this__, int flags);
        //
        // C++ Ret: void
        // C++: void setFlags(int flags)
        //
        public void SetFlags(int flags)
        {
            //      Try_PreCall
            ThrowIfDisposed();

            //Run
            video_FarnebackOpticalFlow_setFlags_10(nativePtr, flags);
            //Try_PostCall

            //Return
            return;
        }

        /// <summary>
        /// Static, so there is no ThrowIfDisposed guard, since no instance exists yet. The raw
        /// pointer from the native create passes through ThrowIfNullHandle before FromHandle wraps
        /// it.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_10(int numLevels, double pyrScale, [MarshalAs(UnmanagedType.U1)] bool fastPyramids, int winSize, int numIters, int polyN, double polySigma, int flags);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateAll(int numLevels, double pyrScale, bool fastPyramids, int winSize, int numIters, int polyN, double polySigma, int flags)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            // These locals only copy value-type arguments, and none needs conversion. fastPyramids
            // gets its one-byte form from the MarshalAs attribute on the extern parameter.
            var __arg1 = pyrScale;
            var __arg2 = fastPyramids;
            var __arg3 = winSize;
            var __arg4 = numIters;
            var __arg5 = polyN;
            var __arg6 = polySigma;
            var __arg7 = flags;
            //Run
            var ret = video_FarnebackOpticalFlow_create_10(__arg0, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6, __arg7);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// Omits flags. The native create_11 entry alone decides what the missing value becomes,
        /// and the wrapper neither knows nor sets it.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_11(int numLevels, double pyrScale, [MarshalAs(UnmanagedType.U1)] bool fastPyramids, int winSize, int numIters, int polyN, double polySigma);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateNoFlags(int numLevels, double pyrScale, bool fastPyramids, int winSize, int numIters, int polyN, double polySigma)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            var __arg1 = pyrScale;
            var __arg2 = fastPyramids;
            var __arg3 = winSize;
            var __arg4 = numIters;
            var __arg5 = polyN;
            var __arg6 = polySigma;
            //Run
            var ret = video_FarnebackOpticalFlow_create_11(__arg0, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// Drops polySigma as well, so only six values cross to native create_12.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_12(int numLevels, double pyrScale, [MarshalAs(UnmanagedType.U1)] bool fastPyramids, int winSize, int numIters, int polyN);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateNoPolySigma(int numLevels, double pyrScale, bool fastPyramids, int winSize, int numIters, int polyN)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            var __arg1 = pyrScale;
            var __arg2 = fastPyramids;
            var __arg3 = winSize;
            var __arg4 = numIters;
            var __arg5 = polyN;
            //Run
            var ret = video_FarnebackOpticalFlow_create_12(__arg0, __arg1, __arg2, __arg3, __arg4, __arg5);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// Five values cross. polyN, polySigma and flags are left to native create_13.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_13(int numLevels, double pyrScale, [MarshalAs(UnmanagedType.U1)] bool fastPyramids, int winSize, int numIters);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateNoPolyN(int numLevels, double pyrScale, bool fastPyramids, int winSize, int numIters)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            var __arg1 = pyrScale;
            var __arg2 = fastPyramids;
            var __arg3 = winSize;
            var __arg4 = numIters;
            //Run
            var ret = video_FarnebackOpticalFlow_create_13(__arg0, __arg1, __arg2, __arg3, __arg4);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// For example, CreateNoIters(5, 0.5, false, 13) sends four values and leaves numIters,
        /// polyN, polySigma and flags to native create_14.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_14(int numLevels, double pyrScale, [MarshalAs(UnmanagedType.U1)] bool fastPyramids, int winSize);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateNoIters(int numLevels, double pyrScale, bool fastPyramids, int winSize)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            var __arg1 = pyrScale;
            var __arg2 = fastPyramids;
            var __arg3 = winSize;
            //Run
            var ret = video_FarnebackOpticalFlow_create_14(__arg0, __arg1, __arg2, __arg3);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// Only numLevels, pyrScale and fastPyramids are sent. The remaining five come from native
        /// create_15.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_15(int numLevels, double pyrScale, [MarshalAs(UnmanagedType.U1)] bool fastPyramids);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateNoWinSize(int numLevels, double pyrScale, bool fastPyramids)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            var __arg1 = pyrScale;
            var __arg2 = fastPyramids;
            //Run
            var ret = video_FarnebackOpticalFlow_create_15(__arg0, __arg1, __arg2);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// Two values cross. Call the getters afterward to see what the native side chose for the
        /// other six.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_16(int numLevels, double pyrScale);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateMinimal(int numLevels, double pyrScale)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            var __arg1 = pyrScale;
            //Run
            var ret = video_FarnebackOpticalFlow_create_16(__arg0, __arg1);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// numLevels is the only value given. All seven others come from native create_17.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_17(int numLevels);
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateFromLevels(int numLevels)
        {
            //      Try_PreCall
            var __arg0 = numLevels;
            //Run
            var ret = video_FarnebackOpticalFlow_create_17(__arg0);
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// Takes no arguments, so all eight values come from native create_18. The getters are the
        /// only way to learn what was chosen.
        /// </summary>
        [DllImport("__Internal")]
        static extern IntPtr video_FarnebackOpticalFlow_create_18();
        //
        // C++ Ret: Ptr_FarnebackOpticalFlow
        //
        public static FarnebackOpticalFlow CreateDefault()
        {
            //      Try_PreCall

            //Run
            var ret = video_FarnebackOpticalFlow_create_18();
            //Try_PostCall

            //Return
            return FarnebackOpticalFlow.FromHandle(ThrowIfNullHandle(ret));
        }


        /// <summary>
        /// Called only from Dispose below, and only with a non-zero pointer on a wrapper that owns
        /// it.
        /// </summary>
        [DllImport("__Internal")]
        static extern void video_FarnebackOpticalFlow_delete(IntPtr __this__);

        /// <summary>
        /// Takes an existing native address. Whether the wrapper owns it is decided by the base
        /// class, through IsEnabledDispose.
        /// </summary>
        protected internal FarnebackOpticalFlow(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Every Create method passes its screened handle through here, so wrapper construction
        /// happens in one place.
        /// </summary>
        public static FarnebackOpticalFlow FromHandle(IntPtr addr)
        {
            return new FarnebackOpticalFlow(addr);
        }

        /// <summary>
        /// The manual flag is handed to the base unchanged and is not tested here. The native
        /// delete therefore runs on either path whenever the wrapper owns the handle.
        /// </summary>
        protected override void Dispose(bool manual)
        {
            // The try/finally makes base.Dispose run even if the native delete throws.
            try
            {
                // When IsEnabledDispose is false, the pointer is neither deleted nor cleared here.
                if (IsEnabledDispose)
                {
                    // This check makes a second Dispose harmless. After the first call nativePtr
                    // is zero, so the delete is skipped.
                    if (nativePtr != IntPtr.Zero)
                    {
                        video_FarnebackOpticalFlow_delete(nativePtr);
                    }
                    // Cleared after the delete so that a repeated Dispose sees zero instead of a
                    // freed address.
                    nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                // Runs last, after the native object is gone, whether or not the delete succeeded.
                base.Dispose(manual);
            }
        }
    }
}
