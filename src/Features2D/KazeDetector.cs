/*
 * Wraps a native KAZE object as a Feature2D subclass that holds only the handle nativeObj. Create
 * overloads call one of seven native factories, pass the returned pointer through
 * nativeObject___ToPtr___, and build the wrapper with Wrap. The Set and Get pairs then change or
 * read one setting at a time on that same native object. Dispose deletes the native object and
 * clears the handle, and each accessor calls ThrowIfDisposed before it uses the handle.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

namespace Features2D {
    public class KazeDetector : Feature2D {
        /// <summary>
        /// create_10 to create_16 drop one trailing parameter at a time, from diffusivity back to
        /// extended, so each C# overload maps onto exactly one of them.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_create_10")]
        static extern IntPtr features2d_KAZE_create_10([MarshalAs(UnmanagedType.U1)] bool extended, [MarshalAs(UnmanagedType.U1)] bool upright, float threshold, int nOctaves, int nOctaveLayers, int diffusivity);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_create_11")]
        static extern IntPtr features2d_KAZE_create_11([MarshalAs(UnmanagedType.U1)] bool extended, [MarshalAs(UnmanagedType.U1)] bool upright, float threshold, int nOctaves, int nOctaveLayers);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_create_12")]
        static extern IntPtr features2d_KAZE_create_12([MarshalAs(UnmanagedType.U1)] bool extended, [MarshalAs(UnmanagedType.U1)] bool upright, float threshold, int nOctaves);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_create_13")]
        static extern IntPtr features2d_KAZE_create_13([MarshalAs(UnmanagedType.U1)] bool extended, [MarshalAs(UnmanagedType.U1)] bool upright, float threshold);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_create_14")]
        static extern IntPtr features2d_KAZE_create_14([MarshalAs(UnmanagedType.U1)] bool extended, [MarshalAs(UnmanagedType.U1)] bool upright);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_create_15")]
        static extern IntPtr features2d_KAZE_create_15([MarshalAs(UnmanagedType.U1)] bool extended);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_create_16")]
        static extern IntPtr features2d_KAZE_create_16();
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_setExtended_10")]
        static extern void features2d_KAZE_setExtended_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool extended);
        /// <summary>
        /// The result is read as one byte, matching the U1 bool arguments.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_getExtended_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        static extern bool features2d_KAZE_getExtended_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_setUpright_10")]
        static extern void features2d_KAZE_setUpright_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool upright);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_getUpright_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        static extern bool features2d_KAZE_getUpright_10(IntPtr self);
        /// <summary>
        /// The threshold accessors use double, but the factories take a float. A threshold given to
        /// Create is therefore rounded to single precision before it leaves C#: 0.001f widens to
        /// 0.0010000000474974513, whereas SetThreshold(0.001) sends the double unchanged.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_setThreshold_10")]
        static extern void features2d_KAZE_setThreshold_10(IntPtr self, double threshold);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_getThreshold_10")]
        static extern double features2d_KAZE_getThreshold_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_setNOctaves_10")]
        static extern void features2d_KAZE_setNOctaves_10(IntPtr self, int octaves);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_getNOctaves_10")]
        static extern int features2d_KAZE_getNOctaves_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_setNOctaveLayers_10")]
        static extern void features2d_KAZE_setNOctaveLayers_10(IntPtr self, int octaveLayers);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_getNOctaveLayers_10")]
        static extern int features2d_KAZE_getNOctaveLayers_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_setDiffusivity_10")]
        static extern void features2d_KAZE_setDiffusivity_10(IntPtr self, int diff);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_getDiffusivity_10")]
        static extern int features2d_KAZE_getDiffusivity_10(IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_getDefaultName_10")]
        static extern System.IntPtr features2d_KAZE_getDefaultName_10(System.IntPtr self);
        [DllImport("__Internal", EntryPoint = "features2d_KAZE_delete")]
        static extern void features2d_KAZE_delete(IntPtr self);
        /// <summary>
        /// The KAZE delete entry point runs only while IsEnabledDispose is true and the handle is
        /// non-zero. Zeroing the handle keeps a second Dispose from reaching delete, and
        /// base.Dispose runs from the finally block in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != IntPtr.Zero) {
                        features2d_KAZE_delete(nativeObj);
                    }
                    nativeObj = IntPtr.Zero;
                }
            } finally { base.Dispose(disposing); }
        }
        /// <summary>
        /// Stores addr through the base constructor without any native call, so addr must already
        /// refer to a native KAZE object.
        /// </summary>
        protected internal KazeDetector(IntPtr addr) : base(addr) { }
        public static KazeDetector Wrap(IntPtr addr) {
            return new KazeDetector(addr);
        }
        /// <summary>
        /// Listed first, but it calls create_16, the factory with no parameters, so every setting
        /// is left to the native side.
        /// </summary>
        public static KazeDetector Create() {
            IntPtr ret = features2d_KAZE_create_16();
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return KazeDetector.Wrap(ret_to_Ptr);
        }
        /// <summary>
        /// Sends all six settings. diffusivity is a plain int here and in SetDiffusivity, and no C#
        /// code checks it.
        /// </summary>
        public static KazeDetector Create(bool extended, bool upright, float threshold, int nOctaves, int nOctaveLayers, int diffusivity) {
            bool extended_ = extended;
            bool upright_ = upright;
            float threshold_ = threshold;
            int nOctaves_ = nOctaves;
            int nOctaveLayers_ = nOctaveLayers;
            int diffusivity_ = diffusivity;
            IntPtr ret = features2d_KAZE_create_10(extended_, upright_, threshold_, nOctaves_, nOctaveLayers_, diffusivity_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return KazeDetector.Wrap(ret_to_Ptr);
        }
        public static KazeDetector Create(bool extended, bool upright, float threshold, int nOctaves, int nOctaveLayers) {
            bool extended_ = extended;
            bool upright_ = upright;
            float threshold_ = threshold;
            int nOctaves_ = nOctaves;
            int nOctaveLayers_ = nOctaveLayers;
            IntPtr ret = features2d_KAZE_create_11(extended_, upright_, threshold_, nOctaves_, nOctaveLayers_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return KazeDetector.Wrap(ret_to_Ptr);
        }
        public static KazeDetector Create(bool extended, bool upright, float threshold, int nOctaves) {
            bool extended_ = extended;
            bool upright_ = upright;
            float threshold_ = threshold;
            int nOctaves_ = nOctaves;
            IntPtr ret = features2d_KAZE_create_12(extended_, upright_, threshold_, nOctaves_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return KazeDetector.Wrap(ret_to_Ptr);
        }
        /// <summary>
        /// threshold is a float, and C# has no implicit double-to-float conversion. Create(false,
        /// false, 0.001) therefore does not compile and needs 0.001f, while an int such as 1
        /// converts to 1.0f.
        /// </summary>
        public static KazeDetector Create(bool extended, bool upright, float threshold) {
            bool extended_ = extended;
            bool upright_ = upright;
            float threshold_ = threshold;
            IntPtr ret = features2d_KAZE_create_13(extended_, upright_, threshold_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return KazeDetector.Wrap(ret_to_Ptr);
        }
        public static KazeDetector Create(bool extended, bool upright) {
            bool extended_ = extended;
            bool upright_ = upright;
            IntPtr ret = features2d_KAZE_create_14(extended_, upright_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return KazeDetector.Wrap(ret_to_Ptr);
        }
        /// <summary>
        /// Sets only extended; upright, threshold and the octave settings come from create_15.
        /// </summary>
        public static KazeDetector Create(bool extended) {
            bool extended_ = extended;
            IntPtr ret = features2d_KAZE_create_15(extended_);
            IntPtr ret_to_Ptr = nativeObject___ToPtr___(ret);
            return KazeDetector.Wrap(ret_to_Ptr);
        }

        // void setExtended(bool extended)
        public void SetExtended(bool extended) {
            // ThrowIfDisposed comes before nativeObj is read; after Dispose has zeroed the handle,
            // skipping it would send IntPtr.Zero to the native setter. Every accessor below
            // follows this order.
            ThrowIfDisposed();
            features2d_KAZE_setExtended_10(nativeObj, extended);
        }

        // bool getExtended()
        public bool GetExtended() {
            ThrowIfDisposed();
            return features2d_KAZE_getExtended_10(nativeObj);
        }

        // void setUpright(bool upright)
        public void SetUpright(bool upright) {
            ThrowIfDisposed();
            features2d_KAZE_setUpright_10(nativeObj, upright);
        }

        // bool getUpright()
        public bool GetUpright() {
            ThrowIfDisposed();
            return features2d_KAZE_getUpright_10(nativeObj);
        }

        // void setThreshold(double threshold)
        public void SetThreshold(double threshold) {
            ThrowIfDisposed();
            // Takes a double, unlike the float threshold of the Create overloads, so the value
            // reaches native code without being narrowed.
            features2d_KAZE_setThreshold_10(nativeObj, threshold);
        }

        // double getThreshold()
        public double GetThreshold() {
            ThrowIfDisposed();
            return features2d_KAZE_getThreshold_10(nativeObj);
        }

        // void setNOctaves(int octaves)
        public void SetNOctaves(int octaves) {
            ThrowIfDisposed();
            // octaves is forwarded without a range check in C#.
            features2d_KAZE_setNOctaves_10(nativeObj, octaves);
        }

        // int getNOctaves()
        public int GetNOctaves() {
            ThrowIfDisposed();
            return features2d_KAZE_getNOctaves_10(nativeObj);
        }

        // void setNOctaveLayers(int octaveLayers)
        public void SetNOctaveLayers(int octaveLayers) {
            ThrowIfDisposed();
            features2d_KAZE_setNOctaveLayers_10(nativeObj, octaveLayers);
        }

        // int getNOctaveLayers()
        public int GetNOctaveLayers() {
            ThrowIfDisposed();
            return features2d_KAZE_getNOctaveLayers_10(nativeObj);
        }

        // void setDiffusivity(int diff)
        public void SetDiffusivity(int diff) {
            ThrowIfDisposed();
            // diff is forwarded as a raw int; C# does not check it against any set of values.
            features2d_KAZE_setDiffusivity_10(nativeObj, diff);
        }

        // int getDiffusivity()
        public int GetDiffusivity() {
            ThrowIfDisposed();
            return features2d_KAZE_getDiffusivity_10(nativeObj);
        }

        // String getDefaultName()
        public override string GetDefaultName() {
            ThrowIfDisposed();
            IntPtr ret = features2d_KAZE_getDefaultName_10(nativeObj);
            // The pointer passes through nativeObject___ToPtr___, and Marshal.PtrToStringAnsi
            // copies the characters up to the first null into a new managed string.
            return Marshal.PtrToStringAnsi(nativeObject___ToPtr___(ret));
        }
    }
}
