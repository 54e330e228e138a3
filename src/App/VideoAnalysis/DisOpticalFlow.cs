/*
 * Wraps OpenCV's DIS dense optical flow as a DenseOpticalFlow subclass, so the inherited Calc and
 * CollectGarbage act on the same native address. Create builds the native object through one of
 * two factory exports, with or without a preset integer. It checks the returned address with
 * NativeFunctions.ThrowIfNullPointer and wraps it through FromPointer13. Each getter and setter
 * passes the instance to NativeFunctions.ThrowIfDisposed, then forwards NativePointer and the
 * value to a matching export, with no managed-side validation or caching. Dispose deletes through
 * the DIS export and zeroes the pointer first, so the base class's own delete step finds nothing
 * left to free.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Interop;

namespace App.VideoAnalysis
{
    public class DisOpticalFlow : DenseOpticalFlow
    {
        /// <summary>
        /// These use the same "__Internal" binding as the rest of the module. In every import here
        /// except the two CreateNative factories, p0 is the DIS object's address.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getFinestScale_10")]
        private static extern int GetFinestScaleNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setFinestScale_10")]
        private static extern void SetFinestScaleNative(nint p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getPatchSize_10")]
        private static extern int GetPatchSizeNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setPatchSize_10")]
        private static extern void SetPatchSizeNative(nint p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getPatchStride_10")]
        private static extern int GetPatchStrideNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setPatchStride_10")]
        private static extern void SetPatchStrideNative(nint p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getGradientDescentIterations_10")]
        private static extern int GetGradientDescentIterationsNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setGradientDescentIterations_10")]
        private static extern void SetGradientDescentIterationsNative(nint p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getVariationalRefinementIterations_10")]
        private static extern int GetVariationalRefinementIterationsNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setVariationalRefinementIterations_10")]
        private static extern void SetVariationalRefinementIterationsNative(nint p0, int p1);

        /// <summary>
        /// Alpha, delta and gamma cross the boundary as 32-bit float, unlike the double parameters
        /// in the MOG2 wrapper, so callers holding doubles must narrow them.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getVariationalRefinementAlpha_10")]
        private static extern float GetVariationalRefinementAlphaNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setVariationalRefinementAlpha_10")]
        private static extern void SetVariationalRefinementAlphaNative(nint p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getVariationalRefinementDelta_10")]
        private static extern float GetVariationalRefinementDeltaNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setVariationalRefinementDelta_10")]
        private static extern void SetVariationalRefinementDeltaNative(nint p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getVariationalRefinementGamma_10")]
        private static extern float GetVariationalRefinementGammaNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setVariationalRefinementGamma_10")]
        private static extern void SetVariationalRefinementGammaNative(nint p0, float p1);

        /// <summary>
        /// The bool return is marshaled as one byte (U1) to match the native bool. The setter
        /// argument below is marshaled the same way.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getUseMeanNormalization_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool GetUseMeanNormalizationNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setUseMeanNormalization_10")]
        private static extern void SetUseMeanNormalizationNative(nint p0, [MarshalAs(UnmanagedType.U1)] bool p1);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_getUseSpatialPropagation_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool GetUseSpatialPropagationNative(nint p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_setUseSpatialPropagation_10")]
        private static extern void SetUseSpatialPropagationNative(nint p0, [MarshalAs(UnmanagedType.U1)] bool p1);

        /// <summary>
        /// The CreateNative overloads pick their export by arity. create_10 takes the preset
        /// integer and create_11 takes nothing.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_create_10")]
        private static extern nint CreateNative(int p0);

        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_create_11")]
        private static extern nint CreateNative();

        /// <summary>
        /// Called only from Dispose below, and only with a non-zero address.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "video_DISOpticalFlow_delete")]
        private static extern void DeleteNative(nint p0);

        /// <summary>
        /// Trace for a DIS wrapper where IsEnabledDispose is true: DeleteNative here frees the
        /// object through the DIS export, and NativePointer becomes zero. Then base.Dispose runs
        /// DenseOpticalFlow.Dispose, whose non-zero check fails, so its delete export is skipped
        /// and the object is freed once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                object obj = this;
                if (NativeFunctions.IsEnabledDispose(obj))
                {
                    if (NativePointer != IntPtr.Zero)
                    {
                        nint r = NativePointer;
                        DeleteNative(r);
                    }
                    NativePointer = IntPtr.Zero;
                }
            }
            finally
            {
                // This runs in finally, so the base dispose chain still runs if the DIS delete
                // throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Passes the address up to DenseOpticalFlow unchanged, without a null check.
        /// </summary>
        protected internal DisOpticalFlow(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps an address without a check and makes the new wrapper responsible for deleting it.
        /// Both Create overloads reach this only after their null check.
        /// </summary>
        public static DisOpticalFlow FromPointer13(nint addr)
        {
            return new DisOpticalFlow(addr);
        }

        /// <summary>
        /// Accessors read the live native value, and nothing is stored in managed fields. A getter
        /// after a setter returns whatever the native object kept.
        /// </summary>
        public int GetFinestScale()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetFinestScaleNative(r);
        }

        /// <summary>
        /// Setters forward values as given. Any range rule on scale, patch size, stride or
        /// iteration counts is enforced in native code, if at all.
        /// </summary>
        public void SetFinestScale(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetFinestScaleNative(ptr, value);
        }

        public int GetPatchSize()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetPatchSizeNative(r);
        }

        public void SetPatchSize(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetPatchSizeNative(ptr, value);
        }

        public int GetPatchStride()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetPatchStrideNative(r);
        }

        public void SetPatchStride(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetPatchStrideNative(ptr, value);
        }

        public int GetGradientDescentIterations()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetGradientDescentIterationsNative(r);
        }

        public void SetGradientDescentIterations(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetGradientDescentIterationsNative(ptr, value);
        }

        public int GetVariationalRefinementIterations()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVariationalRefinementIterationsNative(r);
        }

        public void SetVariationalRefinementIterations(int value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVariationalRefinementIterationsNative(ptr, value);
        }

        public float GetVariationalRefinementAlpha()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVariationalRefinementAlphaNative(r);
        }

        public void SetVariationalRefinementAlpha(float value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVariationalRefinementAlphaNative(ptr, value);
        }

        public float GetVariationalRefinementDelta()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVariationalRefinementDeltaNative(r);
        }

        public void SetVariationalRefinementDelta(float value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVariationalRefinementDeltaNative(ptr, value);
        }

        public float GetVariationalRefinementGamma()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetVariationalRefinementGammaNative(r);
        }

        public void SetVariationalRefinementGamma(float value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetVariationalRefinementGammaNative(ptr, value);
        }

        public bool GetUseMeanNormalization()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetUseMeanNormalizationNative(r);
        }

        public void SetUseMeanNormalization(bool value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetUseMeanNormalizationNative(ptr, value);
        }

        public bool GetUseSpatialPropagation()
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint r = NativePointer;
            return GetUseSpatialPropagationNative(r);
        }

        public void SetUseSpatialPropagation(bool value)
        {
            object obj = this;
            NativeFunctions.ThrowIfDisposed(obj);
            nint ptr = NativePointer;
            SetUseSpatialPropagationNative(ptr, value);
        }

        /// <summary>
        /// The preset is forwarded to the create_10 export as a plain int, and no managed check
        /// limits its range. The returned address goes through NativeFunctions.ThrowIfNullPointer
        /// before any wrapper exists, and that call's result, not r, is what gets wrapped.
        /// </summary>
        public static DisOpticalFlow Create(int preset)
        {
            nint r = CreateNative(preset);
            nint arg = NativeFunctions.ThrowIfNullPointer(r);
            return FromPointer13(arg);
        }

        /// <summary>
        /// Uses the same null check and wrapping as Create(int), but calls the create_11 export,
        /// which takes no preset.
        /// </summary>
        public static DisOpticalFlow Create()
        {
            nint r = CreateNative();
            nint arg = NativeFunctions.ThrowIfNullPointer(r);
            return FromPointer13(arg);
        }
    }
}
