/*
 * Binds managed methods to natively compiled image-processing and drawing exports through
 * DllImport. Each symbol is looked up in the running program's own image ("__Internal") rather
 * than in a separately loaded library file. None of the methods has a managed body: each call goes
 * straight into native code, so argument types, order and count must match the native export
 * exactly, because the marshaler checks none of them. Native objects travel as IntPtr, and other
 * values go as plain doubles, ints, one-byte bools, strings, or caller-allocated double[] and
 * int[] buffers that native code fills. Many functions come as numbered families (_10, _11, ...)
 * whose later members take shorter or differently shaped argument lists, and members marked
 * private can be called only from inside NativeCalls.
 */
namespace App.Drawing
{
    using System;
    using System.Runtime.InteropServices;

    public partial class NativeCalls
    {
        /// <summary>
        /// EntryPoint repeats the method name, which fixes the native symbol on its own terms:
        /// renaming the C# method leaves the binding unchanged, while editing the string binds a
        /// different export. The IntPtr result is a raw native pointer that the marshaler neither
        /// wraps, tracks nor frees. This first form passes all eight arguments: int p0, six doubles
        /// p1 to p6, and int p7.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_10")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_10(int p0, double p1, double p2, double p3, double p4, double p5, double p6, int p7);
        /// <summary>
        /// From _11 to _18 each variant drops the last parameter of the one before, so _11 takes
        /// seven arguments, _12 six, and _18 none. The managed side sends nothing for a dropped
        /// argument, so whatever value it takes is settled inside the native export, not here.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_11")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_11(int p0, double p1, double p2, double p3, double p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_12")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_12(int p0, double p1, double p2, double p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_13")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_13(int p0, double p1, double p2, double p3, double p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_14")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_14(int p0, double p1, double p2, double p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_15")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_15(int p0, double p1, double p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_16")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_16(int p0, double p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_17")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_17(int p0);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createLineSegmentDetector_18")]
        internal static extern IntPtr imgproc_Imgproc_createLineSegmentDetector_18();
        /// <summary>
        /// Returns IntPtr from int p0, double p1 and int p2, and _11 omits p2. The marshaler raises
        /// no exception for an IntPtr.Zero result, so a zero return passes through to the caller
        /// unchecked.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getGaussianKernel_10")]
        internal static extern IntPtr imgproc_Imgproc_getGaussianKernel_10(int p0, double p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getGaussianKernel_11")]
        internal static extern IntPtr imgproc_Imgproc_getGaussianKernel_11(int p0, double p1);
        /// <summary>
        /// Both handles come before the scalars and the return is void, so any result can reach the
        /// caller only through the native objects behind p0 and p1. p5 is marshaled as
        /// UnmanagedType.U1. Without it, the default P/Invoke bool is a four-byte Win32 BOOL, which
        /// does not match a one-byte native bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getDerivKernels_10")]
        internal static extern void imgproc_Imgproc_getDerivKernels_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4, [MarshalAs(UnmanagedType.U1)] bool p5, int p6);
        /// <summary>
        /// _11 drops int p6, and _12 drops both the bool and p6, leaving two handles and three
        /// ints.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getDerivKernels_11")]
        internal static extern void imgproc_Imgproc_getDerivKernels_11(IntPtr p0, IntPtr p1, int p2, int p3, int p4, [MarshalAs(UnmanagedType.U1)] bool p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getDerivKernels_12")]
        internal static extern void imgproc_Imgproc_getDerivKernels_12(IntPtr p0, IntPtr p1, int p2, int p3, int p4);
        /// <summary>
        /// Seven doubles and an int go in by value and only an IntPtr comes back. No argument is a
        /// pointer into managed memory, so nothing managed is read or written after the call
        /// returns. _11 sheds the trailing int, and _12 also drops the seventh double.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getGaborKernel_10")]
        internal static extern IntPtr imgproc_Imgproc_getGaborKernel_10(double p0, double p1, double p2, double p3, double p4, double p5, double p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getGaborKernel_11")]
        internal static extern IntPtr imgproc_Imgproc_getGaborKernel_11(double p0, double p1, double p2, double p3, double p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getGaborKernel_12")]
        internal static extern IntPtr imgproc_Imgproc_getGaborKernel_12(double p0, double p1, double p2, double p3, double p4, double p5);
        /// <summary>
        /// Int p0 followed by four doubles, and _11 keeps p0 and only the first two doubles. The
        /// doubles are passed unchanged, so 3.9 reaches the export as 3.9, and any rounding happens
        /// in native code.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getStructuringElement_10")]
        internal static extern IntPtr imgproc_Imgproc_getStructuringElement_10(int p0, double p1, double p2, double p3, double p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getStructuringElement_11")]
        internal static extern IntPtr imgproc_Imgproc_getStructuringElement_11(int p0, double p1, double p2);
        /// <summary>
        /// Both handles must stay valid for the whole call. An IntPtr is not a managed reference,
        /// so it does not keep an owning managed object alive: if that object is finalized
        /// mid-call, its native memory can be released under the native code.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_medianBlur_10")]
        internal static extern void imgproc_Imgproc_medianBlur_10(IntPtr p0, IntPtr p1, int p2);
        /// <summary>
        /// Four doubles p2 to p5 sit between the two handles and the trailing int. _11 drops the
        /// int, and _12 drops it and p5 as well, keeping three doubles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_GaussianBlur_10")]
        internal static extern void imgproc_Imgproc_GaussianBlur_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_GaussianBlur_11")]
        internal static extern void imgproc_Imgproc_GaussianBlur_11(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_GaussianBlur_12")]
        internal static extern void imgproc_Imgproc_GaussianBlur_12(IntPtr p0, IntPtr p1, double p2, double p3, double p4);
        /// <summary>
        /// Int p2, doubles p3 and p4, then int p5, and _11 omits p5.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_bilateralFilter_10")]
        internal static extern void imgproc_Imgproc_bilateralFilter_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_bilateralFilter_11")]
        internal static extern void imgproc_Imgproc_bilateralFilter_11(IntPtr p0, IntPtr p1, int p2, double p3, double p4);
        /// <summary>
        /// The widest form has two handles, int p2, four doubles, one-byte bool p7 and int p8. _11
        /// removes p8, _12 removes p7 and p8, and _13 ends at p4, so a call through _13 supplies
        /// only two of the four doubles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_boxFilter_10")]
        internal static extern void imgproc_Imgproc_boxFilter_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, [MarshalAs(UnmanagedType.U1)] bool p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_boxFilter_11")]
        internal static extern void imgproc_Imgproc_boxFilter_11(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, [MarshalAs(UnmanagedType.U1)] bool p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_boxFilter_12")]
        internal static extern void imgproc_Imgproc_boxFilter_12(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_boxFilter_13")]
        internal static extern void imgproc_Imgproc_boxFilter_13(IntPtr p0, IntPtr p1, int p2, double p3, double p4);
        /// <summary>
        /// Matches the boxFilter family shape for shape, from _10 to _13, and differs only in the
        /// symbol. Swapping EntryPoint strings between the two families would still compile and
        /// bind, quietly calling the other export.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sqrBoxFilter_10")]
        internal static extern void imgproc_Imgproc_sqrBoxFilter_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, [MarshalAs(UnmanagedType.U1)] bool p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sqrBoxFilter_11")]
        internal static extern void imgproc_Imgproc_sqrBoxFilter_11(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, [MarshalAs(UnmanagedType.U1)] bool p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sqrBoxFilter_12")]
        internal static extern void imgproc_Imgproc_sqrBoxFilter_12(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sqrBoxFilter_13")]
        internal static extern void imgproc_Imgproc_sqrBoxFilter_13(IntPtr p0, IntPtr p1, int p2, double p3, double p4);
        /// <summary>
        /// _10 passes four doubles and an int, _11 the four doubles alone, and _12 only p2 and p3.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_blur_10")]
        internal static extern void imgproc_Imgproc_blur_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_blur_11")]
        internal static extern void imgproc_Imgproc_blur_11(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_blur_12")]
        internal static extern void imgproc_Imgproc_blur_12(IntPtr p0, IntPtr p1, double p2, double p3);
        /// <summary>
        /// A third handle, p3, follows int p2. All three pointer slots share the type IntPtr, so
        /// handles passed in the wrong positions still compile, and only the native code can
        /// notice.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_filter2D_10")]
        internal static extern void imgproc_Imgproc_filter2D_10(IntPtr p0, IntPtr p1, int p2, IntPtr p3, double p4, double p5, double p6, int p7);
        /// <summary>
        /// _11 drops int p7, _12 also drops double p6, and _13 keeps only the three handles and p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_filter2D_11")]
        internal static extern void imgproc_Imgproc_filter2D_11(IntPtr p0, IntPtr p1, int p2, IntPtr p3, double p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_filter2D_12")]
        internal static extern void imgproc_Imgproc_filter2D_12(IntPtr p0, IntPtr p1, int p2, IntPtr p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_filter2D_13")]
        internal static extern void imgproc_Imgproc_filter2D_13(IntPtr p0, IntPtr p1, int p2, IntPtr p3);
        /// <summary>
        /// Four handles in all (p0, p1, p3, p4) around int p2. _11 loses int p8, _12 also double
        /// p7, and _13 keeps nothing after p4.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sepFilter2D_10")]
        internal static extern void imgproc_Imgproc_sepFilter2D_10(IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4, double p5, double p6, double p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sepFilter2D_11")]
        internal static extern void imgproc_Imgproc_sepFilter2D_11(IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4, double p5, double p6, double p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sepFilter2D_12")]
        internal static extern void imgproc_Imgproc_sepFilter2D_12(IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_sepFilter2D_13")]
        internal static extern void imgproc_Imgproc_sepFilter2D_13(IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4);
        /// <summary>
        /// Four ints p2 to p5 follow the handles, then two doubles and an int. _11 to _14 peel the
        /// tail off one parameter at a time, so _14 ends at p4 and passes neither p5 nor the
        /// doubles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Sobel_10")]
        internal static extern void imgproc_Imgproc_Sobel_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, double p6, double p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Sobel_11")]
        internal static extern void imgproc_Imgproc_Sobel_11(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, double p6, double p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Sobel_12")]
        internal static extern void imgproc_Imgproc_Sobel_12(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Sobel_13")]
        internal static extern void imgproc_Imgproc_Sobel_13(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Sobel_14")]
        internal static extern void imgproc_Imgproc_Sobel_14(IntPtr p0, IntPtr p1, int p2, int p3, int p4);
        /// <summary>
        /// Three handles and two ints with a void return. _11 drops p4, and _12 drops both ints,
        /// leaving only the three handles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_spatialGradient_10")]
        internal static extern void imgproc_Imgproc_spatialGradient_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_spatialGradient_11")]
        internal static extern void imgproc_Imgproc_spatialGradient_11(IntPtr p0, IntPtr p1, IntPtr p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_spatialGradient_12")]
        internal static extern void imgproc_Imgproc_spatialGradient_12(IntPtr p0, IntPtr p1, IntPtr p2);
        /// <summary>
        /// Three ints, two doubles and an int, eight parameters in all. Sobel_13 also starts with
        /// two handles and ints but stops at six, so the families cannot share call sites
        /// unchanged.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Scharr_10")]
        internal static extern void imgproc_Imgproc_Scharr_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4, double p5, double p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Scharr_11")]
        internal static extern void imgproc_Imgproc_Scharr_11(IntPtr p0, IntPtr p1, int p2, int p3, int p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Scharr_12")]
        internal static extern void imgproc_Imgproc_Scharr_12(IntPtr p0, IntPtr p1, int p2, int p3, int p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Scharr_13")]
        internal static extern void imgproc_Imgproc_Scharr_13(IntPtr p0, IntPtr p1, int p2, int p3, int p4);
        /// <summary>
        /// Each step from _10 removes the last parameter, ending with _14 at the two handles and
        /// int p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Laplacian_10")]
        internal static extern void imgproc_Imgproc_Laplacian_10(IntPtr p0, IntPtr p1, int p2, int p3, double p4, double p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Laplacian_11")]
        internal static extern void imgproc_Imgproc_Laplacian_11(IntPtr p0, IntPtr p1, int p2, int p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Laplacian_12")]
        internal static extern void imgproc_Imgproc_Laplacian_12(IntPtr p0, IntPtr p1, int p2, int p3, double p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Laplacian_13")]
        internal static extern void imgproc_Imgproc_Laplacian_13(IntPtr p0, IntPtr p1, int p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Laplacian_14")]
        internal static extern void imgproc_Imgproc_Laplacian_14(IntPtr p0, IntPtr p1, int p2);
        /// <summary>
        /// Two shapes share the name. _10 to _12 take two handles and then two doubles, while _13
        /// and _14 take three handles before the doubles. A call written for one shape does not
        /// compile against the other, because the count of IntPtr slots differs.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Canny_10")]
        internal static extern void imgproc_Imgproc_Canny_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4, [MarshalAs(UnmanagedType.U1)] bool p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Canny_11")]
        internal static extern void imgproc_Imgproc_Canny_11(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Canny_12")]
        internal static extern void imgproc_Imgproc_Canny_12(IntPtr p0, IntPtr p1, double p2, double p3);
        /// <summary>
        /// Three-handle shape with a trailing bool. _14 drops that bool and is private, so only
        /// code inside NativeCalls can reach it, while _13 is internal and reachable from the whole
        /// assembly.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Canny_13")]
        internal static extern void imgproc_Imgproc_Canny_13(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_Canny_14")]
        private static extern void imgproc_Imgproc_Canny_14(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4);
        /// <summary>
        /// This and every declaration down to the goodFeaturesToTrackWithQuality family is private,
        /// so code elsewhere in the assembly gets a compile error and must call through members of
        /// NativeCalls. _11 drops int p4, and _12 keeps only p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerMinEigenVal_10")]
        private static extern void imgproc_Imgproc_cornerMinEigenVal_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerMinEigenVal_11")]
        private static extern void imgproc_Imgproc_cornerMinEigenVal_11(IntPtr p0, IntPtr p1, int p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerMinEigenVal_12")]
        private static extern void imgproc_Imgproc_cornerMinEigenVal_12(IntPtr p0, IntPtr p1, int p2);
        /// <summary>
        /// Two ints, double p4 and int p5, and _11 omits p5.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerHarris_10")]
        private static extern void imgproc_Imgproc_cornerHarris_10(IntPtr p0, IntPtr p1, int p2, int p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerHarris_11")]
        private static extern void imgproc_Imgproc_cornerHarris_11(IntPtr p0, IntPtr p1, int p2, int p3, double p4);
        /// <summary>
        /// Three ints after the handles, and _11 drops the last one.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerEigenValsAndVecs_10")]
        private static extern void imgproc_Imgproc_cornerEigenValsAndVecs_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerEigenValsAndVecs_11")]
        private static extern void imgproc_Imgproc_cornerEigenValsAndVecs_11(IntPtr p0, IntPtr p1, int p2, int p3);
        /// <summary>
        /// Two handles and two ints, and _11 keeps only int p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_preCornerDetect_10")]
        private static extern void imgproc_Imgproc_preCornerDetect_10(IntPtr p0, IntPtr p1, int p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_preCornerDetect_11")]
        private static extern void imgproc_Imgproc_preCornerDetect_11(IntPtr p0, IntPtr p1, int p2);
        /// <summary>
        /// Only one variant exists, so the caller supplies all nine arguments: four doubles p2 to
        /// p5, ints p6 and p7, and double p8.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cornerSubPix_10")]
        private static extern void imgproc_Imgproc_cornerSubPix_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6, int p7, double p8);
        /// <summary>
        /// Two layouts share this prefix. In _10 to _14, int p6 follows handle p5 and the bool is
        /// p7. In _15 to _17, a second int p7 is inserted, which moves the bool to p8 and the
        /// double to p9, so choosing a number picks a layout, not just a length.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_10")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, int p6, [MarshalAs(UnmanagedType.U1)] bool p7, double p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_11")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_11(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, int p6, [MarshalAs(UnmanagedType.U1)] bool p7);
        /// <summary>
        /// _12 drops the bool, and _13 ends at handle p5.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_12")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_12(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_13")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_13(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5);
        /// <summary>
        /// _14 stops at double p4, so this form passes only two handles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_14")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_14(IntPtr p0, IntPtr p1, int p2, double p3, double p4);
        /// <summary>
        /// Ten parameters: the _10 layout with the extra int p7. _16 drops the final double, and
        /// _17 drops the bool as well.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_15")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_15(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, int p6, int p7, [MarshalAs(UnmanagedType.U1)] bool p8, double p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_16")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_16(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, int p6, int p7, [MarshalAs(UnmanagedType.U1)] bool p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrack_17")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrack_17(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, int p6, int p7);
        /// <summary>
        /// Four handles (p0, p1, p5, p6) and eleven parameters in all. The shorter forms cut the
        /// tail back one parameter at a time, down to _14, which ends at handle p6.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrackWithQuality_10")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrackWithQuality_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, IntPtr p6, int p7, int p8, [MarshalAs(UnmanagedType.U1)] bool p9, double p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrackWithQuality_11")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrackWithQuality_11(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, IntPtr p6, int p7, int p8, [MarshalAs(UnmanagedType.U1)] bool p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrackWithQuality_12")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrackWithQuality_12(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, IntPtr p6, int p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrackWithQuality_13")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrackWithQuality_13(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, IntPtr p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_goodFeaturesToTrackWithQuality_14")]
        private static extern void imgproc_Imgproc_goodFeaturesToTrackWithQuality_14(IntPtr p0, IntPtr p1, int p2, double p3, double p4, IntPtr p5, IntPtr p6);
        /// <summary>
        /// Doubles p2 and p3 and int p4, then four more doubles. _11 to _14 strip those four
        /// doubles one at a time, so _14 has five parameters.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLines_10")]
        internal static extern void imgproc_Imgproc_HoughLines_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5, double p6, double p7, double p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLines_11")]
        internal static extern void imgproc_Imgproc_HoughLines_11(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5, double p6, double p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLines_12")]
        internal static extern void imgproc_Imgproc_HoughLines_12(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLines_13")]
        internal static extern void imgproc_Imgproc_HoughLines_13(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLines_14")]
        internal static extern void imgproc_Imgproc_HoughLines_14(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        /// <summary>
        /// After int p4, _10 passes two doubles, _11 one, and _12 none.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesP_10")]
        internal static extern void imgproc_Imgproc_HoughLinesP_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesP_11")]
        internal static extern void imgproc_Imgproc_HoughLinesP_11(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesP_12")]
        internal static extern void imgproc_Imgproc_HoughLinesP_12(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        /// <summary>
        /// A single form: two handles, two ints, then six doubles p4 to p9 that the compiler cannot
        /// tell apart, so their order must be checked against the export by hand.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesPointSet_10")]
        internal static extern void imgproc_Imgproc_HoughLinesPointSet_10(IntPtr p0, IntPtr p1, int p2, int p3, double p4, double p5, double p6, double p7, double p8, double p9);
        /// <summary>
        /// Int p2, four doubles, then two ints. _14 ends at p4, so it supplies two of the four
        /// doubles and neither int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughCircles_10")]
        internal static extern void imgproc_Imgproc_HoughCircles_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, int p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughCircles_11")]
        internal static extern void imgproc_Imgproc_HoughCircles_11(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughCircles_12")]
        internal static extern void imgproc_Imgproc_HoughCircles_12(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughCircles_13")]
        internal static extern void imgproc_Imgproc_HoughCircles_13(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughCircles_14")]
        internal static extern void imgproc_Imgproc_HoughCircles_14(IntPtr p0, IntPtr p1, int p2, double p3, double p4);
        /// <summary>
        /// Eleven parameters: three handles, two doubles, two ints, then four doubles. _11 drops
        /// the four trailing doubles together, _12 and _13 drop one int each, and _14 drops doubles
        /// p3 and p4 together. So no variant passes only part of p7 to p10 or only one of p3 and
        /// p4.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_erode_10")]
        internal static extern void imgproc_Imgproc_erode_10(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6, double p7, double p8, double p9, double p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_erode_11")]
        internal static extern void imgproc_Imgproc_erode_11(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_erode_12")]
        internal static extern void imgproc_Imgproc_erode_12(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_erode_13")]
        internal static extern void imgproc_Imgproc_erode_13(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_erode_14")]
        internal static extern void imgproc_Imgproc_erode_14(IntPtr p0, IntPtr p1, IntPtr p2);
        /// <summary>
        /// Same shapes as erode, variant for variant, including the grouped drops at _11 and _14.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_dilate_10")]
        internal static extern void imgproc_Imgproc_dilate_10(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6, double p7, double p8, double p9, double p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_dilate_11")]
        internal static extern void imgproc_Imgproc_dilate_11(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_dilate_12")]
        internal static extern void imgproc_Imgproc_dilate_12(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_dilate_13")]
        internal static extern void imgproc_Imgproc_dilate_13(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_dilate_14")]
        internal static extern void imgproc_Imgproc_dilate_14(IntPtr p0, IntPtr p1, IntPtr p2);
        /// <summary>
        /// Twelve parameters: the erode layout with int p2 inserted before handle p3. The same
        /// grouped drops follow, with _11 losing p8 to p11 and _14 losing p4 and p5 together.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_morphologyEx_10")]
        internal static extern void imgproc_Imgproc_morphologyEx_10(IntPtr p0, IntPtr p1, int p2, IntPtr p3, double p4, double p5, int p6, int p7, double p8, double p9, double p10, double p11);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_morphologyEx_11")]
        internal static extern void imgproc_Imgproc_morphologyEx_11(IntPtr p0, IntPtr p1, int p2, IntPtr p3, double p4, double p5, int p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_morphologyEx_12")]
        internal static extern void imgproc_Imgproc_morphologyEx_12(IntPtr p0, IntPtr p1, int p2, IntPtr p3, double p4, double p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_morphologyEx_13")]
        internal static extern void imgproc_Imgproc_morphologyEx_13(IntPtr p0, IntPtr p1, int p2, IntPtr p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_morphologyEx_14")]
        internal static extern void imgproc_Imgproc_morphologyEx_14(IntPtr p0, IntPtr p1, int p2, IntPtr p3);
        /// <summary>
        /// Four doubles and an int. _11 drops the int, _12 also p5, and _13 keeps only p2 and p3.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_resize_10")]
        internal static extern void imgproc_Imgproc_resize_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_resize_11")]
        internal static extern void imgproc_Imgproc_resize_11(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_resize_12")]
        internal static extern void imgproc_Imgproc_resize_12(IntPtr p0, IntPtr p1, double p2, double p3, double p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_resize_13")]
        internal static extern void imgproc_Imgproc_resize_13(IntPtr p0, IntPtr p1, double p2, double p3);
        /// <summary>
        /// Three handles, two doubles, two ints and four doubles. _11 drops the four doubles at
        /// once, and _12 and _13 then drop one int each.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpAffine_10")]
        internal static extern void imgproc_Imgproc_warpAffine_10(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6, double p7, double p8, double p9, double p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpAffine_11")]
        internal static extern void imgproc_Imgproc_warpAffine_11(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpAffine_12")]
        internal static extern void imgproc_Imgproc_warpAffine_12(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpAffine_13")]
        internal static extern void imgproc_Imgproc_warpAffine_13(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4);
        /// <summary>
        /// Identical in shape to the warpAffine family member for member, and only the EntryPoint
        /// differs.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpPerspective_10")]
        internal static extern void imgproc_Imgproc_warpPerspective_10(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6, double p7, double p8, double p9, double p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpPerspective_11")]
        internal static extern void imgproc_Imgproc_warpPerspective_11(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpPerspective_12")]
        internal static extern void imgproc_Imgproc_warpPerspective_12(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpPerspective_13")]
        internal static extern void imgproc_Imgproc_warpPerspective_13(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4);
        /// <summary>
        /// Four handles, two ints, then four doubles. _11 drops the four doubles as a group, and
        /// _12 drops the second int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_remap_10")]
        internal static extern void imgproc_Imgproc_remap_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5, double p6, double p7, double p8, double p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_remap_11")]
        internal static extern void imgproc_Imgproc_remap_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_remap_12")]
        internal static extern void imgproc_Imgproc_remap_12(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4);
        /// <summary>
        /// Four handles, int p4 and a one-byte bool, and _11 omits the bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_convertMaps_10")]
        internal static extern void imgproc_Imgproc_convertMaps_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, [MarshalAs(UnmanagedType.U1)] bool p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_convertMaps_11")]
        internal static extern void imgproc_Imgproc_convertMaps_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4);
        /// <summary>
        /// Only by-value doubles go in, so the IntPtr return is the sole channel back to the
        /// caller.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getRotationMatrix2D_10")]
        internal static extern IntPtr imgproc_Imgproc_getRotationMatrix2D_10(double p0, double p1, double p2, double p3);
        /// <summary>
        /// Two handles and no scalars. With a void return, both sides of the call travel as native
        /// objects.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_invertAffineTransform_10")]
        internal static extern void imgproc_Imgproc_invertAffineTransform_10(IntPtr p0, IntPtr p1);
        /// <summary>
        /// _10 adds int p2 to the two handles, and _11 is the two-handle form. Both return IntPtr.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getPerspectiveTransform_10")]
        internal static extern IntPtr imgproc_Imgproc_getPerspectiveTransform_10(IntPtr p0, IntPtr p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getPerspectiveTransform_11")]
        internal static extern IntPtr imgproc_Imgproc_getPerspectiveTransform_11(IntPtr p0, IntPtr p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getAffineTransform_10")]
        internal static extern IntPtr imgproc_Imgproc_getAffineTransform_10(IntPtr p0, IntPtr p1);
        /// <summary>
        /// Doubles p1 to p4 sit between handle p0 and handle p5, followed by int p6, which _11
        /// omits.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getRectSubPix_10")]
        internal static extern void imgproc_Imgproc_getRectSubPix_10(IntPtr p0, double p1, double p2, double p3, double p4, IntPtr p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getRectSubPix_11")]
        internal static extern void imgproc_Imgproc_getRectSubPix_11(IntPtr p0, double p1, double p2, double p3, double p4, IntPtr p5);
        /// <summary>
        /// logPolar_10 and linearPolar_10 share one signature (three doubles and an int).
        /// warpPolar_10 carries two more doubles before its int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_logPolar_10")]
        internal static extern void imgproc_Imgproc_logPolar_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_linearPolar_10")]
        internal static extern void imgproc_Imgproc_linearPolar_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_warpPolar_10")]
        internal static extern void imgproc_Imgproc_warpPolar_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, double p6, int p7);
        /// <summary>
        /// Four handles and two ints. _11 drops p5, and _12 drops both.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral3_10")]
        internal static extern void imgproc_Imgproc_integral3_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral3_11")]
        internal static extern void imgproc_Imgproc_integral3_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral3_12")]
        internal static extern void imgproc_Imgproc_integral3_12(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
        /// <summary>
        /// _10 passes int p2, and _11 passes only the two handles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral_10")]
        internal static extern void imgproc_Imgproc_integral_10(IntPtr p0, IntPtr p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral_11")]
        internal static extern void imgproc_Imgproc_integral_11(IntPtr p0, IntPtr p1);
        /// <summary>
        /// Three handles and two ints, trimmed to one int in _11 and none in _12.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral2_10")]
        internal static extern void imgproc_Imgproc_integral2_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral2_11")]
        internal static extern void imgproc_Imgproc_integral2_11(IntPtr p0, IntPtr p1, IntPtr p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_integral2_12")]
        internal static extern void imgproc_Imgproc_integral2_12(IntPtr p0, IntPtr p1, IntPtr p2);
        /// <summary>
        /// _10 takes a third handle p2 that _11 lacks. accumulateSquare repeats this pair,
        /// accumulateProduct does the same with four and three handles, and accumulateWeighted puts
        /// double p2 before the optional handle p3.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulate_10")]
        internal static extern void imgproc_Imgproc_accumulate_10(IntPtr p0, IntPtr p1, IntPtr p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulate_11")]
        internal static extern void imgproc_Imgproc_accumulate_11(IntPtr p0, IntPtr p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulateSquare_10")]
        internal static extern void imgproc_Imgproc_accumulateSquare_10(IntPtr p0, IntPtr p1, IntPtr p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulateSquare_11")]
        internal static extern void imgproc_Imgproc_accumulateSquare_11(IntPtr p0, IntPtr p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulateProduct_10")]
        internal static extern void imgproc_Imgproc_accumulateProduct_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulateProduct_11")]
        internal static extern void imgproc_Imgproc_accumulateProduct_11(IntPtr p0, IntPtr p1, IntPtr p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulateWeighted_10")]
        internal static extern void imgproc_Imgproc_accumulateWeighted_10(IntPtr p0, IntPtr p1, double p2, IntPtr p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_accumulateWeighted_11")]
        internal static extern void imgproc_Imgproc_accumulateWeighted_11(IntPtr p0, IntPtr p1, double p2);
        /// <summary>
        /// Results return through double[] p3 and p4. A blittable double array is pinned and passed
        /// as a pointer to element 0, so native writes land directly in the managed array. No
        /// length travels with the pointer, so each array must be allocated at least as large as
        /// the native side writes.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_phaseCorrelate_10")]
        internal static extern void imgproc_Imgproc_phaseCorrelate_10(IntPtr p0, IntPtr p1, IntPtr p2, double[] p3, double[] p4);
        /// <summary>
        /// _11 drops p4, and _12 also drops the third handle, so _12 sends its values back only
        /// through the array p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_phaseCorrelate_11")]
        internal static extern void imgproc_Imgproc_phaseCorrelate_11(IntPtr p0, IntPtr p1, IntPtr p2, double[] p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_phaseCorrelate_12")]
        internal static extern void imgproc_Imgproc_phaseCorrelate_12(IntPtr p0, IntPtr p1, double[] p2);
        /// <summary>
        /// The only handle, p0, is the only place a result can land, since the return is void and
        /// the other three arguments are by-value scalars.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createHanningWindow_10")]
        internal static extern void imgproc_Imgproc_createHanningWindow_10(IntPtr p0, double p1, double p2, int p3);
        /// <summary>
        /// Three handles, int p3 and a one-byte bool, and _11 omits the bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_divSpectrums_10")]
        internal static extern void imgproc_Imgproc_divSpectrums_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3, [MarshalAs(UnmanagedType.U1)] bool p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_divSpectrums_11")]
        internal static extern void imgproc_Imgproc_divSpectrums_11(IntPtr p0, IntPtr p1, IntPtr p2, int p3);
        /// <summary>
        /// Unlike the void two-handle calls around it, this one returns a double by value, so the
        /// export sends back one scalar on top of anything it does through p1.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_threshold_10")]
        internal static extern double imgproc_Imgproc_threshold_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        /// <summary>
        /// A single form with double p2, three ints and double p6. It returns void, unlike
        /// threshold_10.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_adaptiveThreshold_10")]
        internal static extern void imgproc_Imgproc_adaptiveThreshold_10(IntPtr p0, IntPtr p1, double p2, int p3, int p4, int p5, double p6);
        /// <summary>
        /// _10 passes two doubles and an int, _11 only the doubles, and _12 just the handles. The
        /// pyrUp family below has the same three shapes, member for member.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrDown_10")]
        internal static extern void imgproc_Imgproc_pyrDown_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrDown_11")]
        internal static extern void imgproc_Imgproc_pyrDown_11(IntPtr p0, IntPtr p1, double p2, double p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrDown_12")]
        internal static extern void imgproc_Imgproc_pyrDown_12(IntPtr p0, IntPtr p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrUp_10")]
        internal static extern void imgproc_Imgproc_pyrUp_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrUp_11")]
        internal static extern void imgproc_Imgproc_pyrUp_11(IntPtr p0, IntPtr p1, double p2, double p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrUp_12")]
        internal static extern void imgproc_Imgproc_pyrUp_12(IntPtr p0, IntPtr p1);
        /// <summary>
        /// Six handles in a row followed by a one-byte bool. With so many IntPtr slots the compiler
        /// cannot catch a misordered argument, so the order p0 to p5 has to be checked against the
        /// export by hand. _11 omits the bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_calcHist_10")]
        internal static extern void imgproc_Imgproc_calcHist_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, [MarshalAs(UnmanagedType.U1)] bool p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_calcHist_11")]
        internal static extern void imgproc_Imgproc_calcHist_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);
        /// <summary>
        /// Five handles, then double p5.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_calcBackProject_10")]
        internal static extern void imgproc_Imgproc_calcBackProject_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, double p5);
        /// <summary>
        /// Returns a double computed from two handles and int p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_compareHist_10")]
        internal static extern double imgproc_Imgproc_compareHist_10(IntPtr p0, IntPtr p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_equalizeHist_10")]
        internal static extern void imgproc_Imgproc_equalizeHist_10(IntPtr p0, IntPtr p1);
        /// <summary>
        /// Three doubles in and IntPtr out. _11 keeps only p0 and _12 takes nothing, each returning
        /// a raw pointer that the marshaler neither wraps nor frees.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createCLAHE_10")]
        internal static extern IntPtr imgproc_Imgproc_createCLAHE_10(double p0, double p1, double p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createCLAHE_11")]
        internal static extern IntPtr imgproc_Imgproc_createCLAHE_11(double p0);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createCLAHE_12")]
        internal static extern IntPtr imgproc_Imgproc_createCLAHE_12();
        /// <summary>
        /// Returns a four-byte float. Widening it to double is exact but keeps only single
        /// precision: 0.1f read as double is 0.100000001490116..., not 0.1.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_EMD_10")]
        internal static extern float imgproc_Imgproc_EMD_10(IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4);
        /// <summary>
        /// _11 drops handle p4, and _13 also drops handle p3, leaving two handles and int p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_EMD_11")]
        internal static extern float imgproc_Imgproc_EMD_11(IntPtr p0, IntPtr p1, int p2, IntPtr p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_EMD_13")]
        internal static extern float imgproc_Imgproc_EMD_13(IntPtr p0, IntPtr p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_watershed_10")]
        internal static extern void imgproc_Imgproc_watershed_10(IntPtr p0, IntPtr p1);
        /// <summary>
        /// Two doubles, three ints and a double. _11 ends at int p4, dropping three parameters at
        /// once, and _12 ends at the doubles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrMeanShiftFiltering_10")]
        internal static extern void imgproc_Imgproc_pyrMeanShiftFiltering_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4, int p5, int p6, double p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrMeanShiftFiltering_11")]
        internal static extern void imgproc_Imgproc_pyrMeanShiftFiltering_11(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pyrMeanShiftFiltering_12")]
        internal static extern void imgproc_Imgproc_pyrMeanShiftFiltering_12(IntPtr p0, IntPtr p1, double p2, double p3);
        /// <summary>
        /// Four ints p2 to p5, then two handles and two ints, and _11 drops p9. The ints are
        /// by-value copies, so nothing is read back from them.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_grabCut_10")]
        internal static extern void imgproc_Imgproc_grabCut_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, IntPtr p6, IntPtr p7, int p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_grabCut_11")]
        internal static extern void imgproc_Imgproc_grabCut_11(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, IntPtr p6, IntPtr p7, int p8);
        /// <summary>
        /// Three handles and three ints, and _11 drops p5.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_distanceTransformWithLabels_10")]
        internal static extern void imgproc_Imgproc_distanceTransformWithLabels_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_distanceTransformWithLabels_11")]
        internal static extern void imgproc_Imgproc_distanceTransformWithLabels_11(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4);
        /// <summary>
        /// Two handles and three ints, and _11 keeps two ints.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_distanceTransform_10")]
        internal static extern void imgproc_Imgproc_distanceTransform_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_distanceTransform_11")]
        internal static extern void imgproc_Imgproc_distanceTransform_11(IntPtr p0, IntPtr p1, int p2, int p3);
        /// <summary>
        /// Eighteen parameters: handles p0 and p1, six doubles p2 to p7, double[] p8, eight doubles
        /// p9 to p16, and int p17. p8 is the only array and follows the same rule as other double[]
        /// outputs: it must be allocated to what the native side writes. The int return comes from
        /// the export.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_floodFill_10")]
        internal static extern int imgproc_Imgproc_floodFill_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, double p6, double p7, double[] p8, double p9, double p10, double p11, double p12, double p13, double p14, double p15, double p16, int p17);
        /// <summary>
        /// _11 drops p17, _12 also drops doubles p13 to p16, and _13 ends at the array p8. _14
        /// drops the array too, so it returns nothing but the int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_floodFill_11")]
        internal static extern int imgproc_Imgproc_floodFill_11(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, double p6, double p7, double[] p8, double p9, double p10, double p11, double p12, double p13, double p14, double p15, double p16);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_floodFill_12")]
        internal static extern int imgproc_Imgproc_floodFill_12(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, double p6, double p7, double[] p8, double p9, double p10, double p11, double p12);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_floodFill_13")]
        internal static extern int imgproc_Imgproc_floodFill_13(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, double p6, double p7, double[] p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_floodFill_14")]
        internal static extern int imgproc_Imgproc_floodFill_14(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, double p6, double p7);
        /// <summary>
        /// Five handles and no scalars, so every argument position is an IntPtr that the compiler
        /// cannot check for order.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_blendLinear_10")]
        internal static extern void imgproc_Imgproc_blendLinear_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
        /// <summary>
        /// _10 passes two ints and _11 one. demosaicing_10 and _11 below follow the same pattern.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cvtColor_10")]
        internal static extern void imgproc_Imgproc_cvtColor_10(IntPtr p0, IntPtr p1, int p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cvtColor_11")]
        internal static extern void imgproc_Imgproc_cvtColor_11(IntPtr p0, IntPtr p1, int p2);
        /// <summary>
        /// Three handles and one int, with a single form.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_cvtColorTwoPlane_10")]
        internal static extern void imgproc_Imgproc_cvtColorTwoPlane_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_demosaicing_10")]
        internal static extern void imgproc_Imgproc_demosaicing_10(IntPtr p0, IntPtr p1, int p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_demosaicing_11")]
        internal static extern void imgproc_Imgproc_demosaicing_11(IntPtr p0, IntPtr p1, int p2);
        /// <summary>
        /// Bool p1 comes before the array here, and moments_11 drops the bool rather than the
        /// array. So the output buffer that is p2 in _10 is p1 in _11.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_moments_10")]
        internal static extern void imgproc_Imgproc_moments_10(IntPtr p0, [MarshalAs(UnmanagedType.U1)] bool p1, double[] p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_moments_11")]
        internal static extern void imgproc_Imgproc_moments_11(IntPtr p0, double[] p1);
        /// <summary>
        /// Ten doubles go in by value, and the only pointer is the last argument p10, so any result
        /// lands in the native object behind p10. All ten values share one type, so a transposed
        /// pair compiles unnoticed.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HuMoments_10")]
        internal static extern void imgproc_Imgproc_HuMoments_10(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, IntPtr p10);
        /// <summary>
        /// _10 takes a fourth handle p4 after int p3, and _11 stops at p3.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_matchTemplate_10")]
        internal static extern void imgproc_Imgproc_matchTemplate_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3, IntPtr p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_matchTemplate_11")]
        internal static extern void imgproc_Imgproc_matchTemplate_11(IntPtr p0, IntPtr p1, IntPtr p2, int p3);
        /// <summary>
        /// Returns an int, with three ints after the two handles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponentsWithAlgorithm_10")]
        internal static extern int imgproc_Imgproc_connectedComponentsWithAlgorithm_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4);
        /// <summary>
        /// Two ints, one, then none in _12, each returning int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponents_10")]
        internal static extern int imgproc_Imgproc_connectedComponents_10(IntPtr p0, IntPtr p1, int p2, int p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponents_11")]
        internal static extern int imgproc_Imgproc_connectedComponents_11(IntPtr p0, IntPtr p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponents_12")]
        internal static extern int imgproc_Imgproc_connectedComponents_12(IntPtr p0, IntPtr p1);
        /// <summary>
        /// Four handles and three ints returning int. The plain WithStats forms below drop ints
        /// from the tail: _10 keeps two, _11 one, and _12 none.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponentsWithStatsWithAlgorithm_10")]
        internal static extern int imgproc_Imgproc_connectedComponentsWithStatsWithAlgorithm_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponentsWithStats_10")]
        internal static extern int imgproc_Imgproc_connectedComponentsWithStats_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponentsWithStats_11")]
        internal static extern int imgproc_Imgproc_connectedComponentsWithStats_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_connectedComponentsWithStats_12")]
        internal static extern int imgproc_Imgproc_connectedComponentsWithStats_12(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
        /// <summary>
        /// Three handles, two ints and two doubles. _11 omits both doubles together.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_findContours_10")]
        internal static extern void imgproc_Imgproc_findContours_10(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_findContours_11")]
        internal static extern void imgproc_Imgproc_findContours_11(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4);
        /// <summary>
        /// Private, unlike the internal members on either side of it, so only code in NativeCalls
        /// can call it.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_approxPolyDP_10")]
        private static extern void imgproc_Imgproc_approxPolyDP_10(IntPtr p0, IntPtr p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);
        /// <summary>
        /// Returns a double, and the one-byte bool p1 is the only scalar passed in.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_arcLength_10")]
        internal static extern double imgproc_Imgproc_arcLength_10(IntPtr p0, [MarshalAs(UnmanagedType.U1)] bool p1);
        /// <summary>
        /// Void with double[] p1 as its only output, so the whole result reaches managed code
        /// through that caller-sized array.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_boundingRect_10")]
        internal static extern void imgproc_Imgproc_boundingRect_10(IntPtr p0, double[] p1);
        /// <summary>
        /// _10 passes a one-byte bool after the handle, and _11 passes the handle alone. Both
        /// return double.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_contourArea_10")]
        internal static extern double imgproc_Imgproc_contourArea_10(IntPtr p0, [MarshalAs(UnmanagedType.U1)] bool p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_contourArea_11")]
        internal static extern double imgproc_Imgproc_contourArea_11(IntPtr p0);
        /// <summary>
        /// Same shape as boundingRect_10: one handle in, one caller-allocated double array out.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_minAreaRect_10")]
        internal static extern void imgproc_Imgproc_minAreaRect_10(IntPtr p0, double[] p1);
        /// <summary>
        /// Five doubles by value and an output handle p5, so the call reads no managed memory.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_boxPoints_10")]
        internal static extern void imgproc_Imgproc_boxPoints_10(double p0, double p1, double p2, double p3, double p4, IntPtr p5);
        /// <summary>
        /// Two separate double[] outputs. Each is pinned for the call and must be sized by the
        /// caller, and neither size is passed to native code.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_minEnclosingCircle_10")]
        internal static extern void imgproc_Imgproc_minEnclosingCircle_10(IntPtr p0, double[] p1, double[] p2);
        /// <summary>
        /// Two handles in and a double back.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_minEnclosingTriangle_10")]
        internal static extern double imgproc_Imgproc_minEnclosingTriangle_10(IntPtr p0, IntPtr p1);
        /// <summary>
        /// Two handles, int p2 and double p3, returning a double.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_matchShapes_10")]
        internal static extern double imgproc_Imgproc_matchShapes_10(IntPtr p0, IntPtr p1, int p2, double p3);
        /// <summary>
        /// _10 passes a one-byte bool after the two handles, and _12 has only the handles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_convexHull_10")]
        internal static extern void imgproc_Imgproc_convexHull_10(IntPtr p0, IntPtr p1, [MarshalAs(UnmanagedType.U1)] bool p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_convexHull_12")]
        internal static extern void imgproc_Imgproc_convexHull_12(IntPtr p0, IntPtr p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_convexityDefects_10")]
        internal static extern void imgproc_Imgproc_convexityDefects_10(IntPtr p0, IntPtr p1, IntPtr p2);
        /// <summary>
        /// [return: MarshalAs(UnmanagedType.U1)] applies the one-byte rule to the return value. The
        /// default four-byte BOOL would read bytes that a one-byte native return does not set.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_isContourConvex_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgproc_Imgproc_isContourConvex_10(IntPtr p0);
        /// <summary>
        /// Returns a float from three handles and a one-byte bool, and _11 omits the bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_intersectConvexConvex_10")]
        internal static extern float imgproc_Imgproc_intersectConvexConvex_10(IntPtr p0, IntPtr p1, IntPtr p2, [MarshalAs(UnmanagedType.U1)] bool p3);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_intersectConvexConvex_11")]
        internal static extern float imgproc_Imgproc_intersectConvexConvex_11(IntPtr p0, IntPtr p1, IntPtr p2);
        /// <summary>
        /// fitEllipse_10, fitEllipseAMS_10 and fitEllipseDirect_10 share one signature: one handle
        /// in and one caller-allocated double array out.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fitEllipse_10")]
        internal static extern void imgproc_Imgproc_fitEllipse_10(IntPtr p0, double[] p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fitEllipseAMS_10")]
        internal static extern void imgproc_Imgproc_fitEllipseAMS_10(IntPtr p0, double[] p1);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fitEllipseDirect_10")]
        internal static extern void imgproc_Imgproc_fitEllipseDirect_10(IntPtr p0, double[] p1);
        /// <summary>
        /// Two handles, int p2, then three doubles, with a single form.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fitLine_10")]
        internal static extern void imgproc_Imgproc_fitLine_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5);
        /// <summary>
        /// Returns a double from one handle, two by-value doubles and a one-byte bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_pointPolygonTest_10")]
        internal static extern double imgproc_Imgproc_pointPolygonTest_10(IntPtr p0, double p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);
        /// <summary>
        /// Ten doubles by value, output handle p10 and an int return. As with HuMoments_10, ten
        /// same-typed arguments give the compiler no way to catch a transposed pair.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rotatedRectangleIntersection_10")]
        internal static extern int imgproc_Imgproc_rotatedRectangleIntersection_10(double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, IntPtr p10);
        /// <summary>
        /// No arguments, and returns a raw IntPtr. createGeneralizedHoughGuil_10 below has the same
        /// shape.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createGeneralizedHoughBallard_10")]
        internal static extern IntPtr imgproc_Imgproc_createGeneralizedHoughBallard_10();
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_createGeneralizedHoughGuil_10")]
        internal static extern IntPtr imgproc_Imgproc_createGeneralizedHoughGuil_10();
        /// <summary>
        /// _10 and _11 differ in the type of the third argument, int versus IntPtr, not in count.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_applyColorMap_10")]
        internal static extern void imgproc_Imgproc_applyColorMap_10(IntPtr p0, IntPtr p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_applyColorMap_11")]
        internal static extern void imgproc_Imgproc_applyColorMap_11(IntPtr p0, IntPtr p1, IntPtr p2);
        /// <summary>
        /// This and every declaration down to the fillPoly family is private. _10 passes a handle,
        /// eight doubles p1 to p8 and three ints, and _11 to _13 drop the ints one at a time.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_line_10")]
        private static extern void imgproc_Imgproc_line_10(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9, int p10, int p11);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_line_11")]
        private static extern void imgproc_Imgproc_line_11(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_line_12")]
        private static extern void imgproc_Imgproc_line_12(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_line_13")]
        private static extern void imgproc_Imgproc_line_13(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8);
        /// <summary>
        /// The line_10 layout plus a trailing double p12. _11 drops p12, _12 to _14 then drop the
        /// ints one by one, and _14 ends at p8.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_arrowedLine_10")]
        private static extern void imgproc_Imgproc_arrowedLine_10(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9, int p10, int p11, double p12);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_arrowedLine_11")]
        private static extern void imgproc_Imgproc_arrowedLine_11(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9, int p10, int p11);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_arrowedLine_12")]
        private static extern void imgproc_Imgproc_arrowedLine_12(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_arrowedLine_13")]
        private static extern void imgproc_Imgproc_arrowedLine_13(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_arrowedLine_14")]
        private static extern void imgproc_Imgproc_arrowedLine_14(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8);
        /// <summary>
        /// _10 to _13 pass p1 to p4 as doubles, and _14 to _17 take those four as ints with
        /// everything else the same. A caller holding double values must pick _10 to _13 or cast,
        /// and C# casts truncate toward zero before native code sees the value: (int)10.7 is 10 and
        /// (int)-10.7 is -10.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_10")]
        private static extern void imgproc_Imgproc_rectangle_10(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9, int p10, int p11);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_11")]
        private static extern void imgproc_Imgproc_rectangle_11(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_12")]
        private static extern void imgproc_Imgproc_rectangle_12(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_13")]
        private static extern void imgproc_Imgproc_rectangle_13(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8);
        /// <summary>
        /// Int-coordinate form. _15 to _17 drop the trailing ints in the same order as _11 to _13.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_14")]
        private static extern void imgproc_Imgproc_rectangle_14(IntPtr p0, int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8, int p9, int p10, int p11);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_15")]
        private static extern void imgproc_Imgproc_rectangle_15(IntPtr p0, int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8, int p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_16")]
        private static extern void imgproc_Imgproc_rectangle_16(IntPtr p0, int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_rectangle_17")]
        private static extern void imgproc_Imgproc_rectangle_17(IntPtr p0, int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8);
        /// <summary>
        /// Int p3 sits between doubles p2 and p4, so that argument needs a cast from a double. Four
        /// doubles and three ints follow, and _11 to _13 drop the ints one at a time.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_circle_10")]
        private static extern void imgproc_Imgproc_circle_10(IntPtr p0, double p1, double p2, int p3, double p4, double p5, double p6, double p7, int p8, int p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_circle_11")]
        private static extern void imgproc_Imgproc_circle_11(IntPtr p0, double p1, double p2, int p3, double p4, double p5, double p6, double p7, int p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_circle_12")]
        private static extern void imgproc_Imgproc_circle_12(IntPtr p0, double p1, double p2, int p3, double p4, double p5, double p6, double p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_circle_13")]
        private static extern void imgproc_Imgproc_circle_13(IntPtr p0, double p1, double p2, int p3, double p4, double p5, double p6, double p7);
        /// <summary>
        /// Two shapes: _10 to _13 carry eleven doubles p1 to p11 before the ints, while _14 to _16
        /// carry nine, p1 to p9. Moving between the sets changes the middle of the list, not just
        /// its tail.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse_10")]
        private static extern void imgproc_Imgproc_ellipse_10(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11, int p12, int p13, int p14);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse_11")]
        private static extern void imgproc_Imgproc_ellipse_11(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11, int p12, int p13);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse_12")]
        private static extern void imgproc_Imgproc_ellipse_12(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11, int p12);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse_13")]
        private static extern void imgproc_Imgproc_ellipse_13(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11);
        /// <summary>
        /// The nine-double shape. _15 drops int p11, and _16 drops both ints.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse_14")]
        private static extern void imgproc_Imgproc_ellipse_14(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, int p10, int p11);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse_15")]
        private static extern void imgproc_Imgproc_ellipse_15(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse_16")]
        private static extern void imgproc_Imgproc_ellipse_16(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9);
        /// <summary>
        /// Six doubles, then four ints that _11 to _14 drop one by one, so _14 ends at the doubles.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawMarker_10")]
        private static extern void imgproc_Imgproc_drawMarker_10(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, int p7, int p8, int p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawMarker_11")]
        private static extern void imgproc_Imgproc_drawMarker_11(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, int p7, int p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawMarker_12")]
        private static extern void imgproc_Imgproc_drawMarker_12(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, int p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawMarker_13")]
        private static extern void imgproc_Imgproc_drawMarker_13(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawMarker_14")]
        private static extern void imgproc_Imgproc_drawMarker_14(IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6);
        /// <summary>
        /// Two handles, four doubles and two ints. _11 drops p7, and _12 drops both ints.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fillConvexPoly_10")]
        private static extern void imgproc_Imgproc_fillConvexPoly_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fillConvexPoly_11")]
        private static extern void imgproc_Imgproc_fillConvexPoly_11(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fillConvexPoly_12")]
        private static extern void imgproc_Imgproc_fillConvexPoly_12(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5);
        /// <summary>
        /// Ten parameters: two handles, four doubles, two ints, then doubles p8 and p9. _11 drops
        /// p8 and p9 together, and _12 and _13 then drop one int each.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fillPoly_10")]
        private static extern void imgproc_Imgproc_fillPoly_10(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6, int p7, double p8, double p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fillPoly_11")]
        private static extern void imgproc_Imgproc_fillPoly_11(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fillPoly_12")]
        private static extern void imgproc_Imgproc_fillPoly_12(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5, int p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_fillPoly_13")]
        private static extern void imgproc_Imgproc_fillPoly_13(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5);
        /// <summary>
        /// The one-byte bool p2 comes right after the handles, before four doubles and three ints.
        /// _11 to _13 remove only ints from the end, so every variant passes the bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_polylines_10")]
        internal static extern void imgproc_Imgproc_polylines_10(IntPtr p0, IntPtr p1, [MarshalAs(UnmanagedType.U1)] bool p2, double p3, double p4, double p5, double p6, int p7, int p8, int p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_polylines_11")]
        internal static extern void imgproc_Imgproc_polylines_11(IntPtr p0, IntPtr p1, [MarshalAs(UnmanagedType.U1)] bool p2, double p3, double p4, double p5, double p6, int p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_polylines_12")]
        internal static extern void imgproc_Imgproc_polylines_12(IntPtr p0, IntPtr p1, [MarshalAs(UnmanagedType.U1)] bool p2, double p3, double p4, double p5, double p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_polylines_13")]
        internal static extern void imgproc_Imgproc_polylines_13(IntPtr p0, IntPtr p1, [MarshalAs(UnmanagedType.U1)] bool p2, double p3, double p4, double p5, double p6);
        /// <summary>
        /// Thirteen parameters, with handle p9 among the ints. _11 drops the last two doubles
        /// together, _12 drops int p10, _13 drops handle p9, and _14 and _15 drop the remaining
        /// ints, so only _10 to _12 pass a third handle.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawContours_10")]
        internal static extern void imgproc_Imgproc_drawContours_10(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, int p7, int p8, IntPtr p9, int p10, double p11, double p12);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawContours_11")]
        internal static extern void imgproc_Imgproc_drawContours_11(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, int p7, int p8, IntPtr p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawContours_12")]
        internal static extern void imgproc_Imgproc_drawContours_12(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, int p7, int p8, IntPtr p9);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawContours_13")]
        internal static extern void imgproc_Imgproc_drawContours_13(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, int p7, int p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawContours_14")]
        internal static extern void imgproc_Imgproc_drawContours_14(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6, int p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_drawContours_15")]
        internal static extern void imgproc_Imgproc_drawContours_15(IntPtr p0, IntPtr p1, int p2, double p3, double p4, double p5, double p6);
        /// <summary>
        /// Private, returns a one-byte bool, and takes two double[] buffers, p6 and p9, among plain
        /// ints and doubles. Both arrays are pinned for the call, so native writes into either are
        /// visible in the caller's array afterward.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_clipLine_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool imgproc_Imgproc_clipLine_10(int p0, int p1, int p2, int p3, double p4, double p5, double[] p6, double p7, double p8, double[] p9);
        /// <summary>
        /// Four doubles and four ints by value, with the output handle p8 last.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_ellipse2Poly_10")]
        internal static extern void imgproc_Imgproc_ellipse2Poly_10(double p0, double p1, double p2, double p3, int p4, int p5, int p6, int p7, IntPtr p8);
        /// <summary>
        /// String p1 uses default Ansi marshaling. For the call, the runtime copies it into a
        /// temporary null-terminated native buffer (UTF-8 on non-Windows runtimes), and a null
        /// string arrives as a null pointer. A '\0' inside the string ends it as far as native code
        /// can tell. The one-byte bool p12 comes last.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_putText_10")]
        internal static extern void imgproc_Imgproc_putText_10(IntPtr p0, string p1, double p2, double p3, int p4, double p5, double p6, double p7, double p8, double p9, int p10, int p11, [MarshalAs(UnmanagedType.U1)] bool p12);
        /// <summary>
        /// _11 drops bool p12, _12 drops int p11, and _13 drops int p10, ending at the five doubles
        /// p5 to p9.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_putText_11")]
        internal static extern void imgproc_Imgproc_putText_11(IntPtr p0, string p1, double p2, double p3, int p4, double p5, double p6, double p7, double p8, double p9, int p10, int p11);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_putText_12")]
        internal static extern void imgproc_Imgproc_putText_12(IntPtr p0, string p1, double p2, double p3, int p4, double p5, double p6, double p7, double p8, double p9, int p10);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_putText_13")]
        internal static extern void imgproc_Imgproc_putText_13(IntPtr p0, string p1, double p2, double p3, int p4, double p5, double p6, double p7, double p8, double p9);
        /// <summary>
        /// Returns a double from three ints, and _11 omits p2.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getFontScaleFromHeight_10")]
        internal static extern double imgproc_Imgproc_getFontScaleFromHeight_10(int p0, int p1, int p2);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_getFontScaleFromHeight_11")]
        internal static extern double imgproc_Imgproc_getFontScaleFromHeight_11(int p0, int p1);
        /// <summary>
        /// Same parameter layout as the HoughLines family, variant for variant, so the compiler
        /// treats the two families as interchangeable and only the EntryPoint tells them apart.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesWithAccumulator_10")]
        internal static extern void imgproc_Imgproc_HoughLinesWithAccumulator_10(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5, double p6, double p7, double p8);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesWithAccumulator_11")]
        internal static extern void imgproc_Imgproc_HoughLinesWithAccumulator_11(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5, double p6, double p7);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesWithAccumulator_12")]
        internal static extern void imgproc_Imgproc_HoughLinesWithAccumulator_12(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5, double p6);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesWithAccumulator_13")]
        internal static extern void imgproc_Imgproc_HoughLinesWithAccumulator_13(IntPtr p0, IntPtr p1, double p2, double p3, int p4, double p5);
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_HoughLinesWithAccumulator_14")]
        internal static extern void imgproc_Imgproc_HoughLinesWithAccumulator_14(IntPtr p0, IntPtr p1, double p2, double p3, int p4);
        /// <summary>
        /// Two arrays carry results back: int[] p4 and double[] p5 are both pinned and written in
        /// place, so the caller must allocate each before the call. String p0 follows the same Ansi
        /// copy rule as putText.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgproc_Imgproc_n_1getTextSize")]
        internal static extern void imgproc_Imgproc_n_1getTextSize(string p0, int p1, double p2, int p3, int[] p4, double[] p5);
    }
}
