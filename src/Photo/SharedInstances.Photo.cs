using System;
using System.Collections.Generic;

/// <summary>
/// Proxy members used only in src/Photo.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// Returns the pointer unchanged, or throws when it is zero.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr> EnsureNativePointer = Disposables.DisposableBase.ValidateHandle;
    /// <summary>
    /// Packs the handles of a Mat list into one Mat for a native call.
    /// </summary>
    internal static readonly Func<List<Interop.Mat>, Interop.Mat> MatFromList = MatConversion.MatConverter.CreateMatFromMatHandles;

    // Wrapper factories.
    internal static readonly Func<IntPtr, Photo.Tonemap> TonemapFromPointer = Photo.Tonemap.FromPointer;
    /// <summary>
    /// The numbered factory names are kept as they stand; each wraps an existing native pointer in
    /// its wrapper type.
    /// </summary>
    internal static readonly Func<IntPtr, Photo.TonemapDrago> TonemapDragoFromPointer = Photo.TonemapDrago.FromPointer22;
    internal static readonly Func<IntPtr, Photo.TonemapMantiuk> TonemapMantiukFromPointer = Photo.TonemapMantiuk.FromPointer23;
    internal static readonly Func<IntPtr, Photo.TonemapReinhard> TonemapReinhardFromPointer = Photo.TonemapReinhard.FromPointer24;
    internal static readonly Func<IntPtr, Photo.AlignMtb> AlignMtbFromPointer = Photo.AlignMtb.Wrap6;
    internal static readonly Func<IntPtr, Photo.CalibrateDebevec> CalibrateDebevecFromPointer = Photo.CalibrateDebevec.Wrap7;
    internal static readonly Func<IntPtr, Photo.CalibrateRobertson> CalibrateRobertsonFromPointer = Photo.CalibrateRobertson.Wrap8;
    internal static readonly Func<IntPtr, Photo.MergeDebevec> MergeDebevecFromPointer = Photo.MergeDebevec.Wrap9;
    internal static readonly Func<IntPtr, Photo.MertensMerge> MertensMergeFromPointer = Photo.MertensMerge.FromAddress;
    internal static readonly Func<IntPtr, Photo.RobertsonMerge> RobertsonMergeFromPointer = Photo.RobertsonMerge.FromAddress;

    /// <summary>
    /// The two doubles are passed straight to NativeShiftMat with no conversion.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, IntPtr, double, double> pkh = Photo.AlignMtb.NativeShiftMat;
    internal static readonly Func<IntPtr, float> ppp = Photo.CalibrateDebevec.NativeGetLambda;
    internal static readonly Func<IntPtr, int> qaw = Photo.AlignMtb.NativeGetExcludeRange;
    /// <summary>
    /// Deletes are bound for the base types AlignExposures, CalibrateCrf and MergeExposures as well
    /// as for the concrete classes. Each pointer must be freed through exactly one of them.
    /// </summary>
    internal static readonly Action<IntPtr> qcr = Photo.AlignExposures.NativeDelete;
    internal static readonly Func<IntPtr, int> qeh = Photo.AlignMtb.NativeGetMaxBits;
    internal static readonly Func<IntPtr, IntPtr> qkl = Photo.CalibrateRobertson.NativeGetRadiance;
    internal static readonly Action<IntPtr, int> qnw = Photo.AlignMtb.NativeSetExcludeRange;
    /// <summary>
    /// Setters take a byte and map any nonzero value to true, while the getters rpy and ulg return
    /// bool directly.
    /// </summary>
    internal static readonly Action<IntPtr, byte> qou = (p0, p1) => Photo.CalibrateDebevec.NativeSetRandom(p0, p1 != 0);
    internal static readonly Func<IntPtr, int> qrk = Photo.CalibrateRobertson.NativeGetMaxIter;
    internal static readonly Action<IntPtr> qtt = Photo.CalibrateDebevec.NativeDelete;
    internal static readonly Action<IntPtr, int> rao = Photo.AlignMtb.NativeSetMaxBits;
    internal static readonly Func<IntPtr, bool> rpy = Photo.AlignMtb.NativeGetCut;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> rrk = Photo.MergeExposures.NativeProcess;
    internal static readonly Action<IntPtr> rxd = Photo.CalibrateCrf.NativeDelete;
    internal static readonly Action<IntPtr> rzr = Photo.MergeExposures.NativeDelete;
    internal static readonly Func<IntPtr, float> suh = Photo.CalibrateRobertson.NativeGetThreshold;
    /// <summary>
    /// Same byte-to-bool step as qou: 1 and 255 both set true.
    /// </summary>
    internal static readonly Action<IntPtr, byte> svy = (p0, p1) => Photo.AlignMtb.NativeSetCut(p0, p1 != 0);
    internal static readonly Action<IntPtr, float> tfd = Photo.CalibrateDebevec.NativeSetLambda;
    /// <summary>
    /// tlb is the process overload with one pointer fewer than upz.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> tlb = Photo.MergeDebevec.NativeProcessWithResponse;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> tqw = Photo.CalibrateCrf.NativeProcess;
    internal static readonly Action<IntPtr, int> tri = Photo.CalibrateDebevec.NativeSetSamples;
    internal static readonly Action<IntPtr> ugj = Photo.MergeDebevec.NativeDelete;
    internal static readonly Action<IntPtr, float> uhc = Photo.CalibrateRobertson.NativeSetThreshold;
    internal static readonly Func<IntPtr, bool> ulg = Photo.CalibrateDebevec.NativeGetRandom;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> upz = Photo.MergeDebevec.NativeProcess;
    internal static readonly Action<IntPtr> uqe = Photo.AlignMtb.NativeDelete;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> urv = Photo.AlignMtb.NativeComputeBitmaps;
    internal static readonly Action<IntPtr, IntPtr, IntPtr> uzx = Photo.AlignMtb.NativeProcessLists;
    internal static readonly Action<IntPtr, int> vbi = Photo.CalibrateRobertson.NativeSetMaxIter;
    /// <summary>
    /// vcg fills no return value; its results come only through the double[] passed in, so the
    /// caller supplies the array.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, IntPtr, double[]> vcg = Photo.AlignMtb.NativeCalculateShift;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> vne = Photo.AlignMtb.NativeProcess;
    internal static readonly Action<IntPtr> vtg = Photo.CalibrateRobertson.NativeDelete;
    internal static readonly Func<IntPtr, int> waz = Photo.CalibrateDebevec.NativeGetSamples;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> wbc = Photo.AlignExposures.NativeProcess;
}
