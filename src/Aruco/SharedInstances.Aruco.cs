using System;

/// <summary>
/// Proxy members used only in src/Aruco.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// pqw wraps an existing handle, and sle takes no arguments and returns a handle. Every other
    /// field here takes a handle and reads or writes one setting.
    /// </summary>
    internal static readonly Func<IntPtr, Aruco.DetectorParameters> pqw = Aruco.DetectorParameters.FromNative;

    /// <summary>
    /// Each delegate type has to match its target exactly: float for the AprilTag settings, double
    /// for the rate settings, and int for counts and sizes. A type mismatch is a compile error, not
    /// a silent conversion.
    /// </summary>
    internal static readonly Func<IntPtr, float> pms = Aruco.DetectorParameters.NativeGetAprilTagQuadSigma;
    /// <summary>
    /// The getter and setter of one setting are not kept together; for example, pnz sets
    /// MaxMarkerPerimeterRate while trh reads it.
    /// </summary>
    internal static readonly Action<IntPtr, double> pnz = Aruco.DetectorParameters.NativeSetMaxMarkerPerimeterRate;
    internal static readonly Func<IntPtr, float> ppf = Aruco.DetectorParameters.NativeGetAprilTagMaxLineFitMse;
    internal static readonly Func<IntPtr, int> ppo = Aruco.DetectorParameters.NativeGetCornerRefinementMaxIterations;
    /// <summary>
    /// The adaptive threshold window min, max and step are set through ppy, rzm and wkn and read
    /// through skl, uzd and uad.
    /// </summary>
    internal static readonly Action<IntPtr, int> ppy = Aruco.DetectorParameters.NativeSetAdaptiveThreshWinSizeMin;
    internal static readonly Action<IntPtr, int> psw = Aruco.DetectorParameters.NativeSetMinDistanceToBorder;
    internal static readonly Action<IntPtr, float> puo = Aruco.DetectorParameters.NativeSetMinMarkerLengthRatioOriginalImg;
    internal static readonly Action<IntPtr, double> pva = Aruco.DetectorParameters.NativeSetErrorCorrectionRate;
    internal static readonly Action<IntPtr, int> qbq = Aruco.DetectorParameters.NativeSetMinSideLengthCanonicalImg;
    internal static readonly Action<IntPtr, double> qem = Aruco.DetectorParameters.NativeSetMinCornerDistanceRate;
    internal static readonly Func<IntPtr, float> qft = Aruco.DetectorParameters.NativeGetAprilTagQuadDecimate;
    internal static readonly Func<IntPtr, float> qjx = Aruco.DetectorParameters.NativeGetMinMarkerLengthRatioOriginalImg;
    /// <summary>
    /// qln and qpe carry the corner refinement method as a plain int.
    /// </summary>
    internal static readonly Func<IntPtr, int> qln = Aruco.DetectorParameters.NativeGetCornerRefinementMethod;
    internal static readonly Action<IntPtr, int> qpe = Aruco.DetectorParameters.NativeSetCornerRefinementMethod;
    internal static readonly Func<IntPtr, double> rcn = Aruco.DetectorParameters.NativeGetMinMarkerDistanceRate;
    internal static readonly Func<IntPtr, float> rcx = Aruco.DetectorParameters.NativeGetAprilTagCriticalRad;
    internal static readonly Func<IntPtr, int> rej = Aruco.DetectorParameters.NativeGetPerspectiveRemovePixelPerCell;
    /// <summary>
    /// The flag arrives as a byte and any non-zero value counts as true, so 1 and 2 both set it and
    /// only 0 clears it.
    /// </summary>
    internal static readonly Action<IntPtr, byte> rgd = (p0, p1) => Aruco.DetectorParameters.NativeSetDetectInvertedMarker(p0, p1 != 0);
    internal static readonly Action<IntPtr, int> rik = Aruco.DetectorParameters.NativeSetAprilTagMaxNmaxima;
    /// <summary>
    /// This follows the same byte-to-bool rule as rgd.
    /// </summary>
    internal static readonly Action<IntPtr, byte> rnl = (p0, p1) => Aruco.DetectorParameters.NativeSetUseAruco3Detection(p0, p1 != 0);
    internal static readonly Action<IntPtr> rpu = Aruco.DetectorParameters.NativeDelete;
    internal static readonly Action<IntPtr, int> rwv = Aruco.DetectorParameters.NativeSetAprilTagMinWhiteBlackDiff;
    internal static readonly Action<IntPtr, int> ryc = Aruco.DetectorParameters.NativeSetMarkerBorderBits;
    internal static readonly Action<IntPtr, int> rzm = Aruco.DetectorParameters.NativeSetAdaptiveThreshWinSizeMax;
    /// <summary>
    /// The getters return bool directly; only the setters go through a byte.
    /// </summary>
    internal static readonly Func<IntPtr, bool> sdf = Aruco.DetectorParameters.NativeGetUseAruco3Detection;
    internal static readonly Func<IntPtr, double> sjp = Aruco.DetectorParameters.NativeGetCornerRefinementMinAccuracy;
    internal static readonly Func<IntPtr, double> ski = Aruco.DetectorParameters.NativeGetMinOtsuStdDev;
    internal static readonly Func<IntPtr, int> skl = Aruco.DetectorParameters.NativeGetAdaptiveThreshWinSizeMin;
    internal static readonly Func<IntPtr> sle = Aruco.DetectorParameters.NativeCreate;
    internal static readonly Action<IntPtr, double> sun = Aruco.DetectorParameters.NativeSetMinMarkerDistanceRate;
    internal static readonly Func<IntPtr, double> the = Aruco.DetectorParameters.NativeGetAdaptiveThreshConstant;
    internal static readonly Func<IntPtr, double> tjl = Aruco.DetectorParameters.NativeGetMinMarkerPerimeterRate;
    internal static readonly Action<IntPtr, int> tlv = Aruco.DetectorParameters.NativeSetPerspectiveRemovePixelPerCell;
    internal static readonly Action<IntPtr, float> tmz = Aruco.DetectorParameters.NativeSetAprilTagCriticalRad;
    internal static readonly Func<IntPtr, int> tob = Aruco.DetectorParameters.NativeGetAprilTagMinClusterPixels;
    internal static readonly Func<IntPtr, double> trh = Aruco.DetectorParameters.NativeGetMaxMarkerPerimeterRate;
    internal static readonly Func<IntPtr, double> tsg = Aruco.DetectorParameters.NativeGetErrorCorrectionRate;
    internal static readonly Func<IntPtr, int> tts = Aruco.DetectorParameters.NativeGetMinDistanceToBorder;
    internal static readonly Func<IntPtr, int> tvx = Aruco.DetectorParameters.NativeGetAprilTagDeglitch;
    internal static readonly Func<IntPtr, double> tyt = Aruco.DetectorParameters.NativeGetMaxErroneousBitsInBorderRate;
    internal static readonly Func<IntPtr, int> uad = Aruco.DetectorParameters.NativeGetAdaptiveThreshWinSizeStep;
    internal static readonly Action<IntPtr, float> uce = Aruco.DetectorParameters.NativeSetAprilTagQuadDecimate;
    internal static readonly Action<IntPtr, float> ucy = Aruco.DetectorParameters.NativeSetAprilTagMaxLineFitMse;
    internal static readonly Action<IntPtr, int> ufl = Aruco.DetectorParameters.NativeSetCornerRefinementMaxIterations;
    internal static readonly Action<IntPtr, int> uhe = Aruco.DetectorParameters.NativeSetAprilTagDeglitch;
    internal static readonly Func<IntPtr, int> uic = Aruco.DetectorParameters.NativeGetMarkerBorderBits;
    internal static readonly Action<IntPtr, double> upg = Aruco.DetectorParameters.NativeSetMinMarkerPerimeterRate;
    internal static readonly Action<IntPtr, double> uvw = Aruco.DetectorParameters.NativeSetMaxErroneousBitsInBorderRate;
    internal static readonly Func<IntPtr, int> uzd = Aruco.DetectorParameters.NativeGetAdaptiveThreshWinSizeMax;
    internal static readonly Action<IntPtr, int> uzz = Aruco.DetectorParameters.NativeSetAprilTagMinClusterPixels;
    internal static readonly Action<IntPtr, double> vdv = Aruco.DetectorParameters.NativeSetPerspectiveRemoveIgnoredMarginPerCell;
    internal static readonly Func<IntPtr, bool> vgt = Aruco.DetectorParameters.NativeGetDetectInvertedMarker;
    internal static readonly Func<IntPtr, double> vho = Aruco.DetectorParameters.NativeGetMinCornerDistanceRate;
    internal static readonly Func<IntPtr, int> vkb = Aruco.DetectorParameters.NativeGetAprilTagMinWhiteBlackDiff;
    internal static readonly Func<IntPtr, double> vng = Aruco.DetectorParameters.NativeGetPolygonalApproxAccuracyRate;
    internal static readonly Action<IntPtr, float> vpl = Aruco.DetectorParameters.NativeSetAprilTagQuadSigma;
    internal static readonly Action<IntPtr, double> vpq = Aruco.DetectorParameters.NativeSetAdaptiveThreshConstant;
    internal static readonly Func<IntPtr, double> vyp = Aruco.DetectorParameters.NativeGetPerspectiveRemoveIgnoredMarginPerCell;
    internal static readonly Action<IntPtr, int> vzb = Aruco.DetectorParameters.NativeSetCornerRefinementWinSize;
    internal static readonly Action<IntPtr, double> wec = Aruco.DetectorParameters.NativeSetCornerRefinementMinAccuracy;
    internal static readonly Action<IntPtr, double> wfq = Aruco.DetectorParameters.NativeSetMinOtsuStdDev;
    internal static readonly Func<IntPtr, int> wgj = Aruco.DetectorParameters.NativeGetAprilTagMaxNmaxima;
    internal static readonly Func<IntPtr, int> whn = Aruco.DetectorParameters.NativeGetMinSideLengthCanonicalImg;
    internal static readonly Action<IntPtr, double> wjc = Aruco.DetectorParameters.NativeSetPolygonalApproxAccuracyRate;
    internal static readonly Action<IntPtr, int> wkn = Aruco.DetectorParameters.NativeSetAdaptiveThreshWinSizeStep;
    internal static readonly Func<IntPtr, int> wlw = Aruco.DetectorParameters.NativeGetCornerRefinementWinSize;
}
