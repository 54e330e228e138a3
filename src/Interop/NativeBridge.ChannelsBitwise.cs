/*
 * Wraps native matrix routines behind static methods. Each method runs
 * SharedInstances.ThrowIfDisposed on its non-null Mat or IntVector arguments, reads their
 * NativeHandle values, and hands those handles, plus any plain numbers, to one SharedInstances
 * native entry point. List arguments take another path: ListToMat packs a List of Mat into a
 * single Mat whose handle is forwarded, and Split does the reverse with MatToList after native
 * code fills a temporary Mat. No state is kept between calls, and in each method all checks finish
 * before any handle is read or native code runs.
 */
using System;
using System.Collections.Generic;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop
{
    /// <summary>
    /// Static wrappers that pass each argument to SharedInstances.ThrowIfDisposed and then forward
    /// the raw native handles, in parameter order, to the matching native routine.
    /// </summary>
    public partial class NativeBridge
    {
        /// <summary>
        /// Every non-null Mat goes through ThrowIfDisposed before any handle is read, so the
        /// native routine is called only after every check has run. The two ints are passed through
        /// unchanged.
        /// </summary>
        public static void Reduce(Interop.Mat first, Interop.Mat second, int i, int i0)
        {
            // A null first skips this check, but first.NativeHandle below then throws
            // NullReferenceException, so a null Mat never reaches native code; the same holds for
            // every Mat parameter in this file.
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            // Arguments go out in the order first, second, i, i0, and nothing here checks the two
            // ints.
            SharedInstances.CopyRegionNative(first.NativeHandle, second.NativeHandle, i, i0);
        }

        /// <summary>
        /// Only target is checked. The list goes straight to ListToMat, the handle of the packed
        /// Mat becomes the first native argument, and target's handle the second.
        /// </summary>
        public static void Merge(List<Interop.Mat> list, Interop.Mat target)
        {
            if (target != null)
                SharedInstances.ThrowIfDisposed(target);
            // Packing happens after the target check, so a disposed target throws before the list
            // is touched.
            IntPtr listHandle = SharedInstances.ListToMat(list).NativeHandle;
            SharedInstances.BindFirstElementNative(listHandle, target.NativeHandle);
        }

        /// <summary>
        /// Works in the opposite direction to Merge: native code writes into a fresh temporary Mat,
        /// whose contents are then unpacked into list.
        /// </summary>
        public static void Split(Interop.Mat source, List<Interop.Mat> list)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed(source);
            // temp is made here, not supplied by the caller, so that its handle can receive the
            // native result; it is used only within this method.
            Interop.Mat temp = new Interop.Mat();
            SharedInstances.CreateAndRegisterNative(source.NativeHandle, temp.NativeHandle);
            // Unpacking must come before ReleaseMat; reversing the two calls would hand MatToList
            // a Mat that has already been released.
            SharedInstances.MatToList(temp, list);
            // Reached only if MatToList returns normally; if it throws, this release is skipped.
            SharedInstances.ReleaseMat(temp);
        }

        public static void MixChannels(List<Interop.Mat> list0, List<Interop.Mat> list1, Interop.IntVector vector)
        {
            // Only the vector goes through ThrowIfDisposed; the two lists are passed straight to
            // ListToMat.
            if (vector != null)
                SharedInstances.ThrowIfDisposed(vector);
            // Both lists are packed before the native call, list0 first. Their handles become the
            // first two native arguments and the vector's handle the third.
            Interop.Mat first = SharedInstances.ListToMat(list0);
            Interop.Mat second = SharedInstances.ListToMat(list1);
            SharedInstances.MixFirstElementsNative(first.NativeHandle, second.NativeHandle, vector.NativeHandle);
        }

        /// <summary>
        /// Same check-then-forward pattern with a single int, passed as first, second, i to
        /// ApplyBlendStateNative.
        /// </summary>
        public static void ExtractChannel(Interop.Mat first, Interop.Mat second, int i)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyBlendStateNative(first.NativeHandle, second.NativeHandle, i);
        }

        /// <summary>
        /// Forwards first, second, i to SetFilterModeNative after checking both Mats.
        /// </summary>
        public static void InsertChannel(Interop.Mat first, Interop.Mat second, int i)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.SetFilterModeNative(first.NativeHandle, second.NativeHandle, i);
        }

        /// <summary>
        /// Forwards first, second, i to SetClipModeNative after checking both Mats.
        /// </summary>
        public static void Flip(Interop.Mat first, Interop.Mat second, int i)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.SetClipModeNative(first.NativeHandle, second.NativeHandle, i);
        }

        /// <summary>
        /// Forwards first, second, i to ResetMaskStateNative after checking both Mats.
        /// </summary>
        public static void Rotate(Interop.Mat first, Interop.Mat second, int i)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ResetMaskStateNative(first.NativeHandle, second.NativeHandle, i);
        }

        /// <summary>
        /// The two ints sit between the Mats, and the native call keeps that order: first handle,
        /// i, i0, second handle.
        /// </summary>
        public static void Repeat(Interop.Mat first, int i, int i0, Interop.Mat second)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.FillRectangleNative(first.NativeHandle, i, i0, second.NativeHandle);
        }

        /// <summary>
        /// Same shape as Merge: target is checked, the list is packed with ListToMat, and the
        /// packed handle goes first; only the entry point, SetOutputTargetNative, differs.
        /// </summary>
        public static void Hconcat(List<Interop.Mat> list, Interop.Mat target)
        {
            if (target != null)
                SharedInstances.ThrowIfDisposed(target);
            IntPtr listHandle = SharedInstances.ListToMat(list).NativeHandle;
            SharedInstances.SetOutputTargetNative(listHandle, target.NativeHandle);
        }

        /// <summary>
        /// Same shape as Hconcat, but the handles go to AttachListenerNative.
        /// </summary>
        public static void Vconcat(List<Interop.Mat> list, Interop.Mat target)
        {
            if (target != null)
                SharedInstances.ThrowIfDisposed(target);
            IntPtr listHandle = SharedInstances.ListToMat(list).NativeHandle;
            SharedInstances.AttachListenerNative(listHandle, target.NativeHandle);
        }

        /// <summary>
        /// Checks run in parameter order, so when ThrowIfDisposed throws for an earlier Mat, the
        /// later ones are never checked.
        /// </summary>
        public static void BitwiseAnd(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed(fourth);
            // The overload chosen picks the native entry point. Four Mats go to
            // ConfigureQuadPassNative, while the three-Mat overload below uses
            // TransformTripleNative.
            SharedInstances.ConfigureQuadPassNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle);
        }

        public static void BitwiseAnd(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.TransformTripleNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Four-Mat form, routed to ConfigureSurfacePassNative; the three-Mat overload below uses
        /// ProcessTripleOrderedNative.
        /// </summary>
        public static void BitwiseOr(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed(fourth);
            SharedInstances.ConfigureSurfacePassNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle);
        }

        public static void BitwiseOr(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.ProcessTripleOrderedNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Four-Mat form, routed to ConfigureBlendPassNative; the three-Mat overload below uses
        /// ApplyColorMatrixNative.
        /// </summary>
        public static void BitwiseXor(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed(fourth);
            SharedInstances.ConfigureBlendPassNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle);
        }

        public static void BitwiseXor(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.ApplyColorMatrixNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Three-Mat form, routed to ResolveSamplerStateNative; the two-Mat overload below uses
        /// SetTextureLevelNative.
        /// </summary>
        public static void BitwiseNot(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.ResolveSamplerStateNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        public static void BitwiseNot(Interop.Mat first, Interop.Mat second)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.SetTextureLevelNative(first.NativeHandle, second.NativeHandle);
        }

        /// <summary>
        /// Checks all three Mats, then forwards their handles in order to UploadTextureDataNative.
        /// </summary>
        public static void Absdiff(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.UploadTextureDataNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Checks all three Mats, then forwards their handles in order to CopyTextureRegionNative.
        /// </summary>
        public static void CopyTo(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.CopyTextureRegionNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Only source and target go through ThrowIfDisposed. The Scalars are not checked, so a
        /// null lower or upper throws NullReferenceException when val is read.
        /// </summary>
        public static void InRange(Interop.Mat source, Scalar lower, Scalar upper, Interop.Mat target)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed(target);
            // Only val[0] through val[3] are read, so each val array needs at least four entries;
            // a shorter one throws IndexOutOfRangeException before native code runs.
            double[] lowerValues = lower.val;
            double[] upperValues = upper.val;
            // Ten values cross: the source handle, four lower values, four upper values and the
            // target handle. For example, lower {0,50,50,0} and upper {10,255,255,0} pass
            // 0,50,50,0,10,255,255,0 between the two handles.
            SharedInstances.ApplyScalarFillNative(source.NativeHandle,
                lowerValues[0], lowerValues[1], lowerValues[2], lowerValues[3],
                upperValues[0], upperValues[1], upperValues[2], upperValues[3],
                target.NativeHandle);
        }

        /// <summary>
        /// The int goes last, after the three handles, and is not checked here.
        /// </summary>
        public static void Compare(Interop.Mat first, Interop.Mat second, Interop.Mat third, int i)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.RenderCompositeLayerNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, i);
        }

        /// <summary>
        /// Checks all three Mats, then forwards their handles in order to SwapRenderTargetsNative.
        /// </summary>
        public static void Min(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.SwapRenderTargetsNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Checks all three Mats, then forwards their handles in order to BindDepthTargetNative.
        /// </summary>
        public static void Max(Interop.Mat first, Interop.Mat second, Interop.Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            SharedInstances.BindDepthTargetNative(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Checks both Mats, then forwards their handles to InitializeBufferNative.
        /// </summary>
        public static void Sqrt(Interop.Mat first, Interop.Mat second)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.InitializeBufferNative(first.NativeHandle, second.NativeHandle);
        }

        /// <summary>
        /// d is passed unchanged between the two handles. For example, Pow(a, 2.0, b) calls
        /// ScaleAndStoreNative with a's handle, 2.0 and b's handle.
        /// </summary>
        public static void Pow(Interop.Mat first, double d, Interop.Mat second)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ScaleAndStoreNative(first.NativeHandle, d, second.NativeHandle);
        }

        /// <summary>
        /// Checks both Mats, then forwards their handles to UpdateSwapchainNative.
        /// </summary>
        public static void Exp(Interop.Mat first, Interop.Mat second)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.UpdateSwapchainNative(first.NativeHandle, second.NativeHandle);
        }

        /// <summary>
        /// Checks both Mats, then forwards their handles to ReleaseResourceNative.
        /// </summary>
        public static void Log(Interop.Mat first, Interop.Mat second)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ReleaseResourceNative(first.NativeHandle, second.NativeHandle);
        }

        public static void PolarToCart(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth, bool flag)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed(fourth);
            // The bool crosses as one byte, so true becomes 1 and false becomes 0, and native code
            // never sees a managed bool.
            byte flagValue = (byte)(flag ? 1 : 0);
            SharedInstances.ExecuteDrawCallNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle, flagValue);
        }

        /// <summary>
        /// Without the flag, a different entry point, ComposeFinalPassNative, is called, and no
        /// default flag value is passed.
        /// </summary>
        public static void PolarToCart(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed(fourth);
            SharedInstances.ComposeFinalPassNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle);
        }
    }
}
