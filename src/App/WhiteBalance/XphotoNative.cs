/*
 * Exposes native routines whose entry points are named for BM3D and DCT denoising, inpainting, oil
 * painting and per-channel gains, plus factories for tone-mapping and white-balance objects, as
 * static C# methods. The void wrappers take Mat arguments and run SharedInstances.ThrowIfDisposed
 * on each one that is non-null. They then pass each Mat's NativePtr and the scalar arguments,
 * unchanged and by position, to the matching extern. The factory methods call a native creator and
 * send the returned handle through SharedInstances.EnsureNotNullPointer. They then give the
 * checked value to a SharedInstances wrap delegate that builds the managed object. The class keeps
 * no state between calls.
 */
using System;
using System.Runtime.InteropServices;
using Interop;
using UnityEngine;

namespace App.WhiteBalance
{
    /// <summary>
    /// Every member is static and the class declares no field, so it serves only to group the
    /// bindings. An instance would hold nothing.
    /// </summary>
    public class XphotoNative
    {
        #region P/Invoke 方法
        /// <summary>
        /// "__Internal" is Unity's library name for symbols linked into the player binary itself,
        /// so the native code must be statically linked or the call fails when the symbol is looked
        /// up. The bm3dDenoising group from _10 through _19, then _110 and _111, takes a source and
        /// two output pointers. Each later entry point drops the trailing parameter of the one
        /// before, going from fourteen arguments at _10 to three at _111. P/Invoke does not check
        /// signatures, so a reordered or retyped parameter silently sends wrong values.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_10")]
        static extern void xphoto_Xphoto_bm3dDenoising_10(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step, int transformType);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_11")]
        static extern void xphoto_Xphoto_bm3dDenoising_11(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_12")]
        static extern void xphoto_Xphoto_bm3dDenoising_12(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_13")]
        static extern void xphoto_Xphoto_bm3dDenoising_13(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_14")]
        static extern void xphoto_Xphoto_bm3dDenoising_14(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_15")]
        static extern void xphoto_Xphoto_bm3dDenoising_15(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_16")]
        static extern void xphoto_Xphoto_bm3dDenoising_16(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_17")]
        static extern void xphoto_Xphoto_bm3dDenoising_17(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_18")]
        static extern void xphoto_Xphoto_bm3dDenoising_18(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize, int searchWindowSize);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_19")]
        static extern void xphoto_Xphoto_bm3dDenoising_19(nint src, nint dstStep1, nint dstStep2, float h, int templateWindowSize);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_110")]
        static extern void xphoto_Xphoto_bm3dDenoising_110(nint src, nint dstStep1, nint dstStep2, float h);

        /// <summary>
        /// Fewest-argument form of the two-output group. Only the three pointers cross the
        /// boundary, and none of the scalar settings is sent.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_111")]
        static extern void xphoto_Xphoto_bm3dDenoising_111(nint src, nint dstStep1, nint dstStep2);

        /// <summary>
        /// Single-output BM3D group, _112 through _123. It has one destination pointer in place of
        /// two but the same scalar list, shrinking from thirteen arguments at _112 to two at _123
        /// by dropping the trailing parameter each time.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_112")]
        static extern void xphoto_Xphoto_bm3dDenoising_112(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step, int transformType);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_113")]
        static extern void xphoto_Xphoto_bm3dDenoising_113(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_114")]
        static extern void xphoto_Xphoto_bm3dDenoising_114(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_115")]
        static extern void xphoto_Xphoto_bm3dDenoising_115(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_116")]
        static extern void xphoto_Xphoto_bm3dDenoising_116(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_117")]
        static extern void xphoto_Xphoto_bm3dDenoising_117(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_118")]
        static extern void xphoto_Xphoto_bm3dDenoising_118(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_119")]
        static extern void xphoto_Xphoto_bm3dDenoising_119(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_120")]
        static extern void xphoto_Xphoto_bm3dDenoising_120(nint src, nint dstImage, float h, int templateWindowSize, int searchWindowSize);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_121")]
        static extern void xphoto_Xphoto_bm3dDenoising_121(nint src, nint dstImage, float h, int templateWindowSize);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_122")]
        static extern void xphoto_Xphoto_bm3dDenoising_122(nint src, nint dstImage, float h);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_bm3dDenoising_123")]
        static extern void xphoto_Xphoto_bm3dDenoising_123(nint src, nint dstImage);

        /// <summary>
        /// The DCT entry points take sigma as a double, unlike the float h of the BM3D group.
        /// Changing the C# type to float would push a differently sized value across the boundary.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_dctDenoising_10")]
        static extern void xphoto_Xphoto_dctDenoising_10(nint src, nint dst, double sigma, int psize);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_dctDenoising_11")]
        static extern void xphoto_Xphoto_dctDenoising_11(nint src, nint dst, double sigma);

        /// <summary>
        /// Takes three pointers in the order source, mask, destination, plus an int algorithm
        /// selector whose values are interpreted only on the native side.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_inpaint_10")]
        static extern void xphoto_Xphoto_inpaint_10(nint src, nint mask, nint dst, int algorithmType);

        /// <summary>
        /// The trailing int, code, is dropped by the _11 variant below, which leaves size and
        /// dynRatio.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_oilPainting_10")]
        static extern void xphoto_Xphoto_oilPainting_10(nint src, nint dst, int size, int dynRatio, int code);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_oilPainting_11")]
        static extern void xphoto_Xphoto_oilPainting_11(nint src, nint dst, int size, int dynRatio);

        /// <summary>
        /// The creator entry points return a native handle as nint instead of writing into a Mat.
        /// The factory methods below pass this value to the null-pointer check before using it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createTonemapDurand_10")]
        static extern nint xphoto_Xphoto_createTonemapDurand_10(float gamma, float contrast, float saturation, float sigma_space, float sigma_color);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createTonemapDurand_11")]
        static extern nint xphoto_Xphoto_createTonemapDurand_11(float gamma, float contrast, float saturation, float sigma_space);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createTonemapDurand_12")]
        static extern nint xphoto_Xphoto_createTonemapDurand_12(float gamma, float contrast, float saturation);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createTonemapDurand_13")]
        static extern nint xphoto_Xphoto_createTonemapDurand_13(float gamma, float contrast);

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createTonemapDurand_14")]
        static extern nint xphoto_Xphoto_createTonemapDurand_14(float gamma);

        /// <summary>
        /// No-argument creator. None of the five float settings taken by _10 is sent.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createTonemapDurand_15")]
        static extern nint xphoto_Xphoto_createTonemapDurand_15();

        /// <summary>
        /// Like the other creator bindings, returns a handle that CreateSimpleWhiteBalance checks
        /// and wraps.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createSimpleWB_10")]
        static extern nint xphoto_Xphoto_createSimpleWB_10();

        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createGrayworldWB_10")]
        static extern nint xphoto_Xphoto_createGrayworldWB_10();

        /// <summary>
        /// The model path is a managed string. With no CharSet on the attribute, the marshaller
        /// converts it to a null-terminated native string for the duration of the call only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createLearningBasedWB_10")]
        static extern nint xphoto_Xphoto_createLearningBasedWB_10(string path_to_model);

        /// <summary>
        /// Same creator without the path argument, used by the parameterless
        /// CreateLearningBasedWhiteBalance.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_createLearningBasedWB_11")]
        static extern nint xphoto_Xphoto_createLearningBasedWB_11();

        /// <summary>
        /// The three float gains follow the two pointers in B, G, R order. P/Invoke binds them by
        /// position, so swapping the C# parameters would apply each gain to the wrong channel.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "xphoto_Xphoto_applyChannelGains_10")]
        static extern void xphoto_Xphoto_applyChannelGains_10(nint src, nint dst, float gainB, float gainG, float gainR);

        #endregion

        /// <summary>
        /// Full two-output BM3D wrapper that forwards every argument to bm3dDenoising_10, with each
        /// Mat replaced by its NativePtr. The suffix 14 is the parameter count. Each shorter
        /// ProcessThreeMats overload below drops the last parameter of the one above and calls the
        /// next extern in the group.
        /// </summary>
        public static void ProcessThreeMats14(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step, int transformType)
        {
            // Each Mat is passed to ThrowIfDisposed on its own, in parameter order (src, then
            // dstStep1, then dstStep2). The native call only runs once all three checks have
            // returned.
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            // A null Mat skips its check above, and reading NativePtr on it here throws
            // NullReferenceException before the native call is entered.
            xphoto_Xphoto_bm3dDenoising_10(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta, normType, step, transformType);
        }

        /// <summary>
        /// Thirteen parameters: identical to ProcessThreeMats14 except that transformType is not
        /// passed, so bm3dDenoising_11 receives everything up to step.
        /// </summary>
        public static void ProcessThreeMats13(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            // No range check on h, the window sizes or the block-matching steps happens in managed
            // code. Whatever values the caller gives reach the native routine as they are.
            xphoto_Xphoto_bm3dDenoising_11(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta, normType, step);
        }

        /// <summary>
        /// Drops step as well, so normType is the last value forwarded to bm3dDenoising_12.
        /// </summary>
        public static void ProcessThreeMats12(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_12(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta, normType);
        }

        /// <summary>
        /// Ends at beta. bm3dDenoising_13 gets the float beta but neither normType nor step.
        /// </summary>
        public static void ProcessThreeMats11(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            // beta is a float here, while normType in the longer overloads is an int. The two must
            // keep these exact C# types to match the extern signatures.
            xphoto_Xphoto_bm3dDenoising_13(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta);
        }

        /// <summary>
        /// Ten parameters. Both block-matching steps, groupSize and slidingStep are forwarded,
        /// while beta and everything after it are not.
        /// </summary>
        public static void ProcessThreeMats10(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_14(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep);
        }

        /// <summary>
        /// Nine parameters, ending at groupSize, so slidingStep is no longer passed to
        /// bm3dDenoising_15.
        /// </summary>
        public static void ProcessThreeMats9(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_15(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize);
        }

        /// <summary>
        /// Eight parameters: forwards both block-matching steps and stops there.
        /// </summary>
        public static void ProcessThreeMats8(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_16(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2);
        }

        /// <summary>
        /// Only the first block-matching step is passed, and blockMatchingStep2 is omitted from
        /// bm3dDenoising_17.
        /// </summary>
        public static void ProcessThreeMats7(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_17(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1);
        }

        /// <summary>
        /// Six parameters: the filter strength h and both window sizes, nothing more.
        /// </summary>
        public static void ProcessThreeMats6(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize, int searchWindowSize)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_18(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// Five parameters: h and templateWindowSize, with searchWindowSize omitted.
        /// </summary>
        public static void ProcessThreeMats5(Mat src, Mat dstStep1, Mat dstStep2, float h, int templateWindowSize)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_19(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h, templateWindowSize);
        }

        /// <summary>
        /// Four parameters: the three Mats and h. For example, a caller with only h = 10f picks
        /// this overload, and bm3dDenoising_110 receives three pointers and 10f.
        /// </summary>
        public static void ProcessThreeMats4(Mat src, Mat dstStep1, Mat dstStep2, float h)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_110(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr, h);
        }

        /// <summary>
        /// Three Mats and no scalar. The check order is unchanged, and the target is
        /// bm3dDenoising_111.
        /// </summary>
        public static void ProcessThreeMats3(Mat src, Mat dstStep1, Mat dstStep2)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstStep1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep1);
            }

            if (dstStep2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstStep2);
            }

            xphoto_Xphoto_bm3dDenoising_111(src.NativePtr, dstStep1.NativePtr, dstStep2.NativePtr);
        }

        /// <summary>
        /// Full single-output BM3D wrapper. It checks src before dstImage and then calls
        /// bm3dDenoising_112. Its suffix 13 is one less than ProcessThreeMats14 because dstStep1
        /// and dstStep2 are replaced by a single dstImage.
        /// </summary>
        public static void ProcessTwoMats13(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step, int transformType)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            // Both pointers are read only after both checks have returned. If the dstImage check
            // throws, no native work starts and src is left as it was.
            xphoto_Xphoto_bm3dDenoising_112(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta, normType, step, transformType);
        }

        /// <summary>
        /// Omits transformType and calls bm3dDenoising_113 with everything up to step.
        /// </summary>
        public static void ProcessTwoMats12(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType, int step)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_113(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta, normType, step);
        }

        /// <summary>
        /// Ends at normType. Same scalars as ProcessThreeMats12, with one output instead of two.
        /// </summary>
        public static void ProcessTwoMats11(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta, int normType)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_114(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta, normType);
        }

        /// <summary>
        /// Ends at the float beta. Matches ProcessThreeMats11 with one output fewer.
        /// </summary>
        public static void ProcessTwoMats10(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep, float beta)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_115(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep, beta);
        }

        /// <summary>
        /// Ends at slidingStep, forwarded to bm3dDenoising_116.
        /// </summary>
        public static void ProcessTwoMats9(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize, int slidingStep)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_116(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize, slidingStep);
        }

        /// <summary>
        /// Ends at groupSize, forwarded to bm3dDenoising_117.
        /// </summary>
        public static void ProcessTwoMats8(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2, int groupSize)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_117(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2, groupSize);
        }

        /// <summary>
        /// Forwards h, both window sizes and both block-matching steps.
        /// </summary>
        public static void ProcessTwoMats7(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1, int blockMatchingStep2)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_118(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1, blockMatchingStep2);
        }

        /// <summary>
        /// Forwards only blockMatchingStep1 after the window sizes.
        /// </summary>
        public static void ProcessTwoMats6(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize, int blockMatchingStep1)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_119(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize, blockMatchingStep1);
        }

        /// <summary>
        /// h and both window sizes, sent to bm3dDenoising_120.
        /// </summary>
        public static void ProcessTwoMats5(Mat src, Mat dstImage, float h, int templateWindowSize, int searchWindowSize)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_120(src.NativePtr, dstImage.NativePtr, h, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// h and templateWindowSize only.
        /// </summary>
        public static void ProcessTwoMats4(Mat src, Mat dstImage, float h, int templateWindowSize)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_121(src.NativePtr, dstImage.NativePtr, h, templateWindowSize);
        }

        /// <summary>
        /// Only h beyond the two Mats. A call with h = 3f sends two pointers and 3f to
        /// bm3dDenoising_122.
        /// </summary>
        public static void ProcessTwoMats3(Mat src, Mat dstImage, float h)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_122(src.NativePtr, dstImage.NativePtr, h);
        }

        /// <summary>
        /// Smallest wrapper in the group: two Mats, no scalars, target bm3dDenoising_123.
        /// </summary>
        public static void ProcessTwoMats2(Mat src, Mat dstImage)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dstImage != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dstImage);
            }

            xphoto_Xphoto_bm3dDenoising_123(src.NativePtr, dstImage.NativePtr);
        }

        /// <summary>
        /// DCT wrapper. It checks src then dst, then passes sigma and the int psize to
        /// dctDenoising_10. sigma stays a double from caller to native call, so no float rounding
        /// happens on the managed side.
        /// </summary>
        public static void ProcessTwoMatsDouble4(Mat src, Mat dst, double sigma, int psize)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dst);
            }

            xphoto_Xphoto_dctDenoising_10(src.NativePtr, dst.NativePtr, sigma, psize);
        }

        /// <summary>
        /// Same as ProcessTwoMatsDouble4 without psize, so dctDenoising_11 gets only the two
        /// pointers and sigma.
        /// </summary>
        public static void ProcessTwoMatsDouble3(Mat src, Mat dst, double sigma)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dst);
            }

            xphoto_Xphoto_dctDenoising_11(src.NativePtr, dst.NativePtr, sigma);
        }

        /// <summary>
        /// Inpaint wrapper. The three Mats are checked in the order src, mask, dst before any
        /// pointer is read. algorithmType is forwarded without any managed check of its value.
        /// </summary>
        public static void ProcessThreeMatsInt(Mat src, Mat mask, Mat dst, int algorithmType)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (mask != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dst);
            }

            // The mask pointer sits between src and dst. Unlike the two-Mat wrappers, the output
            // pointer here is third.
            xphoto_Xphoto_inpaint_10(src.NativePtr, mask.NativePtr, dst.NativePtr, algorithmType);
        }

        /// <summary>
        /// Oil-painting wrapper. After the two checks it forwards size, dynRatio and code to
        /// oilPainting_10. The suffix 3 counts the int parameters, not all five parameters.
        /// </summary>
        public static void ProcessTwoMatsInts3(Mat src, Mat dst, int size, int dynRatio, int code)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dst);
            }

            xphoto_Xphoto_oilPainting_10(src.NativePtr, dst.NativePtr, size, dynRatio, code);
        }

        /// <summary>
        /// Same without code, so only size and dynRatio reach oilPainting_11.
        /// </summary>
        public static void ProcessTwoMatsInts2(Mat src, Mat dst, int size, int dynRatio)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dst);
            }

            xphoto_Xphoto_oilPainting_11(src.NativePtr, dst.NativePtr, size, dynRatio);
        }

        /// <summary>
        /// Five-setting tone-mapping factory. No Mat is involved, so no disposal check runs, and
        /// the floats go straight to the native creator.
        /// </summary>
        public static TonemapDurand CreateTonemapDurand(float gamma, float contrast, float saturation, float sigma_space, float sigma_color)
        {
            nint rawPtr = xphoto_Xphoto_createTonemapDurand_10(gamma, contrast, saturation, sigma_space, sigma_color);
            // The value EnsureNotNullPointer returns, not rawPtr itself, is what gets wrapped. If
            // that delegate throws, WrapTonemapDurand is never called.
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            // How the returned TonemapDurand holds or releases the native handle is decided by the
            // SharedInstances delegate, not by this class.
            return SharedInstances.WrapTonemapDurand.Invoke(checkedPtr);
        }

        /// <summary>
        /// Four settings: sigma_color is not passed to the native creator.
        /// </summary>
        public static TonemapDurand CreateTonemapDurand(float gamma, float contrast, float saturation, float sigma_space)
        {
            nint rawPtr = xphoto_Xphoto_createTonemapDurand_11(gamma, contrast, saturation, sigma_space);
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapTonemapDurand.Invoke(checkedPtr);
        }

        /// <summary>
        /// Three settings: gamma, contrast and saturation.
        /// </summary>
        public static TonemapDurand CreateTonemapDurand(float gamma, float contrast, float saturation)
        {
            nint rawPtr = xphoto_Xphoto_createTonemapDurand_12(gamma, contrast, saturation);
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapTonemapDurand.Invoke(checkedPtr);
        }

        /// <summary>
        /// gamma and contrast only. The check-and-wrap path is the same as in the five-setting
        /// overload.
        /// </summary>
        public static TonemapDurand CreateTonemapDurand(float gamma, float contrast)
        {
            nint rawPtr = xphoto_Xphoto_createTonemapDurand_13(gamma, contrast);
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapTonemapDurand.Invoke(checkedPtr);
        }

        /// <summary>
        /// gamma only. The remaining four settings are not sent.
        /// </summary>
        public static TonemapDurand CreateTonemapDurand(float gamma)
        {
            nint rawPtr = xphoto_Xphoto_createTonemapDurand_14(gamma);
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapTonemapDurand.Invoke(checkedPtr);
        }

        /// <summary>
        /// No arguments. Every setting comes from the native creator.
        /// </summary>
        public static TonemapDurand CreateTonemapDurand()
        {
            nint rawPtr = xphoto_Xphoto_createTonemapDurand_15();
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapTonemapDurand.Invoke(checkedPtr);
        }

        /// <summary>
        /// Creates the simple white-balance object without parameters. It then checks and wraps the
        /// handle the same way the tone-mapping factories do, but through WrapSimpleWhiteBalancer.
        /// </summary>
        public static SimpleWhiteBalancer CreateSimpleWhiteBalance()
        {
            nint rawPtr = xphoto_Xphoto_createSimpleWB_10();
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapSimpleWhiteBalancer.Invoke(checkedPtr);
        }

        /// <summary>
        /// Gray-world counterpart: createGrayworldWB_10, the same pointer check, then
        /// WrapGrayworldWhiteBalancer.
        /// </summary>
        public static GrayworldWhiteBalancer CreateGrayworldWhiteBalance()
        {
            nint rawPtr = xphoto_Xphoto_createGrayworldWB_10();
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapGrayworldWhiteBalancer.Invoke(checkedPtr);
        }

        /// <summary>
        /// path_to_model is forwarded with no managed check for null, emptiness or file existence.
        /// Whatever the native creator makes of the path shows up here only as the handle passed to
        /// EnsureNotNullPointer.
        /// </summary>
        public static LearningBasedWhiteBalancer CreateLearningBasedWhiteBalance(string path_to_model)
        {
            nint rawPtr = xphoto_Xphoto_createLearningBasedWB_10(path_to_model);
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapLearningBasedWhiteBalancer.Invoke(checkedPtr);
        }

        /// <summary>
        /// Model-less overload calling createLearningBasedWB_11. Its result goes through the same
        /// check and WrapLearningBasedWhiteBalancer path.
        /// </summary>
        public static LearningBasedWhiteBalancer CreateLearningBasedWhiteBalance()
        {
            nint rawPtr = xphoto_Xphoto_createLearningBasedWB_11();
            nint checkedPtr = SharedInstances.EnsureNotNullPointer.Invoke(rawPtr);
            return SharedInstances.WrapLearningBasedWhiteBalancer.Invoke(checkedPtr);
        }

        /// <summary>
        /// Channel-gain wrapper. It checks src then dst, then sends the three gains by position.
        /// For example, (1.0f, 1.0f, 1.5f) reaches the native side as gainB 1.0, gainG 1.0 and
        /// gainR 1.5, with no clamping or normalising on the way.
        /// </summary>
        public static void ProcessTwoMatsFloats3(Mat src, Mat dst, float gainB, float gainG, float gainR)
        {
            if (src != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(src);
            }

            if (dst != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(dst);
            }

            // Only the two pointers and the raw gain values cross the boundary.
            xphoto_Xphoto_applyChannelGains_10(src.NativePtr, dst.NativePtr, gainB, gainG, gainR);
        }
    }
}
