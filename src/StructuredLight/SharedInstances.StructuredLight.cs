using System;

/// <summary>
/// Proxy members used only in src/StructuredLight.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// Each field binds one extern by method group, so a change to an extern's signature breaks the
    /// matching field at compile time rather than at run time.
    /// </summary>
    internal static readonly Func<int, int, IntPtr> GrayCodePatternCreate = StructuredLight.GrayCodePattern.NativeCreate;
    internal static readonly Action<IntPtr, IntPtr, IntPtr> GrayCodePatternGetImagesForShadowMasks = StructuredLight.GrayCodePattern.NativeGetImagesForShadowMasks;
    internal static readonly Func<IntPtr, long> GrayCodePatternGetNumberOfPatternImages = StructuredLight.GrayCodePattern.NativeGetNumberOfPatternImages;
    internal static readonly Action<IntPtr, long> GrayCodePatternSetBlackThreshold = StructuredLight.GrayCodePattern.NativeSetBlackThreshold;
    internal static readonly Action<IntPtr, long> GrayCodePatternSetWhiteThreshold = StructuredLight.GrayCodePattern.NativeSetWhiteThreshold;
    /// <summary>
    /// The public constructor passes this result through RequireHandle before storing it.
    /// </summary>
    internal static readonly Func<IntPtr> ParamsCreate = StructuredLight.SinusoidalPatternParams.NativeCreate;
    /// <summary>
    /// Dispose calls this only for a nonzero handle and then zeroes the handle, so one wrapper
    /// frees its block at most once.
    /// </summary>
    internal static readonly Action<IntPtr> ParamsDelete = StructuredLight.SinusoidalPatternParams.NativeDelete;
    internal static readonly Func<IntPtr, int> ParamsGetHeight = StructuredLight.SinusoidalPatternParams.NativeGetHeight;
    /// <summary>
    /// The bool arrives through U1 marshalling, one byte per value; the delegate type hides that.
    /// </summary>
    internal static readonly Func<IntPtr, bool> ParamsGetHorizontal = StructuredLight.SinusoidalPatternParams.NativeGetHorizontal;
    internal static readonly Func<IntPtr, bool> ParamsGetMarkersEnabled = StructuredLight.SinusoidalPatternParams.NativeGetMarkersEnabled;
    internal static readonly Func<IntPtr, int> ParamsGetMethodId = StructuredLight.SinusoidalPatternParams.NativeGetMethodId;
    internal static readonly Func<IntPtr, int> ParamsGetNbrOfPeriods = StructuredLight.SinusoidalPatternParams.NativeGetNbrOfPeriods;
    internal static readonly Func<IntPtr, int> ParamsGetNbrOfPixelsBetweenMarkers = StructuredLight.SinusoidalPatternParams.NativeGetNbrOfPixelsBetweenMarkers;
    internal static readonly Func<IntPtr, float> ParamsGetShiftValue = StructuredLight.SinusoidalPatternParams.NativeGetShiftValue;
    internal static readonly Func<IntPtr, int> ParamsGetWidth = StructuredLight.SinusoidalPatternParams.NativeGetWidth;
    internal static readonly Action<IntPtr, int> ParamsSetHeight = StructuredLight.SinusoidalPatternParams.NativeSetHeight;
    internal static readonly Action<IntPtr, bool> ParamsSetHorizontal = StructuredLight.SinusoidalPatternParams.NativeSetHorizontal;
    internal static readonly Action<IntPtr, bool> ParamsSetMarkersEnabled = StructuredLight.SinusoidalPatternParams.NativeSetMarkersEnabled;
    internal static readonly Action<IntPtr, int> ParamsSetMethodId = StructuredLight.SinusoidalPatternParams.NativeSetMethodId;
    internal static readonly Action<IntPtr, int> ParamsSetNbrOfPeriods = StructuredLight.SinusoidalPatternParams.NativeSetNbrOfPeriods;
    internal static readonly Action<IntPtr, int> ParamsSetNbrOfPixelsBetweenMarkers = StructuredLight.SinusoidalPatternParams.NativeSetNbrOfPixelsBetweenMarkers;
    internal static readonly Action<IntPtr, float> ParamsSetShiftValue = StructuredLight.SinusoidalPatternParams.NativeSetShiftValue;
    internal static readonly Action<IntPtr, int> ParamsSetWidth = StructuredLight.SinusoidalPatternParams.NativeSetWidth;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> SinusoidalPatternComputeDataModulationTerm = StructuredLight.SinusoidalPattern.NativeComputeDataModulationTerm;
    internal static readonly Action<IntPtr, IntPtr, IntPtr> SinusoidalPatternComputePhaseMap = StructuredLight.SinusoidalPattern.NativeComputePhaseMap;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> SinusoidalPatternComputePhaseMapFull = StructuredLight.SinusoidalPattern.NativeComputePhaseMapFull;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> SinusoidalPatternComputePhaseMapMasked = StructuredLight.SinusoidalPattern.NativeComputePhaseMapMasked;
    internal static readonly Func<IntPtr> SinusoidalPatternCreate = StructuredLight.SinusoidalPattern.NativeCreate;
    internal static readonly Func<IntPtr, IntPtr> SinusoidalPatternCreateWithParams = StructuredLight.SinusoidalPattern.NativeCreateWithParams;
    internal static readonly Action<IntPtr> SinusoidalPatternDelete = StructuredLight.SinusoidalPattern.NativeDelete;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> SinusoidalPatternFindProCamMatches = StructuredLight.SinusoidalPattern.NativeFindProCamMatches;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, double, double> SinusoidalPatternUnwrapPhaseMap = StructuredLight.SinusoidalPattern.NativeUnwrapPhaseMap;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, double, double, IntPtr> SinusoidalPatternUnwrapPhaseMapMasked = StructuredLight.SinusoidalPattern.NativeUnwrapPhaseMapMasked;
    internal static readonly Action<IntPtr> StructuredLightPatternDelete = StructuredLight.StructuredLightPattern.NativeDelete;
    internal static readonly Func<IntPtr, IntPtr, bool> StructuredLightPatternGenerate = StructuredLight.StructuredLightPattern.NativeGenerate;

    internal static readonly Func<IntPtr, StructuredLight.GrayCodePattern> GrayCodePatternFromHandle = StructuredLight.GrayCodePattern.FromHandle9;
    internal static readonly Func<IntPtr, StructuredLight.SinusoidalPattern> SinusoidalPatternFromHandle = StructuredLight.SinusoidalPattern.FromHandle10;
    /// <summary>
    /// GetHandle does no disposed check, so after a Dispose that freed the block this gives a zero
    /// handle rather than throwing.
    /// </summary>
    internal static readonly Func<StructuredLight.SinusoidalPatternParams, IntPtr> ParamsGetHandle = p => p.GetHandle();
}
