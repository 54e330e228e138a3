using System;
using System.Collections.Generic;
using ConstReader = BlobReader.ConstDecoder<BlobReader.DefaultKey>;

/// <summary>
/// Proxy members used only in src/App/Drawing.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// These fields belong to a partial class spread over several files, so each name must be
    /// unique across all parts.
    /// </summary>
    internal static readonly Func<byte[], int, int, int, int> DecodeInt = ConstReader.ReadInt;
    /// <summary>
    /// Uses Point's own != operator, so the result follows whatever equality Point defines.
    /// </summary>
    internal static readonly Func<PrivaNor.OpenCVForUnity.CoreModule.Point, PrivaNor.OpenCVForUnity.CoreModule.Point, bool> ObjectsDiffer = (a, b) => a != b;
    internal static readonly Func<IntPtr, IntPtr> ClaimNative = Disposables.DisposableBase.ValidateHandle;
    /// <summary>
    /// Wraps the raw pointer without any check. The wrapper deletes it on Dispose, so each pointer
    /// from the createCLAHE delegates below should be wrapped once.
    /// </summary>
    internal static readonly Func<IntPtr, App.Drawing.Clahe> ClaheFromPointer = p => new App.Drawing.Clahe(p);
    internal static readonly Func<IntPtr, App.Drawing.GeneralizedHoughBallard> WrapFeatureSet = p => new App.Drawing.GeneralizedHoughBallard(p);
    internal static readonly Func<IntPtr, App.Drawing.GeneralizedHoughGuil> WrapDescriptorSet = App.Drawing.GeneralizedHoughGuil.Create;
    internal static readonly Action<Interop.Mat, List<Interop.PointBuffer>> MatToPointBufferList = MatConversion.MatConverter.WrapMatsIntoWrapperC;

    /// <summary>
    /// Each delegate must match its extern's parameter list. The compiler checks types but not
    /// whether two same-typed arguments are in the right order.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr> ApplyMatPairAltNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrUp_12;
    internal static readonly Action<IntPtr, IntPtr> ApplyMatPairAssignNative = App.Drawing.NativeCalls.imgproc_Imgproc_watershed_10;
    internal static readonly Action<IntPtr, IntPtr, double, double, int> ApplyMatPairDoubleIntNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrMeanShiftFiltering_11;
    internal static readonly Action<IntPtr, IntPtr, double, double> ApplyMatPairDoublesNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrMeanShiftFiltering_12;
    internal static readonly Action<IntPtr, IntPtr, int, int, int> ApplyMatPairIntsNative = App.Drawing.NativeCalls.imgproc_Imgproc_distanceTransform_10;
    internal static readonly Action<IntPtr, IntPtr> ApplyMatPairNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrDown_12;
    internal static readonly Action<IntPtr, IntPtr> ApplyMatPairPlainNative = App.Drawing.NativeCalls.imgproc_Imgproc_equalizeHist_10;
    internal static readonly Action<IntPtr, IntPtr, double, double> ApplyMatPairSizeAltNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrUp_11;
    internal static readonly Action<IntPtr, IntPtr, double, double, int> ApplyMatPairSizeFloatNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrDown_10;
    internal static readonly Action<IntPtr, IntPtr, double, double, int> ApplyMatPairSizeIndexedNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrUp_10;
    /// <summary>
    /// Two handles, then two doubles and an int, then a TermCriteria flattened as type, maxCount
    /// and epsilon: 8 parameters in all.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, double, double, int, int, int, double> ApplyMatPairTermCriteriaNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrMeanShiftFiltering_10;
    internal static readonly Action<IntPtr, IntPtr, int, int> ApplyMatPairTwoIntsNative = App.Drawing.NativeCalls.imgproc_Imgproc_distanceTransform_11;
    internal static readonly Action<IntPtr, IntPtr, double, int, int, int, double> ApplyMatPairWithParamsNative = App.Drawing.NativeCalls.imgproc_Imgproc_adaptiveThreshold_10;
    internal static readonly Action<IntPtr, IntPtr, double, double> ApplyMatPairWithSizeNative = App.Drawing.NativeCalls.imgproc_Imgproc_pyrDown_11;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double> ApplyMatQuadDoubleNative = App.Drawing.NativeCalls.imgproc_Imgproc_calcBackProject_10;
    /// <summary>
    /// The four ints form one rectangle passed as separate values. The other two handles and the
    /// trailing ints follow in extern order.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr, int, int> ApplyMatRoiPairNative = App.Drawing.NativeCalls.imgproc_Imgproc_grabCut_10;
    internal static readonly Action<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr, int> ApplyMatRoiQuadNative = App.Drawing.NativeCalls.imgproc_Imgproc_grabCut_11;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, int, int> ApplyMatTripleIntsNative = App.Drawing.NativeCalls.imgproc_Imgproc_distanceTransformWithLabels_11;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, int, int, int> ApplyMatTripleNative = App.Drawing.NativeCalls.imgproc_Imgproc_distanceTransformWithLabels_10;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> ApplyQuadMatNoFlagNative = App.Drawing.NativeCalls.imgproc_Imgproc_calcHist_11;
    /// <summary>
    /// The native bool crosses as a byte. Any nonzero byte maps to true, so 1 and 255 behave the
    /// same.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, byte> ApplyQuadMatWithFlagNative = (p0, p1, p2, p3, p4, p5, p6) => App.Drawing.NativeCalls.imgproc_Imgproc_calcHist_10(p0, p1, p2, p3, p4, p5, p6 != 0);
    internal static readonly Action<IntPtr, IntPtr, IntPtr, int> ApplyTripleMatIntNative = App.Drawing.NativeCalls.imgproc_Imgproc_divSpectrums_11;
    internal static readonly Func<IntPtr, IntPtr, double, double, int, double> ComputeMatPairDoubleNative = App.Drawing.NativeCalls.imgproc_Imgproc_threshold_10;
    internal static readonly Func<IntPtr, IntPtr, int, double> ComputeMatPairScalarNative = App.Drawing.NativeCalls.imgproc_Imgproc_compareHist_10;
    internal static readonly Func<IntPtr, IntPtr, int, IntPtr, IntPtr, float> ComputeMatQuadFloatNative = App.Drawing.NativeCalls.imgproc_Imgproc_EMD_10;
    internal static readonly Func<IntPtr, IntPtr, int, float> ComputeMatScalarFloatNative = App.Drawing.NativeCalls.imgproc_Imgproc_EMD_13;
    internal static readonly Func<IntPtr, IntPtr, int, IntPtr, float> ComputeMatTripleFloatNative = App.Drawing.NativeCalls.imgproc_Imgproc_EMD_11;
    /// <summary>
    /// The three createCLAHE delegates take zero, one and three doubles. The three-double form adds
    /// a tile grid width and height, split the same way as in SetTilesGridSize.
    /// </summary>
    internal static readonly Func<IntPtr> CreateEmptyMatNative = App.Drawing.NativeCalls.imgproc_Imgproc_createCLAHE_12;
    internal static readonly Func<double, IntPtr> CreateMatFromScalarNative = App.Drawing.NativeCalls.imgproc_Imgproc_createCLAHE_11;
    internal static readonly Func<double, double, double, IntPtr> CreateMatFromSizeNative = App.Drawing.NativeCalls.imgproc_Imgproc_createCLAHE_10;
    internal static readonly Action<IntPtr, IntPtr, int, double, double, double> NativeApplyDoubles = App.Drawing.NativeCalls.imgproc_Imgproc_fitLine_10;
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, int> NativeApplyFourMats = App.Drawing.NativeCalls.imgproc_Imgproc_connectedComponentsWithStats_12;
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int> NativeApplyFourMatsFive = App.Drawing.NativeCalls.imgproc_Imgproc_connectedComponentsWithStats_11;
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int> NativeApplyFourMatsSix = App.Drawing.NativeCalls.imgproc_Imgproc_connectedComponentsWithStats_10;
    internal static readonly Func<IntPtr, double> NativeArea = App.Drawing.NativeCalls.imgproc_Imgproc_contourArea_11;
    internal static readonly Func<IntPtr, byte, double> NativeBoolResult = (p0, p1) => App.Drawing.NativeCalls.imgproc_Imgproc_contourArea_10(p0, p1 != 0);
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int> NativeCombineFourMats = App.Drawing.NativeCalls.imgproc_Imgproc_connectedComponentsWithStatsWithAlgorithm_10;
    /// <summary>
    /// Ten doubles are two rotated rects of five values each (2 × 5 = 10). The IntPtr receives the
    /// output Mat.
    /// </summary>
    internal static readonly Func<double, double, double, double, double, double, double, double, double, double, IntPtr, int> NativeCompareRotatedRects = App.Drawing.NativeCalls.imgproc_Imgproc_rotatedRectangleIntersection_10;
    internal static readonly Action<IntPtr, IntPtr, int> NativeCopy = App.Drawing.NativeCalls.imgproc_Imgproc_applyColorMap_10;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, int, int> NativeCopyPoints = App.Drawing.NativeCalls.imgproc_Imgproc_findContours_11;
    /// <summary>
    /// The arrays are output buffers written by native. Callers must pass arrays at least as long
    /// as native writes.
    /// </summary>
    internal static readonly Action<IntPtr, double[], double[]> NativeCornerPoints = App.Drawing.NativeCalls.imgproc_Imgproc_minEnclosingCircle_10;
    internal static readonly Func<IntPtr> NativeCreateDescriptorSet = App.Drawing.NativeCalls.imgproc_Imgproc_createGeneralizedHoughGuil_10;
    internal static readonly Func<IntPtr> NativeCreateFeatureSet = App.Drawing.NativeCalls.imgproc_Imgproc_createGeneralizedHoughBallard_10;
    internal static readonly Func<IntPtr, IntPtr, double> NativeDistance = App.Drawing.NativeCalls.imgproc_Imgproc_minEnclosingTriangle_10;
    internal static readonly Action<IntPtr, IntPtr, byte> NativeDrawShape = (p0, p1, p2) => App.Drawing.NativeCalls.imgproc_Imgproc_convexHull_10(p0, p1, p2 != 0);
    internal static readonly Func<IntPtr, IntPtr, IntPtr, byte, float> NativeFloatResult = (p0, p1, p2, p3) => App.Drawing.NativeCalls.imgproc_Imgproc_intersectConvexConvex_10(p0, p1, p2, p3 != 0);
    internal static readonly Action<IntPtr, IntPtr, IntPtr> NativeMerge = App.Drawing.NativeCalls.imgproc_Imgproc_applyColorMap_11;
    internal static readonly Func<IntPtr, IntPtr, IntPtr, float> NativeMinMax = App.Drawing.NativeCalls.imgproc_Imgproc_intersectConvexConvex_11;
    internal static readonly Action<IntPtr, IntPtr> NativeOperation = App.Drawing.NativeCalls.imgproc_Imgproc_convexHull_12;
    internal static readonly Func<IntPtr, double, double, byte, double> NativePointValue = (p0, p1, p2, p3) => App.Drawing.NativeCalls.imgproc_Imgproc_pointPolygonTest_10(p0, p1, p2, p3 != 0);
    /// <summary>
    /// Native writes the rect's fields into the caller's array. An array too short for them is not
    /// detected here.
    /// </summary>
    internal static readonly Action<IntPtr, double[]> NativeReadRect = App.Drawing.NativeCalls.imgproc_Imgproc_boundingRect_10;
    internal static readonly Action<IntPtr, double[]> NativeReadRotatedRect = App.Drawing.NativeCalls.imgproc_Imgproc_minAreaRect_10;
    internal static readonly Action<IntPtr, double[]> NativeReadRotatedRectAlt = App.Drawing.NativeCalls.imgproc_Imgproc_fitEllipse_10;
    internal static readonly Action<IntPtr, double[]> NativeReadRotatedRectSecond = App.Drawing.NativeCalls.imgproc_Imgproc_fitEllipseAMS_10;
    internal static readonly Action<IntPtr, double[]> NativeReadRotatedRectThird = App.Drawing.NativeCalls.imgproc_Imgproc_fitEllipseDirect_10;
    internal static readonly Func<IntPtr, IntPtr, int, double, double> NativeSum = App.Drawing.NativeCalls.imgproc_Imgproc_matchShapes_10;
    internal static readonly Func<IntPtr, byte, double> NativeThreshold = (p0, p1) => App.Drawing.NativeCalls.imgproc_Imgproc_arcLength_10(p0, p1 != 0);
    internal static readonly Action<IntPtr, IntPtr, IntPtr> NativeTriple = App.Drawing.NativeCalls.imgproc_Imgproc_convexityDefects_10;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, int, int, double, double> NativeUploadPoints = App.Drawing.NativeCalls.imgproc_Imgproc_findContours_10;
    /// <summary>
    /// Five doubles describe one rotated rect, and the result goes to the Mat behind the IntPtr.
    /// </summary>
    internal static readonly Action<double, double, double, double, double, IntPtr> NativeWriteRotatedRect = App.Drawing.NativeCalls.imgproc_Imgproc_boxPoints_10;
    internal static readonly Action<IntPtr, IntPtr, double, double, int> pkw = App.Drawing.NativeCalls.imgproc_Imgproc_HoughLinesWithAccumulator_14;
    /// <summary>
    /// The int[] and double[] are output buffers filled by native. Callers allocate them before the
    /// call.
    /// </summary>
    internal static readonly Action<string, int, double, int, int[], double[]> qsv = App.Drawing.NativeCalls.imgproc_Imgproc_n_1getTextSize;
    internal static readonly Action<IntPtr, IntPtr, double, double, int, double> sbf = App.Drawing.NativeCalls.imgproc_Imgproc_HoughLinesWithAccumulator_13;
}
