/*
 * Exposes native photo-processing entry points to managed code through P/Invoke declarations and
 * thin static wrappers. Each public method either runs a native routine on Mat arguments or builds
 * a native algorithm object and wraps the pointer it returns. Image wrappers first pass each
 * non-null Mat or FloatBuffer argument to SharedInstances.ThrowIfDisposed, then hand its nativeObj
 * handle to the matching extern. List inputs are converted by SharedInstances.ListToMat first.
 * Factory wrappers send the returned IntPtr through SharedInstances.EnsureNativePointer and then a
 * type-specific FromPointer helper. The class declares no fields, so on the managed side nothing
 * is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;

namespace Photo
{
    /// <summary>
    /// Every member is static. The extern declarations are private, so the public wrappers below
    /// are the only way other code reaches these native symbols through this class.
    /// </summary>
    public class PhotoInterop
    {
        /// <summary>
        /// Each extern binds through an explicit EntryPoint string with the "__Internal" library
        /// name, which the Mono runtime resolves against native code linked into the running
        /// executable rather than a separately loaded library. Because EntryPoint is explicit, the
        /// binding depends only on that string, not on the C# method name. Mats cross as raw IntPtr
        /// handles, so no image data is copied or marshaled here.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_inpaint_10")]
        private static extern void photo_Photo_inpaint_10(IntPtr p0, IntPtr p1, IntPtr p2, double p3, int p4);

        /// <summary>
        /// The fastNlMeansDenoising symbols form two families. Suffixes 10 to 13 take one float
        /// after the two handles and drop the trailing ints one at a time. Suffixes 14 to 17 put an
        /// IntPtr in that slot and shorten the same way. The suffix selects the native overload, so
        /// a wrapper must call the suffix whose arity matches what it passes.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_10")]
        private static extern void photo_Photo_fastNlMeansDenoising_10(IntPtr p0, IntPtr p1, float p2, int p3, int p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_11")]
        private static extern void photo_Photo_fastNlMeansDenoising_11(IntPtr p0, IntPtr p1, float p2, int p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_12")]
        private static extern void photo_Photo_fastNlMeansDenoising_12(IntPtr p0, IntPtr p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_13")]
        private static extern void photo_Photo_fastNlMeansDenoising_13(IntPtr p0, IntPtr p1);

        /// <summary>
        /// From here on the third argument is a handle, not a scalar; the wrappers fill it from a
        /// FloatBuffer's nativeObj.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_14")]
        private static extern void photo_Photo_fastNlMeansDenoising_14(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4, int p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_15")]
        private static extern void photo_Photo_fastNlMeansDenoising_15(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_16")]
        private static extern void photo_Photo_fastNlMeansDenoising_16(IntPtr p0, IntPtr p1, IntPtr p2, int p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoising_17")]
        private static extern void photo_Photo_fastNlMeansDenoising_17(IntPtr p0, IntPtr p1, IntPtr p2);

        /// <summary>
        /// The colored forms take two floats before the optional ints. Suffix 10 carries all four
        /// values, and each higher suffix drops one from the end, down to the bare pair of handles
        /// in suffix 14.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColored_10")]
        private static extern void photo_Photo_fastNlMeansDenoisingColored_10(IntPtr p0, IntPtr p1, float p2, float p3, int p4, int p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColored_11")]
        private static extern void photo_Photo_fastNlMeansDenoisingColored_11(IntPtr p0, IntPtr p1, float p2, float p3, int p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColored_12")]
        private static extern void photo_Photo_fastNlMeansDenoisingColored_12(IntPtr p0, IntPtr p1, float p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColored_13")]
        private static extern void photo_Photo_fastNlMeansDenoisingColored_13(IntPtr p0, IntPtr p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColored_14")]
        private static extern void photo_Photo_fastNlMeansDenoisingColored_14(IntPtr p0, IntPtr p1);

        /// <summary>
        /// The multi-frame forms take two ints before the float, which the wrappers fill with
        /// imageIndex and temporalWindowSize. Their first handle comes from a list converted by
        /// SharedInstances.ListToMat, not from a single Mat.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_10")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_10(IntPtr p0, IntPtr p1, int p2, int p3, float p4, int p5, int p6);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_11")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_11(IntPtr p0, IntPtr p1, int p2, int p3, float p4, int p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_12")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_12(IntPtr p0, IntPtr p1, int p2, int p3, float p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_13")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_13(IntPtr p0, IntPtr p1, int p2, int p3);

        /// <summary>
        /// Suffixes 14 to 17 of the multi-frame family take an IntPtr in the fifth position,
        /// supplied from a FloatBuffer. Up to three trailing ints follow it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_14")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_14(IntPtr p0, IntPtr p1, int p2, int p3, IntPtr p4, int p5, int p6, int p7);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_15")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_15(IntPtr p0, IntPtr p1, int p2, int p3, IntPtr p4, int p5, int p6);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_16")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_16(IntPtr p0, IntPtr p1, int p2, int p3, IntPtr p4, int p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingMulti_17")]
        private static extern void photo_Photo_fastNlMeansDenoisingMulti_17(IntPtr p0, IntPtr p1, int p2, int p3, IntPtr p4);

        /// <summary>
        /// The colored multi-frame forms add a second float after the first. Suffix 14 stops right
        /// after the two leading ints.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColoredMulti_10")]
        private static extern void photo_Photo_fastNlMeansDenoisingColoredMulti_10(IntPtr p0, IntPtr p1, int p2, int p3, float p4, float p5, int p6, int p7);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColoredMulti_11")]
        private static extern void photo_Photo_fastNlMeansDenoisingColoredMulti_11(IntPtr p0, IntPtr p1, int p2, int p3, float p4, float p5, int p6);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColoredMulti_12")]
        private static extern void photo_Photo_fastNlMeansDenoisingColoredMulti_12(IntPtr p0, IntPtr p1, int p2, int p3, float p4, float p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColoredMulti_13")]
        private static extern void photo_Photo_fastNlMeansDenoisingColoredMulti_13(IntPtr p0, IntPtr p1, int p2, int p3, float p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_fastNlMeansDenoisingColoredMulti_14")]
        private static extern void photo_Photo_fastNlMeansDenoisingColoredMulti_14(IntPtr p0, IntPtr p1, int p2, int p3);

        /// <summary>
        /// The first handle here is also built from a list of Mats. The trailing double and int are
        /// optional: suffix 11 drops the int, and suffix 12 drops both.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_denoise_1TVL1_10")]
        private static extern void photo_Photo_denoise_1TVL1_10(IntPtr p0, IntPtr p1, double p2, int p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_denoise_1TVL1_11")]
        private static extern void photo_Photo_denoise_1TVL1_11(IntPtr p0, IntPtr p1, double p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_denoise_1TVL1_12")]
        private static extern void photo_Photo_denoise_1TVL1_12(IntPtr p0, IntPtr p1);

        /// <summary>
        /// Factory externs return an IntPtr instead of writing into a Mat. The wrappers never store
        /// this pointer; they pass it straight into SharedInstances helpers.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemap_10")]
        private static extern IntPtr photo_Photo_createTonemap_10(float p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemap_11")]
        private static extern IntPtr photo_Photo_createTonemap_11();

        /// <summary>
        /// The three floats shrink to none across suffixes 10 to 13.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapDrago_10")]
        private static extern IntPtr photo_Photo_createTonemapDrago_10(float p0, float p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapDrago_11")]
        private static extern IntPtr photo_Photo_createTonemapDrago_11(float p0, float p1);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapDrago_12")]
        private static extern IntPtr photo_Photo_createTonemapDrago_12(float p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapDrago_13")]
        private static extern IntPtr photo_Photo_createTonemapDrago_13();

        /// <summary>
        /// The four floats shrink one at a time, from suffix 10 (all four) to suffix 14 (none).
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapReinhard_10")]
        private static extern IntPtr photo_Photo_createTonemapReinhard_10(float p0, float p1, float p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapReinhard_11")]
        private static extern IntPtr photo_Photo_createTonemapReinhard_11(float p0, float p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapReinhard_12")]
        private static extern IntPtr photo_Photo_createTonemapReinhard_12(float p0, float p1);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapReinhard_13")]
        private static extern IntPtr photo_Photo_createTonemapReinhard_13(float p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapReinhard_14")]
        private static extern IntPtr photo_Photo_createTonemapReinhard_14();

        /// <summary>
        /// Three floats at suffix 10, down to none at suffix 13.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapMantiuk_10")]
        private static extern IntPtr photo_Photo_createTonemapMantiuk_10(float p0, float p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapMantiuk_11")]
        private static extern IntPtr photo_Photo_createTonemapMantiuk_11(float p0, float p1);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapMantiuk_12")]
        private static extern IntPtr photo_Photo_createTonemapMantiuk_12(float p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createTonemapMantiuk_13")]
        private static extern IntPtr photo_Photo_createTonemapMantiuk_13();

        /// <summary>
        /// UnmanagedType.U1 fixes the bool to a single byte: true crosses as 1 and false as 0.
        /// P/Invoke's default bool marshaling is a four-byte value, so this attribute keeps the
        /// width the native side reads consistent with what is sent.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createAlignMTB_10")]
        private static extern IntPtr photo_Photo_createAlignMTB_10(int p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createAlignMTB_11")]
        private static extern IntPtr photo_Photo_createAlignMTB_11(int p0, int p1);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createAlignMTB_12")]
        private static extern IntPtr photo_Photo_createAlignMTB_12(int p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createAlignMTB_13")]
        private static extern IntPtr photo_Photo_createAlignMTB_13();

        /// <summary>
        /// Uses the same one-byte bool marshaling as the alignment factory, with an int and a float
        /// ahead of it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createCalibrateDebevec_10")]
        private static extern IntPtr photo_Photo_createCalibrateDebevec_10(int p0, float p1, [MarshalAs(UnmanagedType.U1)] bool p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createCalibrateDebevec_11")]
        private static extern IntPtr photo_Photo_createCalibrateDebevec_11(int p0, float p1);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createCalibrateDebevec_12")]
        private static extern IntPtr photo_Photo_createCalibrateDebevec_12(int p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createCalibrateDebevec_13")]
        private static extern IntPtr photo_Photo_createCalibrateDebevec_13();

        /// <summary>
        /// Takes an int followed by a float; suffix 11 keeps only the int, and suffix 12 takes
        /// nothing.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createCalibrateRobertson_10")]
        private static extern IntPtr photo_Photo_createCalibrateRobertson_10(int p0, float p1);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createCalibrateRobertson_11")]
        private static extern IntPtr photo_Photo_createCalibrateRobertson_11(int p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createCalibrateRobertson_12")]
        private static extern IntPtr photo_Photo_createCalibrateRobertson_12();

        /// <summary>
        /// This symbol has only a parameterless form, as does createMergeRobertson below.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createMergeDebevec_10")]
        private static extern IntPtr photo_Photo_createMergeDebevec_10();

        /// <summary>
        /// Three floats at suffix 10, down to none at suffix 13.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_createMergeMertens_10")]
        private static extern IntPtr photo_Photo_createMergeMertens_10(float p0, float p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createMergeMertens_11")]
        private static extern IntPtr photo_Photo_createMergeMertens_11(float p0, float p1);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createMergeMertens_12")]
        private static extern IntPtr photo_Photo_createMergeMertens_12(float p0);

        [DllImport("__Internal", EntryPoint = "photo_Photo_createMergeMertens_13")]
        private static extern IntPtr photo_Photo_createMergeMertens_13();

        [DllImport("__Internal", EntryPoint = "photo_Photo_createMergeRobertson_10")]
        private static extern IntPtr photo_Photo_createMergeRobertson_10();

        /// <summary>
        /// Takes three handles and no scalars, so there is a single form.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_decolor_10")]
        private static extern void photo_Photo_decolor_10(IntPtr p0, IntPtr p1, IntPtr p2);

        /// <summary>
        /// The two doubles sit between the third and fourth handles. The wrapper fills them from a
        /// Point's x and y, so the native side receives the point as two separate values, not as a
        /// structure.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_seamlessClone_10")]
        private static extern void photo_Photo_seamlessClone_10(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, IntPtr p5, int p6);

        /// <summary>
        /// Takes three handles plus up to three floats; each higher suffix drops the last float.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_colorChange_10")]
        private static extern void photo_Photo_colorChange_10(IntPtr p0, IntPtr p1, IntPtr p2, float p3, float p4, float p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_colorChange_11")]
        private static extern void photo_Photo_colorChange_11(IntPtr p0, IntPtr p1, IntPtr p2, float p3, float p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_colorChange_12")]
        private static extern void photo_Photo_colorChange_12(IntPtr p0, IntPtr p1, IntPtr p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_colorChange_13")]
        private static extern void photo_Photo_colorChange_13(IntPtr p0, IntPtr p1, IntPtr p2);

        /// <summary>
        /// Takes three handles plus up to two floats.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_illuminationChange_10")]
        private static extern void photo_Photo_illuminationChange_10(IntPtr p0, IntPtr p1, IntPtr p2, float p3, float p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_illuminationChange_11")]
        private static extern void photo_Photo_illuminationChange_11(IntPtr p0, IntPtr p1, IntPtr p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_illuminationChange_12")]
        private static extern void photo_Photo_illuminationChange_12(IntPtr p0, IntPtr p1, IntPtr p2);

        /// <summary>
        /// Takes three handles, then two floats and an int; the int goes first, then the floats
        /// from the end.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_textureFlattening_10")]
        private static extern void photo_Photo_textureFlattening_10(IntPtr p0, IntPtr p1, IntPtr p2, float p3, float p4, int p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_textureFlattening_11")]
        private static extern void photo_Photo_textureFlattening_11(IntPtr p0, IntPtr p1, IntPtr p2, float p3, float p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_textureFlattening_12")]
        private static extern void photo_Photo_textureFlattening_12(IntPtr p0, IntPtr p1, IntPtr p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_textureFlattening_13")]
        private static extern void photo_Photo_textureFlattening_13(IntPtr p0, IntPtr p1, IntPtr p2);

        /// <summary>
        /// The int comes right after the two handles and stays in every form except suffix 13; the
        /// two floats after it are dropped from the end.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_edgePreservingFilter_10")]
        private static extern void photo_Photo_edgePreservingFilter_10(IntPtr p0, IntPtr p1, int p2, float p3, float p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_edgePreservingFilter_11")]
        private static extern void photo_Photo_edgePreservingFilter_11(IntPtr p0, IntPtr p1, int p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_edgePreservingFilter_12")]
        private static extern void photo_Photo_edgePreservingFilter_12(IntPtr p0, IntPtr p1, int p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_edgePreservingFilter_13")]
        private static extern void photo_Photo_edgePreservingFilter_13(IntPtr p0, IntPtr p1);

        /// <summary>
        /// Takes two handles plus up to two floats.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_detailEnhance_10")]
        private static extern void photo_Photo_detailEnhance_10(IntPtr p0, IntPtr p1, float p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_detailEnhance_11")]
        private static extern void photo_Photo_detailEnhance_11(IntPtr p0, IntPtr p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_detailEnhance_12")]
        private static extern void photo_Photo_detailEnhance_12(IntPtr p0, IntPtr p1);

        /// <summary>
        /// Takes three handles plus up to three floats, shortened from the end.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_pencilSketch_10")]
        private static extern void photo_Photo_pencilSketch_10(IntPtr p0, IntPtr p1, IntPtr p2, float p3, float p4, float p5);

        [DllImport("__Internal", EntryPoint = "photo_Photo_pencilSketch_11")]
        private static extern void photo_Photo_pencilSketch_11(IntPtr p0, IntPtr p1, IntPtr p2, float p3, float p4);

        [DllImport("__Internal", EntryPoint = "photo_Photo_pencilSketch_12")]
        private static extern void photo_Photo_pencilSketch_12(IntPtr p0, IntPtr p1, IntPtr p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_pencilSketch_13")]
        private static extern void photo_Photo_pencilSketch_13(IntPtr p0, IntPtr p1, IntPtr p2);

        /// <summary>
        /// Takes two handles plus up to two floats.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "photo_Photo_stylization_10")]
        private static extern void photo_Photo_stylization_10(IntPtr p0, IntPtr p1, float p2, float p3);

        [DllImport("__Internal", EntryPoint = "photo_Photo_stylization_11")]
        private static extern void photo_Photo_stylization_11(IntPtr p0, IntPtr p1, float p2);

        [DllImport("__Internal", EntryPoint = "photo_Photo_stylization_12")]
        private static extern void photo_Photo_stylization_12(IntPtr p0, IntPtr p1);

        /// <summary>
        /// Calls the inpaint symbol with the source, mask and destination handles in that order,
        /// then radius and flags. Nothing is returned, so any result can arrive only through the
        /// handles passed in.
        /// </summary>
        public static void ProcessThreeMatsDouble(Mat source, Mat mask, Mat destination, double radius, int flags)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            // A null Mat skips its ThrowIfDisposed check above, but reading its nativeObj here
            // throws NullReferenceException, so the native symbol is never reached with a missing
            // handle. The same holds in every wrapper below.
            photo_Photo_inpaint_10(source.nativeObj, mask.nativeObj, destination.nativeObj, radius, flags);
        }

        /// <summary>
        /// Calls fastNlMeansDenoising suffix 10, the longest single-float form, with strength
        /// followed by both window sizes.
        /// </summary>
        public static void ProcessTwoMatsFloatInts(Mat source, Mat destination, float strength, int templateWindowSize, int searchWindowSize)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoising_10(source.nativeObj, destination.nativeObj, strength, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// Calls suffix 11, which leaves out searchWindowSize; this code sets no value for it.
        /// </summary>
        public static void ProcessTwoMatsFloatInt(Mat source, Mat destination, float strength, int templateWindowSize)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            // The argument order must match the extern: the two handles first, then strength, then
            // templateWindowSize.
            photo_Photo_fastNlMeansDenoising_11(source.nativeObj, destination.nativeObj, strength, templateWindowSize);
        }

        /// <summary>
        /// Keeps only strength and calls suffix 12.
        /// </summary>
        public static void ProcessTwoMatsFloat(Mat source, Mat destination, float strength)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoising_12(source.nativeObj, destination.nativeObj, strength);
        }

        /// <summary>
        /// Passes just the two handles through suffix 13, so this code sets no tuning values.
        /// </summary>
        public static void ProcessTwoMats(Mat source, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoising_13(source.nativeObj, destination.nativeObj);
        }

        /// <summary>
        /// Uses the same check-then-call pattern, but strengths is a FloatBuffer. It is checked
        /// like the Mats and passed by its nativeObj, so the native side receives a buffer handle
        /// where the other family receives a single float. normType is an extra int that only this
        /// form carries.
        /// </summary>
        public static void ProcessMatsWithMatOutputInts3(Mat source, Mat destination, FloatBuffer strengths, int templateWindowSize, int searchWindowSize, int normType)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            // If strengths is null, its check is skipped and strengths.nativeObj throws before the
            // call, just as it does for a null Mat.
            photo_Photo_fastNlMeansDenoising_14(source.nativeObj, destination.nativeObj, strengths.nativeObj, templateWindowSize, searchWindowSize, normType);
        }

        /// <summary>
        /// Same as the form above without normType; calls suffix 15.
        /// </summary>
        public static void ProcessMatsWithMatOutputInts2(Mat source, Mat destination, FloatBuffer strengths, int templateWindowSize, int searchWindowSize)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            photo_Photo_fastNlMeansDenoising_15(source.nativeObj, destination.nativeObj, strengths.nativeObj, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// Keeps only templateWindowSize after the buffer; calls suffix 16.
        /// </summary>
        public static void ProcessMatsWithMatOutputInt(Mat source, Mat destination, FloatBuffer strengths, int templateWindowSize)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            photo_Photo_fastNlMeansDenoising_16(source.nativeObj, destination.nativeObj, strengths.nativeObj, templateWindowSize);
        }

        /// <summary>
        /// Passes only the three handles through suffix 17.
        /// </summary>
        public static void ProcessMatsWithMatOutput(Mat source, Mat destination, FloatBuffer strengths)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            photo_Photo_fastNlMeansDenoising_17(source.nativeObj, destination.nativeObj, strengths.nativeObj);
        }

        /// <summary>
        /// Calls fastNlMeansDenoisingColored suffix 10 with two floats and two window sizes, in
        /// that order.
        /// </summary>
        public static void ProcessTwoMatsFloatsInts2(Mat source, Mat destination, float strength, float colorStrength, int templateWindowSize, int searchWindowSize)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColored_10(source.nativeObj, destination.nativeObj, strength, colorStrength, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// Drops searchWindowSize and calls colored suffix 11.
        /// </summary>
        public static void ProcessTwoMatsFloatsInt(Mat source, Mat destination, float strength, float colorStrength, int templateWindowSize)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColored_11(source.nativeObj, destination.nativeObj, strength, colorStrength, templateWindowSize);
        }

        /// <summary>
        /// Passes both strengths and no window sizes through colored suffix 12.
        /// </summary>
        public static void ProcessTwoMatsFloats(Mat source, Mat destination, float strength, float colorStrength)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColored_12(source.nativeObj, destination.nativeObj, strength, colorStrength);
        }

        /// <summary>
        /// Passes only the first strength through colored suffix 13.
        /// </summary>
        public static void ProcessTwoMatsFloatOnly(Mat source, Mat destination, float strength)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColored_13(source.nativeObj, destination.nativeObj, strength);
        }

        /// <summary>
        /// Passes only the two handles through colored suffix 14.
        /// </summary>
        public static void ProcessTwoMatsAlt(Mat source, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColored_14(source.nativeObj, destination.nativeObj);
        }

        /// <summary>
        /// Converts sources with SharedInstances.ListToMat on every call and passes only the
        /// nativeObj of the result. The converted Mat is not stored, so the wrapper keeps no
        /// reference to it afterwards. The list is not given to ThrowIfDisposed; only destination
        /// is checked.
        /// </summary>
        public static void ProcessMatListFloatsInts2(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, float strength, int templateWindowSize, int searchWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            // imageIndex and temporalWindowSize are forwarded unchanged as the two ints between
            // the list handle and strength.
            photo_Photo_fastNlMeansDenoisingMulti_10(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strength, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// Same list conversion as above; drops searchWindowSize by calling multi-frame suffix 11.
        /// </summary>
        public static void ProcessMatListFloatsInt(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, float strength, int templateWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingMulti_11(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strength, templateWindowSize);
        }

        /// <summary>
        /// Keeps strength but no window sizes; calls multi-frame suffix 12.
        /// </summary>
        public static void ProcessMatListFloat(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, float strength)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingMulti_12(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strength);
        }

        /// <summary>
        /// Forwards only imageIndex and temporalWindowSize after the two handles, through suffix
        /// 13.
        /// </summary>
        public static void ProcessMatListInts(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingMulti_13(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize);
        }

        /// <summary>
        /// Multi-frame form with a FloatBuffer of strengths in the fifth native position.
        /// Destination and strengths are each checked when non-null; the list goes through
        /// ListToMat unchecked.
        /// </summary>
        public static void ProcessMatListOutputInts3(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, FloatBuffer strengths, int templateWindowSize, int searchWindowSize, int normType)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            photo_Photo_fastNlMeansDenoisingMulti_14(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strengths.nativeObj, templateWindowSize, searchWindowSize, normType);
        }

        /// <summary>
        /// Same as above without normType; calls suffix 15.
        /// </summary>
        public static void ProcessMatListOutputInts2(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, FloatBuffer strengths, int templateWindowSize, int searchWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            photo_Photo_fastNlMeansDenoisingMulti_15(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strengths.nativeObj, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// Keeps only templateWindowSize after the buffer; calls suffix 16.
        /// </summary>
        public static void ProcessMatListOutputInt(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, FloatBuffer strengths, int templateWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            photo_Photo_fastNlMeansDenoisingMulti_16(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strengths.nativeObj, templateWindowSize);
        }

        /// <summary>
        /// Stops at the buffer handle and calls suffix 17.
        /// </summary>
        public static void ProcessMatListOutput(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, FloatBuffer strengths)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (strengths != null) { SharedInstances.ThrowIfDisposed(strengths); }
            photo_Photo_fastNlMeansDenoisingMulti_17(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strengths.nativeObj);
        }

        /// <summary>
        /// Colored multi-frame form with both strengths and both window sizes, converting the list
        /// on each call.
        /// </summary>
        public static void ProcessMatListFloats2Ints2(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, float strength, float colorStrength, int templateWindowSize, int searchWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColoredMulti_10(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strength, colorStrength, templateWindowSize, searchWindowSize);
        }

        /// <summary>
        /// Drops searchWindowSize and calls colored multi-frame suffix 11.
        /// </summary>
        public static void ProcessMatListFloats2Int(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, float strength, float colorStrength, int templateWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColoredMulti_11(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strength, colorStrength, templateWindowSize);
        }

        /// <summary>
        /// Passes both strengths and no window sizes through suffix 12.
        /// </summary>
        public static void ProcessMatListFloats2(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, float strength, float colorStrength)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColoredMulti_12(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strength, colorStrength);
        }

        /// <summary>
        /// Passes only the first strength through suffix 13.
        /// </summary>
        public static void ProcessMatListFloatOnly(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize, float strength)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColoredMulti_13(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize, strength);
        }

        /// <summary>
        /// Stops after imageIndex and temporalWindowSize and calls suffix 14.
        /// </summary>
        public static void ProcessMatListInts2(List<Mat> sources, Mat destination, int imageIndex, int temporalWindowSize)
        {
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_fastNlMeansDenoisingColoredMulti_14(SharedInstances.ListToMat(sources).nativeObj, destination.nativeObj, imageIndex, temporalWindowSize);
        }

        /// <summary>
        /// Converts observations with ListToMat and checks only result. lambda crosses as a double
        /// and iterations as an int, in that order.
        /// </summary>
        public static void ProcessMatListDoubleInt(List<Mat> observations, Mat result, double lambda, int iterations)
        {
            if (result != null) { SharedInstances.ThrowIfDisposed(result); }
            photo_Photo_denoise_1TVL1_10(SharedInstances.ListToMat(observations).nativeObj, result.nativeObj, lambda, iterations);
        }

        /// <summary>
        /// Drops iterations and calls suffix 11.
        /// </summary>
        public static void ProcessMatListDouble(List<Mat> observations, Mat result, double lambda)
        {
            if (result != null) { SharedInstances.ThrowIfDisposed(result); }
            photo_Photo_denoise_1TVL1_11(SharedInstances.ListToMat(observations).nativeObj, result.nativeObj, lambda);
        }

        /// <summary>
        /// Passes just the converted list and result handles through suffix 12.
        /// </summary>
        public static void ProcessMatList(List<Mat> observations, Mat result)
        {
            if (result != null) { SharedInstances.ThrowIfDisposed(result); }
            photo_Photo_denoise_1TVL1_12(SharedInstances.ListToMat(observations).nativeObj, result.nativeObj);
        }

        /// <summary>
        /// Passes gamma to the one-float tonemap factory, sends the returned pointer through
        /// SharedInstances.EnsureNativePointer, and wraps the outcome with TonemapFromPointer. The
        /// calls are nested, so the raw pointer never appears as a local.
        /// </summary>
        public static Tonemap CreateTonemap(float gamma)
        {
            return SharedInstances.TonemapFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemap_10(gamma)));
        }

        /// <summary>
        /// Calls the parameterless factory, so this code sets no gamma; the pointer goes through
        /// the same two helpers.
        /// </summary>
        public static Tonemap CreateDefaultTonemap()
        {
            return SharedInstances.TonemapFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemap_11()));
        }

        /// <summary>
        /// Forwards gamma, saturation and bias in that order to Drago suffix 10, then wraps the
        /// result with TonemapDragoFromPointer.
        /// </summary>
        public static TonemapDrago CreateDragoTonemapFull(float gamma, float saturation, float bias)
        {
            return SharedInstances.TonemapDragoFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapDrago_10(gamma, saturation, bias)));
        }

        /// <summary>
        /// Drops bias and calls Drago suffix 11.
        /// </summary>
        public static TonemapDrago CreateDragoTonemapPartial(float gamma, float saturation)
        {
            return SharedInstances.TonemapDragoFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapDrago_11(gamma, saturation)));
        }

        /// <summary>
        /// Keeps only gamma and calls Drago suffix 12.
        /// </summary>
        public static TonemapDrago CreateDragoTonemapSimple(float gamma)
        {
            return SharedInstances.TonemapDragoFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapDrago_12(gamma)));
        }

        /// <summary>
        /// Calls the parameterless Drago factory, suffix 13.
        /// </summary>
        public static TonemapDrago CreateDefaultDragoTonemap()
        {
            return SharedInstances.TonemapDragoFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapDrago_13()));
        }

        /// <summary>
        /// Forwards all four floats to Reinhard suffix 10 in the order gamma, intensity,
        /// lightAdaptation, colorAdaptation.
        /// </summary>
        public static TonemapReinhard CreateReinhardTonemapFull(float gamma, float intensity, float lightAdaptation, float colorAdaptation)
        {
            return SharedInstances.TonemapReinhardFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapReinhard_10(gamma, intensity, lightAdaptation, colorAdaptation)));
        }

        /// <summary>
        /// Drops colorAdaptation and calls Reinhard suffix 11.
        /// </summary>
        public static TonemapReinhard CreateReinhardTonemapTriple(float gamma, float intensity, float lightAdaptation)
        {
            return SharedInstances.TonemapReinhardFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapReinhard_11(gamma, intensity, lightAdaptation)));
        }

        /// <summary>
        /// Calls Reinhard suffix 13, the one-float form, so only gamma crosses.
        /// </summary>
        public static TonemapReinhard CreateReinhardTonemapSimple(float gamma)
        {
            return SharedInstances.TonemapReinhardFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapReinhard_13(gamma)));
        }

        /// <summary>
        /// Calls the parameterless Reinhard factory, suffix 14.
        /// </summary>
        public static TonemapReinhard CreateDefaultReinhardTonemap()
        {
            return SharedInstances.TonemapReinhardFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapReinhard_14()));
        }

        /// <summary>
        /// Forwards gamma, scale and saturation to Mantiuk suffix 10, then wraps the result with
        /// TonemapMantiukFromPointer.
        /// </summary>
        public static TonemapMantiuk CreateMantiukTonemapFull(float gamma, float scale, float saturation)
        {
            return SharedInstances.TonemapMantiukFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapMantiuk_10(gamma, scale, saturation)));
        }

        /// <summary>
        /// Drops saturation and calls Mantiuk suffix 11.
        /// </summary>
        public static TonemapMantiuk CreateMantiukTonemapPartial(float gamma, float scale)
        {
            return SharedInstances.TonemapMantiukFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapMantiuk_11(gamma, scale)));
        }

        /// <summary>
        /// Keeps only gamma and calls Mantiuk suffix 12.
        /// </summary>
        public static TonemapMantiuk CreateMantiukTonemapSimple(float gamma)
        {
            return SharedInstances.TonemapMantiukFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapMantiuk_12(gamma)));
        }

        /// <summary>
        /// Calls the parameterless Mantiuk factory, suffix 13.
        /// </summary>
        public static TonemapMantiuk CreateDefaultMantiukTonemap()
        {
            return SharedInstances.TonemapMantiukFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createTonemapMantiuk_13()));
        }

        /// <summary>
        /// Forwards maxBits and excludeRange as ints. cut crosses as one byte because of the U1
        /// marshaling on the extern, so passing true delivers 1.
        /// </summary>
        public static AlignMtb CreateAlignMtbFull(int maxBits, int excludeRange, bool cut)
        {
            return SharedInstances.AlignMtbFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createAlignMTB_10(maxBits, excludeRange, cut)));
        }

        /// <summary>
        /// Calls alignment suffix 12, the one-int form, so only maxBits crosses.
        /// </summary>
        public static AlignMtb CreateAlignMtbSimple(int maxBits)
        {
            return SharedInstances.AlignMtbFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createAlignMTB_12(maxBits)));
        }

        /// <summary>
        /// Calls the parameterless alignment factory, suffix 13.
        /// </summary>
        public static AlignMtb CreateDefaultAlignMtb()
        {
            return SharedInstances.AlignMtbFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createAlignMTB_13()));
        }

        /// <summary>
        /// Forwards samples, lambda and random; random uses the one-byte bool marshaling, so false
        /// arrives as 0.
        /// </summary>
        public static CalibrateDebevec CreateDebevecCalibrateFull(int samples, float lambda, bool random)
        {
            return SharedInstances.CalibrateDebevecFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createCalibrateDebevec_10(samples, lambda, random)));
        }

        /// <summary>
        /// Drops random and calls calibration suffix 11.
        /// </summary>
        public static CalibrateDebevec CreateDebevecCalibratePartial(int samples, float lambda)
        {
            return SharedInstances.CalibrateDebevecFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createCalibrateDebevec_11(samples, lambda)));
        }

        /// <summary>
        /// Keeps only samples and calls calibration suffix 12.
        /// </summary>
        public static CalibrateDebevec CreateDebevecCalibrateSimple(int samples)
        {
            return SharedInstances.CalibrateDebevecFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createCalibrateDebevec_12(samples)));
        }

        /// <summary>
        /// Calls the parameterless calibration factory, suffix 13.
        /// </summary>
        public static CalibrateDebevec CreateDefaultDebevecCalibrate()
        {
            return SharedInstances.CalibrateDebevecFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createCalibrateDebevec_13()));
        }

        /// <summary>
        /// Forwards maxIterations and threshold to Robertson calibration suffix 10.
        /// </summary>
        public static CalibrateRobertson CreateRobertsonCalibrateFull(int maxIterations, float threshold)
        {
            return SharedInstances.CalibrateRobertsonFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createCalibrateRobertson_10(maxIterations, threshold)));
        }

        /// <summary>
        /// Keeps only maxIterations and calls suffix 11.
        /// </summary>
        public static CalibrateRobertson CreateRobertsonCalibrateSimple(int maxIterations)
        {
            return SharedInstances.CalibrateRobertsonFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createCalibrateRobertson_11(maxIterations)));
        }

        /// <summary>
        /// Calls the parameterless Robertson calibration factory.
        /// </summary>
        public static CalibrateRobertson CreateDefaultRobertsonCalibrate()
        {
            return SharedInstances.CalibrateRobertsonFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createCalibrateRobertson_12()));
        }

        /// <summary>
        /// Calls the only form of this factory, which takes no arguments, and wraps the result with
        /// MergeDebevecFromPointer.
        /// </summary>
        public static MergeDebevec CreateMergeDebevec()
        {
            return SharedInstances.MergeDebevecFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createMergeDebevec_10()));
        }

        /// <summary>
        /// Forwards the three weights in the order contrast, saturation, exposure to Mertens suffix
        /// 10.
        /// </summary>
        public static MertensMerge CreateMertensMergeFull(float contrastWeight, float saturationWeight, float exposureWeight)
        {
            return SharedInstances.MertensMergeFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createMergeMertens_10(contrastWeight, saturationWeight, exposureWeight)));
        }

        /// <summary>
        /// Drops exposureWeight and calls Mertens suffix 11.
        /// </summary>
        public static MertensMerge CreateMertensMergePartial(float contrastWeight, float saturationWeight)
        {
            return SharedInstances.MertensMergeFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createMergeMertens_11(contrastWeight, saturationWeight)));
        }

        /// <summary>
        /// Keeps only contrastWeight and calls Mertens suffix 12.
        /// </summary>
        public static MertensMerge CreateMertensMergeSimple(float contrastWeight)
        {
            return SharedInstances.MertensMergeFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createMergeMertens_12(contrastWeight)));
        }

        /// <summary>
        /// Calls the parameterless Mertens factory, suffix 13.
        /// </summary>
        public static MertensMerge CreateDefaultMertensMerge()
        {
            return SharedInstances.MertensMergeFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createMergeMertens_13()));
        }

        /// <summary>
        /// Calls the only form of this factory, which takes no arguments, and wraps the result with
        /// RobertsonMergeFromPointer.
        /// </summary>
        public static RobertsonMerge CreateMergeRobertson()
        {
            return SharedInstances.RobertsonMergeFromPointer(SharedInstances.EnsureNativePointer(photo_Photo_createMergeRobertson_10()));
        }

        /// <summary>
        /// Checks all three Mats when non-null and passes them in the order source, grayscale,
        /// colorBoost. No scalar values cross.
        /// </summary>
        public static void ProcessThreeMats(Mat source, Mat grayscale, Mat colorBoost)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (grayscale != null) { SharedInstances.ThrowIfDisposed(grayscale); }
            if (colorBoost != null) { SharedInstances.ThrowIfDisposed(colorBoost); }
            photo_Photo_decolor_10(source.nativeObj, grayscale.nativeObj, colorBoost.nativeObj);
        }

        /// <summary>
        /// Checks source, destination, mask and blend when non-null; center is not given to
        /// ThrowIfDisposed. Only center's x and y are read, and they become the two doubles between
        /// the mask and blend handles. flags goes last.
        /// </summary>
        public static void ProcessThreeMatsWithPoint(Mat source, Mat destination, Mat mask, PrivaNor.OpenCVForUnity.CoreModule.Point center, Mat blend, int flags)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (blend != null) { SharedInstances.ThrowIfDisposed(blend); }
            // For a center of (120.5, 64), the native symbol receives 120.5 as p3 and 64 as p4.
            photo_Photo_seamlessClone_10(source.nativeObj, destination.nativeObj, mask.nativeObj, center.x, center.y, blend.nativeObj, flags);
        }

        /// <summary>
        /// Forwards the three factors in the order red, green, blue after the source, mask and
        /// destination handles.
        /// </summary>
        public static void ProcessThreeMatsFloats3(Mat source, Mat mask, Mat destination, float redFactor, float greenFactor, float blueFactor)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_colorChange_10(source.nativeObj, mask.nativeObj, destination.nativeObj, redFactor, greenFactor, blueFactor);
        }

        /// <summary>
        /// Drops blueFactor and calls suffix 11.
        /// </summary>
        public static void ProcessThreeMatsFloats2(Mat source, Mat mask, Mat destination, float redFactor, float greenFactor)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_colorChange_11(source.nativeObj, mask.nativeObj, destination.nativeObj, redFactor, greenFactor);
        }

        /// <summary>
        /// Keeps only redFactor and calls suffix 12.
        /// </summary>
        public static void ProcessThreeMatsFloat(Mat source, Mat mask, Mat destination, float redFactor)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_colorChange_12(source.nativeObj, mask.nativeObj, destination.nativeObj, redFactor);
        }

        /// <summary>
        /// Passes just the three handles through suffix 13.
        /// </summary>
        public static void ProcessThreeMatsOnly(Mat source, Mat mask, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_colorChange_13(source.nativeObj, mask.nativeObj, destination.nativeObj);
        }

        /// <summary>
        /// Forwards alpha then beta after the three handles.
        /// </summary>
        public static void ProcessThreeMatsFloats2Alt(Mat source, Mat mask, Mat destination, float alpha, float beta)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_illuminationChange_10(source.nativeObj, mask.nativeObj, destination.nativeObj, alpha, beta);
        }

        /// <summary>
        /// Drops beta and calls suffix 11.
        /// </summary>
        public static void ProcessThreeMatsFloatAlt(Mat source, Mat mask, Mat destination, float alpha)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_illuminationChange_11(source.nativeObj, mask.nativeObj, destination.nativeObj, alpha);
        }

        /// <summary>
        /// Passes just the three handles through suffix 12.
        /// </summary>
        public static void ProcessThreeMatsAlt(Mat source, Mat mask, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_illuminationChange_12(source.nativeObj, mask.nativeObj, destination.nativeObj);
        }

        /// <summary>
        /// Forwards both thresholds and then kernelSize; the int must come last to match the
        /// extern.
        /// </summary>
        public static void ProcessThreeMatsFloats2Int(Mat source, Mat mask, Mat destination, float lowThreshold, float highThreshold, int kernelSize)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_textureFlattening_10(source.nativeObj, mask.nativeObj, destination.nativeObj, lowThreshold, highThreshold, kernelSize);
        }

        /// <summary>
        /// Drops kernelSize and calls suffix 11.
        /// </summary>
        public static void ProcessThreeMatsFloats2Alt2(Mat source, Mat mask, Mat destination, float lowThreshold, float highThreshold)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_textureFlattening_11(source.nativeObj, mask.nativeObj, destination.nativeObj, lowThreshold, highThreshold);
        }

        /// <summary>
        /// Keeps only lowThreshold and calls suffix 12.
        /// </summary>
        public static void ProcessThreeMatsFloatAlt2(Mat source, Mat mask, Mat destination, float lowThreshold)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_textureFlattening_12(source.nativeObj, mask.nativeObj, destination.nativeObj, lowThreshold);
        }

        /// <summary>
        /// Passes just the three handles through suffix 13.
        /// </summary>
        public static void ProcessThreeMatsAlt2(Mat source, Mat mask, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (mask != null) { SharedInstances.ThrowIfDisposed(mask); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_textureFlattening_13(source.nativeObj, mask.nativeObj, destination.nativeObj);
        }

        /// <summary>
        /// Unlike most wrappers here, the int flags comes first after the handles, followed by
        /// sigmaSpace and sigmaRange.
        /// </summary>
        public static void ProcessTwoMatsIntFloats2(Mat source, Mat destination, int flags, float sigmaSpace, float sigmaRange)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_edgePreservingFilter_10(source.nativeObj, destination.nativeObj, flags, sigmaSpace, sigmaRange);
        }

        /// <summary>
        /// Drops sigmaRange and calls suffix 11.
        /// </summary>
        public static void ProcessTwoMatsIntFloat(Mat source, Mat destination, int flags, float sigmaSpace)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_edgePreservingFilter_11(source.nativeObj, destination.nativeObj, flags, sigmaSpace);
        }

        /// <summary>
        /// Keeps only flags and calls suffix 12.
        /// </summary>
        public static void ProcessTwoMatsInt(Mat source, Mat destination, int flags)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_edgePreservingFilter_12(source.nativeObj, destination.nativeObj, flags);
        }

        /// <summary>
        /// Passes only the two handles through suffix 13.
        /// </summary>
        public static void ProcessTwoMatsAlt2(Mat source, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_edgePreservingFilter_13(source.nativeObj, destination.nativeObj);
        }

        /// <summary>
        /// Forwards sigmaSpace then sigmaRange after the two handles.
        /// </summary>
        public static void ProcessTwoMatsFloats2Alt(Mat source, Mat destination, float sigmaSpace, float sigmaRange)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_detailEnhance_10(source.nativeObj, destination.nativeObj, sigmaSpace, sigmaRange);
        }

        /// <summary>
        /// Drops sigmaRange and calls suffix 11.
        /// </summary>
        public static void ProcessTwoMatsFloatAlt(Mat source, Mat destination, float sigmaSpace)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_detailEnhance_11(source.nativeObj, destination.nativeObj, sigmaSpace);
        }

        /// <summary>
        /// Passes only the two handles through suffix 12.
        /// </summary>
        public static void ProcessTwoMatsAlt3(Mat source, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_detailEnhance_12(source.nativeObj, destination.nativeObj);
        }

        /// <summary>
        /// Takes one source and two output Mats, checking all three when non-null, then forwards
        /// sigmaSpace, sigmaRange and shadeFactor in that order.
        /// </summary>
        public static void ProcessThreeMatsFloats3Alt(Mat source, Mat grayDestination, Mat colorDestination, float sigmaSpace, float sigmaRange, float shadeFactor)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (grayDestination != null) { SharedInstances.ThrowIfDisposed(grayDestination); }
            if (colorDestination != null) { SharedInstances.ThrowIfDisposed(colorDestination); }
            photo_Photo_pencilSketch_10(source.nativeObj, grayDestination.nativeObj, colorDestination.nativeObj, sigmaSpace, sigmaRange, shadeFactor);
        }

        /// <summary>
        /// Drops shadeFactor and calls suffix 11.
        /// </summary>
        public static void ProcessThreeMatsFloats2Alt22(Mat source, Mat grayDestination, Mat colorDestination, float sigmaSpace, float sigmaRange)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (grayDestination != null) { SharedInstances.ThrowIfDisposed(grayDestination); }
            if (colorDestination != null) { SharedInstances.ThrowIfDisposed(colorDestination); }
            photo_Photo_pencilSketch_11(source.nativeObj, grayDestination.nativeObj, colorDestination.nativeObj, sigmaSpace, sigmaRange);
        }

        /// <summary>
        /// Keeps only sigmaSpace and calls suffix 12.
        /// </summary>
        public static void ProcessThreeMatsFloatAlt3(Mat source, Mat grayDestination, Mat colorDestination, float sigmaSpace)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (grayDestination != null) { SharedInstances.ThrowIfDisposed(grayDestination); }
            if (colorDestination != null) { SharedInstances.ThrowIfDisposed(colorDestination); }
            photo_Photo_pencilSketch_12(source.nativeObj, grayDestination.nativeObj, colorDestination.nativeObj, sigmaSpace);
        }

        /// <summary>
        /// Passes only the three handles through suffix 13.
        /// </summary>
        public static void ProcessThreeMatsAlt3(Mat source, Mat grayDestination, Mat colorDestination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (grayDestination != null) { SharedInstances.ThrowIfDisposed(grayDestination); }
            if (colorDestination != null) { SharedInstances.ThrowIfDisposed(colorDestination); }
            photo_Photo_pencilSketch_13(source.nativeObj, grayDestination.nativeObj, colorDestination.nativeObj);
        }

        /// <summary>
        /// Forwards sigmaSpace then sigmaRange after the two handles.
        /// </summary>
        public static void ProcessTwoMatsFloatsAlt(Mat source, Mat destination, float sigmaSpace, float sigmaRange)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_stylization_10(source.nativeObj, destination.nativeObj, sigmaSpace, sigmaRange);
        }

        /// <summary>
        /// Drops sigmaRange and calls suffix 11.
        /// </summary>
        public static void ProcessTwoMatsFloatAlt2(Mat source, Mat destination, float sigmaSpace)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_stylization_11(source.nativeObj, destination.nativeObj, sigmaSpace);
        }

        /// <summary>
        /// Passes only the two handles through suffix 12. As in every wrapper, a null Mat fails on
        /// nativeObj before the call.
        /// </summary>
        public static void ProcessTwoMatsAlt4(Mat source, Mat destination)
        {
            if (source != null) { SharedInstances.ThrowIfDisposed(source); }
            if (destination != null) { SharedInstances.ThrowIfDisposed(destination); }
            photo_Photo_stylization_12(source.nativeObj, destination.nativeObj);
        }
    }
}
