/*
 * Wraps a native GFTT detector as a Feature2D subclass that holds only a handle, nativeObj, and
 * forwards every call to entry points exported from the running executable. Each static Create
 * overload calls one native factory, passes the returned pointer through nativeObject___ToPtr___,
 * and hands the result to Wrap, which builds the managed object around it. The Set and Get pairs
 * then write or read one setting on that same native object, each after a ThrowIfDisposed call.
 * Dispose deletes the native object and zeroes the handle, so accessor calls belong between Create
 * or Wrap and Dispose.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

namespace Features2D {
    public class GFTTDetector : Feature2D {
        /// <summary>
        /// "__Internal" makes the runtime resolve these entry points in the running executable, so
        /// the native code has to be linked into the build. Each Create overload has its own
        /// numbered factory instead of sharing one with default arguments. bool parameters are
        /// marshalled as UnmanagedType.U1, a single byte, rather than the default four-byte form.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_10")]
        static extern IntPtr features2d_GFTTDetector_create_10(int maxCorners, double qualityLevel, double minDistance, int blockSize, [MarshalAs(UnmanagedType.U1)] bool useHarrisDetector, double k);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_11")]
        static extern IntPtr features2d_GFTTDetector_create_11(int maxCorners, double qualityLevel, double minDistance, int blockSize, [MarshalAs(UnmanagedType.U1)] bool useHarrisDetector);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_12")]
        static extern IntPtr features2d_GFTTDetector_create_12(int maxCorners, double qualityLevel, double minDistance, int blockSize);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_13")]
        static extern IntPtr features2d_GFTTDetector_create_13(int maxCorners, double qualityLevel, double minDistance);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_14")]
        static extern IntPtr features2d_GFTTDetector_create_14(int maxCorners, double qualityLevel);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_15")]
        static extern IntPtr features2d_GFTTDetector_create_15(int maxCorners);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_16")]
        static extern IntPtr features2d_GFTTDetector_create_16();
        /// <summary>
        /// create_17 to create_19 add a gradiantSize int between blockSize and useHarrisDetector,
        /// so from the fifth position on their argument order differs from create_10 to create_12.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_17")]
        static extern IntPtr features2d_GFTTDetector_create_17(int maxCorners, double qualityLevel, double minDistance, int blockSize, int gradiantSize, [MarshalAs(UnmanagedType.U1)] bool useHarrisDetector, double k);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_18")]
        static extern IntPtr features2d_GFTTDetector_create_18(int maxCorners, double qualityLevel, double minDistance, int blockSize, int gradiantSize, [MarshalAs(UnmanagedType.U1)] bool useHarrisDetector);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_create_19")]
        static extern IntPtr features2d_GFTTDetector_create_19(int maxCorners, double qualityLevel, double minDistance, int blockSize, int gradiantSize);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_setMaxFeatures_10")]
        static extern void features2d_GFTTDetector_setMaxFeatures_10(IntPtr self, int maxFeatures);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_getMaxFeatures_10")]
        static extern int features2d_GFTTDetector_getMaxFeatures_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_setQualityLevel_10")]
        static extern void features2d_GFTTDetector_setQualityLevel_10(IntPtr self, double qlevel);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_getQualityLevel_10")]
        static extern double features2d_GFTTDetector_getQualityLevel_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_setMinDistance_10")]
        static extern void features2d_GFTTDetector_setMinDistance_10(IntPtr self, double minDistance);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_getMinDistance_10")]
        static extern double features2d_GFTTDetector_getMinDistance_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_setBlockSize_10")]
        static extern void features2d_GFTTDetector_setBlockSize_10(IntPtr self, int blockSize);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_getBlockSize_10")]
        static extern int features2d_GFTTDetector_getBlockSize_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_setHarrisDetector_10")]
        static extern void features2d_GFTTDetector_setHarrisDetector_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool val);
        /// <summary>
        /// The return attribute makes the marshaller read the result as one byte, matching the U1
        /// form used for bool arguments; without it the default mapping would read a four-byte
        /// value.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_getHarrisDetector_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        static extern bool features2d_GFTTDetector_getHarrisDetector_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_setK_10")]
        static extern void features2d_GFTTDetector_setK_10(IntPtr self, double k);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_getK_10")]
        static extern double features2d_GFTTDetector_getK_10(IntPtr self);
        /// <summary>
        /// getDefaultName returns a raw pointer, not a string; GetDefaultName converts it into
        /// managed text.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_getDefaultName_10")]
        static extern System.IntPtr features2d_GFTTDetector_getDefaultName_10(System.IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_GFTTDetector_delete")]
        static extern void features2d_GFTTDetector_delete(IntPtr self);
        /// <summary>
        /// Native deletion needs IsEnabledDispose to be true. When it is false, the native object
        /// is left alive and nativeObj keeps its value, but base.Dispose still runs from the
        /// finally block.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        features2d_GFTTDetector_delete(nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally { base.Dispose(disposing); }
        }
        /// <summary>
        /// Only passes addr to the base constructor and makes no native call, so addr must already
        /// refer to a native detector.
        /// </summary>
        protected internal GFTTDetector(IntPtr addr) : base(addr) { }
        /// <summary>
        /// Every Create overload builds its result through Wrap. Dispose later deletes whatever
        /// handle the wrapper holds, so one address should back only one wrapper or it is deleted
        /// once per wrapper.
        /// </summary>
        public static GFTTDetector Wrap(IntPtr addr) {
            return new GFTTDetector(addr);
        }
        /// <summary>
        /// Each overload copies its arguments into locals and calls the factory whose parameter
        /// list matches. A trailing parameter that an overload omits is never sent from C#, so its
        /// value is chosen by the native factory.
        /// </summary>
        public static GFTTDetector Create(int maxCorners, double qualityLevel, double minDistance, int blockSize, bool useHarrisDetector, double k) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            double minDistance_ = minDistance;
            int blockSize_ = blockSize;
            bool useHarrisDetector_ = useHarrisDetector;
            double k_ = k;
            IntPtr ret = features2d_GFTTDetector_create_10(maxCorners_, qualityLevel_, minDistance_, blockSize_, useHarrisDetector_, k_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        public static GFTTDetector Create(int maxCorners, double qualityLevel, double minDistance, int blockSize, bool useHarrisDetector) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            double minDistance_ = minDistance;
            int blockSize_ = blockSize;
            bool useHarrisDetector_ = useHarrisDetector;
            IntPtr ret = features2d_GFTTDetector_create_11(maxCorners_, qualityLevel_, minDistance_, blockSize_, useHarrisDetector_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        public static GFTTDetector Create(int maxCorners, double qualityLevel, double minDistance, int blockSize) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            double minDistance_ = minDistance;
            int blockSize_ = blockSize;
            IntPtr ret = features2d_GFTTDetector_create_12(maxCorners_, qualityLevel_, minDistance_, blockSize_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        public static GFTTDetector Create(int maxCorners, double qualityLevel, double minDistance) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            double minDistance_ = minDistance;
            IntPtr ret = features2d_GFTTDetector_create_13(maxCorners_, qualityLevel_, minDistance_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        public static GFTTDetector Create(int maxCorners, double qualityLevel) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            IntPtr ret = features2d_GFTTDetector_create_14(maxCorners_, qualityLevel_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        public static GFTTDetector Create(int maxCorners) {
            int maxCorners_ = maxCorners;
            IntPtr ret = features2d_GFTTDetector_create_15(maxCorners_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        /// <summary>
        /// Sends no arguments, so every setting of the new detector comes from create_16; read them
        /// back with the Get methods when they matter.
        /// </summary>
        public static GFTTDetector Create() {
            IntPtr ret = features2d_GFTTDetector_create_16();
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        /// <summary>
        /// Overload resolution tells the gradiantSize family apart by the type of the fifth
        /// argument. Create(100, 0.01, 10, 3, 3) has an int there and reaches create_19, while
        /// Create(100, 0.01, 10, 3, true) has a bool and reaches create_11. C# has no implicit
        /// int-to-bool conversion, so the two cannot collide.
        /// </summary>
        public static GFTTDetector Create(int maxCorners, double qualityLevel, double minDistance, int blockSize, int gradiantSize, bool useHarrisDetector, double k) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            double minDistance_ = minDistance;
            int blockSize_ = blockSize;
            int gradiantSize_ = gradiantSize;
            bool useHarrisDetector_ = useHarrisDetector;
            double k_ = k;
            IntPtr ret = features2d_GFTTDetector_create_17(maxCorners_, qualityLevel_, minDistance_, blockSize_, gradiantSize_, useHarrisDetector_, k_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        public static GFTTDetector Create(int maxCorners, double qualityLevel, double minDistance, int blockSize, int gradiantSize, bool useHarrisDetector) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            double minDistance_ = minDistance;
            int blockSize_ = blockSize;
            int gradiantSize_ = gradiantSize;
            bool useHarrisDetector_ = useHarrisDetector;
            IntPtr ret = features2d_GFTTDetector_create_18(maxCorners_, qualityLevel_, minDistance_, blockSize_, gradiantSize_, useHarrisDetector_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }
        public static GFTTDetector Create(int maxCorners, double qualityLevel, double minDistance, int blockSize, int gradiantSize) {
            int maxCorners_ = maxCorners;
            double qualityLevel_ = qualityLevel;
            double minDistance_ = minDistance;
            int blockSize_ = blockSize;
            int gradiantSize_ = gradiantSize;
            IntPtr ret = features2d_GFTTDetector_create_19(maxCorners_, qualityLevel_, minDistance_, blockSize_, gradiantSize_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return GFTTDetector.Wrap(ret_to_Ptr);
        }

        // void setMaxFeatures(int maxFeatures)
        public void SetMaxFeatures(int maxFeatures) {
            // ThrowIfDisposed runs before nativeObj is read; once Dispose has zeroed the handle,
            // skipping it would pass IntPtr.Zero to the native setter. Every accessor below keeps
            // this order.
            ThrowIfDisposed();
            // maxFeatures is forwarded with no range check in C#.
            features2d_GFTTDetector_setMaxFeatures_10(nativeObj, maxFeatures);
        }

        // int getMaxFeatures()
        public int GetMaxFeatures() {
            ThrowIfDisposed();
            // Reads the value from the native object on each call, so it reflects the latest
            // setter call or the value set by the Create overload that built the detector.
            return features2d_GFTTDetector_getMaxFeatures_10(nativeObj);
        }

        // void setQualityLevel(double qlevel)
        public void SetQualityLevel(double qlevel) {
            ThrowIfDisposed();
            // Changes after construction the same setting that Create takes as qualityLevel;
            // qlevel is forwarded unchecked.
            features2d_GFTTDetector_setQualityLevel_10(nativeObj, qlevel);
        }

        // double getQualityLevel()
        public double GetQualityLevel() {
            ThrowIfDisposed();
            return features2d_GFTTDetector_getQualityLevel_10(nativeObj);
        }

        // void setMinDistance(double minDistance)
        public void SetMinDistance(double minDistance) {
            ThrowIfDisposed();
            features2d_GFTTDetector_setMinDistance_10(nativeObj, minDistance);
        }

        // double getMinDistance()
        public double GetMinDistance() {
            ThrowIfDisposed();
            return features2d_GFTTDetector_getMinDistance_10(nativeObj);
        }

        // void setBlockSize(int blockSize)
        public void SetBlockSize(int blockSize) {
            ThrowIfDisposed();
            features2d_GFTTDetector_setBlockSize_10(nativeObj, blockSize);
        }

        // int getBlockSize()
        public int GetBlockSize() {
            ThrowIfDisposed();
            return features2d_GFTTDetector_getBlockSize_10(nativeObj);
        }

        // void setHarrisDetector(bool val)
        public void SetHarrisDetector(bool val) {
            ThrowIfDisposed();
            // Changes the useHarrisDetector setting after creation; the value crosses as one byte
            // because of the U1 attribute on the import.
            features2d_GFTTDetector_setHarrisDetector_10(nativeObj, val);
        }

        // bool getHarrisDetector()
        public bool GetHarrisDetector() {
            ThrowIfDisposed();
            return features2d_GFTTDetector_getHarrisDetector_10(nativeObj);
        }

        // void setK(double k)
        public void SetK(double k) {
            ThrowIfDisposed();
            // This setter is the only way to choose k for a detector built by an overload that
            // omits k, which is every overload except those calling create_10 and create_17.
            features2d_GFTTDetector_setK_10(nativeObj, k);
        }

        // double getK()
        public double GetK() {
            ThrowIfDisposed();
            return features2d_GFTTDetector_getK_10(nativeObj);
        }

        // String getDefaultName()
        public override string GetDefaultName() {
            ThrowIfDisposed();
            IntPtr ret = features2d_GFTTDetector_getDefaultName_10(nativeObj);
            // The native pointer goes through nativeObject___ToPtr___ first.
            // Marshal.PtrToStringAnsi then copies the characters up to the first null into a new
            // managed string, or returns null if it receives IntPtr.Zero.
            return Marshal.PtrToStringAnsi(nativeObject___ToPtr___(ret));
        }
    }
}
