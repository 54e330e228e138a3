/*
 * Mirrors a native KCF tracker parameter block. Each property is a getter and setter pair that
 * checks disposal, then reads or writes one native field through its own entry point, so no value
 * is cached on the managed side. The public constructor allocates a new native block, while
 * FromNativePointer and the protected constructor adopt an existing one. In both cases Dispose
 * deletes the block when IsEnabledDispose is set and zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;
using Runtime2;

namespace Tracking
{
    public class TrackerKcfParams : NativeObject
    {
        /// <summary>
        /// Allocates a native parameter block; the public constructor passes the result through
        /// ThrowIfNullIntPtr before storing it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_TrackerKCF_1Params_10")]
        private static extern IntPtr NativeCreate();

        /// <summary>
        /// Float fields cross as 32-bit floats with no conversion, so precision matches the native
        /// field.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1detect_1thresh_10")]
        private static extern float NativeGetDetectThresh(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1detect_1thresh_10")]
        private static extern void NativeSetDetectThresh(IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1sigma_10")]
        private static extern float NativeGetSigma(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1sigma_10")]
        private static extern void NativeSetSigma(IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1lambda_10")]
        private static extern float NativeGetLambda(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1lambda_10")]
        private static extern void NativeSetLambda(IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1interp_1factor_10")]
        private static extern float NativeGetInterpFactor(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1interp_1factor_10")]
        private static extern void NativeSetInterpFactor(IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1output_1sigma_1factor_10")]
        private static extern float NativeGetOutputSigmaFactor(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1output_1sigma_1factor_10")]
        private static extern void NativeSetOutputSigmaFactor(IntPtr self, float value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1pca_1learning_1rate_10")]
        private static extern float NativeGetPcaLearningRate(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1pca_1learning_1rate_10")]
        private static extern void NativeSetPcaLearningRate(IntPtr self, float value);

        /// <summary>
        /// U1 marshals the bool as a single byte, 0 or 1, instead of P/Invoke's default four-byte
        /// BOOL.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1resize_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeGetResize(IntPtr self);

        /// <summary>
        /// The setter argument uses the same one-byte form, so true is written as 1 and false as 0.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1resize_10")]
        private static extern void NativeSetResize(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1split_1coeff_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeGetSplitCoeff(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1split_1coeff_10")]
        private static extern void NativeSetSplitCoeff(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1wrap_1kernel_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeGetWrapKernel(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1wrap_1kernel_10")]
        private static extern void NativeSetWrapKernel(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1compress_1feature_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeGetCompressFeature(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1compress_1feature_10")]
        private static extern void NativeSetCompressFeature(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool value);

        /// <summary>
        /// Int fields cross as 32-bit signed integers; nothing on the managed side checks their
        /// range, so zero or negative sizes reach native code unchanged.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1max_1patch_1size_10")]
        private static extern int NativeGetMaxPatchSize(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1max_1patch_1size_10")]
        private static extern void NativeSetMaxPatchSize(IntPtr self, int value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1compressed_1size_10")]
        private static extern int NativeGetCompressedSize(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1compressed_1size_10")]
        private static extern void NativeSetCompressedSize(IntPtr self, int value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1desc_1pca_10")]
        private static extern int NativeGetDescPca(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1desc_1pca_10")]
        private static extern void NativeSetDescPca(IntPtr self, int value);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_get_1desc_1npca_10")]
        private static extern int NativeGetDescNpca(IntPtr self);

        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_set_1desc_1npca_10")]
        private static extern void NativeSetDescNpca(IntPtr self, int value);

        /// <summary>
        /// Releases the native block; in this class it is called only from Dispose, and only for a
        /// non-zero pointer.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_1Params_delete")]
        private static extern void NativeDelete(IntPtr self);

        /// <summary>
        /// The pointer is zeroed whether or not it was non-zero, so a repeated Dispose skips the
        /// native delete. base.Dispose runs in finally even if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (this.nativePtr != IntPtr.Zero)
                    {
                        NativeDelete(this.nativePtr);
                    }
                    this.nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Adopts addr without allocating or checking it; this instance then deletes it on Dispose.
        /// </summary>
        protected internal TrackerKcfParams(IntPtr addr) :
            base(addr)
        {
        }

        /// <summary>
        /// Returns the raw pointer with no disposal check, for passing this block to native calls;
        /// after Dispose it is IntPtr.Zero.
        /// </summary>
        public IntPtr GetNativePointer()
        {
            return this.nativePtr;
        }

        public static TrackerKcfParams FromNativePointer(IntPtr addr)
        {
            return new TrackerKcfParams(addr);
        }

        /// <summary>
        /// The inherited parameterless constructor runs first, then the newly allocated pointer is
        /// stored after passing through ThrowIfNullIntPtr.
        /// </summary>
        public TrackerKcfParams()
        {
            this.nativePtr = ThrowIfNullIntPtr(NativeCreate());
        }

        /// <summary>
        /// Reads the native value on every call, since nothing is cached, so a change made through
        /// another wrapper of the same pointer is seen at once.
        /// </summary>
        public float GetDetectThresh()
        {
            ThrowIfDisposed();
            return NativeGetDetectThresh(this.nativePtr);
        }

        /// <summary>
        /// Writes straight into the native block; no managed-side validation is applied to the
        /// value.
        /// </summary>
        public void SetDetectThresh(float value)
        {
            ThrowIfDisposed();
            NativeSetDetectThresh(this.nativePtr, value);
        }

        public float GetSigma()
        {
            ThrowIfDisposed();
            return NativeGetSigma(this.nativePtr);
        }

        public void SetSigma(float value)
        {
            ThrowIfDisposed();
            NativeSetSigma(this.nativePtr, value);
        }

        public float GetLambda()
        {
            ThrowIfDisposed();
            return NativeGetLambda(this.nativePtr);
        }

        public void SetLambda(float value)
        {
            ThrowIfDisposed();
            NativeSetLambda(this.nativePtr, value);
        }

        /// <summary>
        /// Until a setter runs, a block from the public constructor returns whatever NativeCreate
        /// stored.
        /// </summary>
        public float GetInterpFactor()
        {
            ThrowIfDisposed();
            return NativeGetInterpFactor(this.nativePtr);
        }

        public void SetInterpFactor(float value)
        {
            ThrowIfDisposed();
            NativeSetInterpFactor(this.nativePtr, value);
        }

        public float GetOutputSigmaFactor()
        {
            ThrowIfDisposed();
            return NativeGetOutputSigmaFactor(this.nativePtr);
        }

        public void SetOutputSigmaFactor(float value)
        {
            ThrowIfDisposed();
            NativeSetOutputSigmaFactor(this.nativePtr, value);
        }

        public float GetPcaLearningRate()
        {
            ThrowIfDisposed();
            return NativeGetPcaLearningRate(this.nativePtr);
        }

        public void SetPcaLearningRate(float value)
        {
            ThrowIfDisposed();
            NativeSetPcaLearningRate(this.nativePtr, value);
        }

        /// <summary>
        /// The byte returned by the native side becomes a managed bool through U1 marshalling.
        /// </summary>
        public bool GetResize()
        {
            ThrowIfDisposed();
            return NativeGetResize(this.nativePtr);
        }

        public void SetResize(bool value)
        {
            ThrowIfDisposed();
            NativeSetResize(this.nativePtr, value);
        }

        /// <summary>
        /// Each bool getter reads a separate native field through its own entry point.
        /// </summary>
        public bool GetSplitCoeff()
        {
            ThrowIfDisposed();
            return NativeGetSplitCoeff(this.nativePtr);
        }

        public void SetSplitCoeff(bool value)
        {
            ThrowIfDisposed();
            NativeSetSplitCoeff(this.nativePtr, value);
        }

        public bool GetWrapKernel()
        {
            ThrowIfDisposed();
            return NativeGetWrapKernel(this.nativePtr);
        }

        public void SetWrapKernel(bool value)
        {
            ThrowIfDisposed();
            NativeSetWrapKernel(this.nativePtr, value);
        }

        public bool GetCompressFeature()
        {
            ThrowIfDisposed();
            return NativeGetCompressFeature(this.nativePtr);
        }

        public void SetCompressFeature(bool value)
        {
            ThrowIfDisposed();
            NativeSetCompressFeature(this.nativePtr, value);
        }

        /// <summary>
        /// Returns the native int exactly as the block holds it.
        /// </summary>
        public int GetMaxPatchSize()
        {
            ThrowIfDisposed();
            return NativeGetMaxPatchSize(this.nativePtr);
        }

        /// <summary>
        /// Any int is accepted here, including zero or negative values.
        /// </summary>
        public void SetMaxPatchSize(int value)
        {
            ThrowIfDisposed();
            NativeSetMaxPatchSize(this.nativePtr, value);
        }

        public int GetCompressedSize()
        {
            ThrowIfDisposed();
            return NativeGetCompressedSize(this.nativePtr);
        }

        public void SetCompressedSize(int value)
        {
            ThrowIfDisposed();
            NativeSetCompressedSize(this.nativePtr, value);
        }

        /// <summary>
        /// The two desc fields each have their own getter and setter entry point.
        /// </summary>
        public int GetDescPca()
        {
            ThrowIfDisposed();
            return NativeGetDescPca(this.nativePtr);
        }

        public void SetDescPca(int value)
        {
            ThrowIfDisposed();
            NativeSetDescPca(this.nativePtr, value);
        }

        public int GetDescNpca()
        {
            ThrowIfDisposed();
            return NativeGetDescNpca(this.nativePtr);
        }

        /// <summary>
        /// Like every setter here, it checks disposal before the native write.
        /// </summary>
        public void SetDescNpca(int value)
        {
            ThrowIfDisposed();
            NativeSetDescNpca(this.nativePtr, value);
        }
    }
}
