using System;

/// <summary>
/// Proxy members used only in src/XFeatures2D.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// Across the parts of this partial class the order of static field initializers is
    /// unspecified, so no initializer may read a field declared in another part.
    /// </summary>
    internal static readonly Func<IntPtr, float> pjy = XFeatures2D.VggDescriptor.NativeGetSigma;
    internal static readonly Func<IntPtr, IntPtr, IntPtr, float> pnj = XFeatures2D.PctSignaturesSqfd.NativeComputeDistance;
    internal static readonly Func<IntPtr, bool> ppv = XFeatures2D.VggDescriptor.NativeGetUseScaleOrientation;
    /// <summary>
    /// The StarDetector creates differ only in how many leading ints they take, one to five, each
    /// its own entry point.
    /// </summary>
    internal static readonly Func<int, int, int, int, IntPtr> prw = XFeatures2D.StarDetector.NativeCreateWithFourParams;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> pwg = XFeatures2D.PctSignaturesSqfd.NativeComputeDistances;
    internal static readonly Func<int, int, int, int, int, IntPtr> qaj = XFeatures2D.StarDetector.NativeCreateWithAllParams;
    internal static readonly Action<IntPtr, float> qaq = XFeatures2D.VggDescriptor.NativeSetScaleFactor;
    internal static readonly Func<IntPtr, bool> qkv = XFeatures2D.VggDescriptor.NativeGetUseNormalizeDescriptor;
    internal static readonly Func<int, IntPtr> qlt = XFeatures2D.VggDescriptor.NativeCreateWithOneParam;
    /// <summary>
    /// Flags come in as bytes and become bool through != 0: 0 is false and any other byte, 1 or 255
    /// alike, is true.
    /// </summary>
    internal static readonly Func<int, float, byte, byte, float, IntPtr> qob = (p0, p1, p2, p3, p4) => XFeatures2D.VggDescriptor.NativeCreateWithScale(p0, p1, p2 != 0, p3 != 0, p4);
    internal static readonly Func<IntPtr> qxy = XFeatures2D.VggDescriptor.NativeCreateDefault;
    internal static readonly Action<IntPtr> rbp = XFeatures2D.PctSignaturesSqfd.NativeDelete;
    internal static readonly Func<IntPtr> rfw = XFeatures2D.TbmrDetector.NativeCreateDefault;
    internal static readonly Action<IntPtr, int> rhk = XFeatures2D.TbmrDetector.NativeSetNScales;
    internal static readonly Func<int, int, int, IntPtr> rlr = XFeatures2D.StarDetector.NativeCreateWithThreeParams;
    internal static readonly Func<int, float, IntPtr> saf = XFeatures2D.TbmrDetector.NativeCreateWithTwoParams;
    internal static readonly Func<int, IntPtr> sdz = XFeatures2D.StarDetector.NativeCreateWithOneParam;
    internal static readonly Func<IntPtr, float> sfh = XFeatures2D.VggDescriptor.NativeGetScaleFactor;
    /// <summary>
    /// Only the third argument is a flag; the int and float pass through unchanged.
    /// </summary>
    internal static readonly Func<int, float, byte, IntPtr> sfm = (p0, p1, p2) => XFeatures2D.VggDescriptor.NativeCreateWithSigma(p0, p1, p2 != 0);
    internal static readonly Func<IntPtr, int> sfp = XFeatures2D.TbmrDetector.NativeGetMinArea;
    internal static readonly Func<int, float, float, int, IntPtr> sgt = XFeatures2D.TbmrDetector.NativeCreateWithAllParams;
    internal static readonly Func<int, IntPtr> smp = XFeatures2D.PctSignaturesSqfd.NativeCreateWithSampleCount;
    internal static readonly Func<int, float, IntPtr> taw = XFeatures2D.VggDescriptor.NativeCreateWithTwoParams;
    internal static readonly Action<IntPtr> tbp = XFeatures2D.VggDescriptor.NativeDelete;
    internal static readonly Func<IntPtr, bool> tcl = XFeatures2D.VggDescriptor.NativeGetUseNormalizeImage;
    internal static readonly Func<IntPtr> teh = XFeatures2D.StarDetector.NativeCreateDefault;
    internal static readonly Func<int, int, float, IntPtr> tfc = XFeatures2D.PctSignaturesSqfd.NativeCreateWithAlpha;
    internal static readonly Func<IntPtr> tjb = XFeatures2D.PctSignaturesSqfd.NativeCreateDefault;
    internal static readonly Func<IntPtr, float> tmm = XFeatures2D.TbmrDetector.NativeGetMaxAreaRelative;
    internal static readonly Func<int, int, IntPtr> tub = XFeatures2D.StarDetector.NativeCreateWithTwoParams;
    /// <summary>
    /// Setters use the same byte convention: passing 2 sets the flag just as 1 does.
    /// </summary>
    internal static readonly Action<IntPtr, byte> txf = (p0, p1) => XFeatures2D.VggDescriptor.NativeSetUseNormalizeImage(p0, p1 != 0);
    internal static readonly Action<IntPtr, float> txs = XFeatures2D.VggDescriptor.NativeSetSigma;
    internal static readonly Action<IntPtr, byte> ucz = (p0, p1) => XFeatures2D.VggDescriptor.NativeSetUseScaleOrientation(p0, p1 != 0);
    internal static readonly Func<int, float, float, IntPtr> ufx = XFeatures2D.TbmrDetector.NativeCreateWithThreeParams;
    internal static readonly Action<IntPtr, float> uhh = XFeatures2D.TbmrDetector.NativeSetMaxAreaRelative;
    internal static readonly Action<IntPtr, float> uii = XFeatures2D.TbmrDetector.NativeSetScaleFactor;
    internal static readonly Func<IntPtr, float> uot = XFeatures2D.TbmrDetector.NativeGetScaleFactor;
    internal static readonly Action<IntPtr, byte> viz = (p0, p1) => XFeatures2D.VggDescriptor.NativeSetUseNormalizeDescriptor(p0, p1 != 0);
    internal static readonly Action<IntPtr, int> vrh = XFeatures2D.TbmrDetector.NativeSetMinArea;
    internal static readonly Action<IntPtr> vrx = XFeatures2D.TbmrDetector.NativeDelete;
    /// <summary>
    /// The flags are the third, fourth and sixth arguments; the fifth is a float and keeps its
    /// value.
    /// </summary>
    internal static readonly Func<int, float, byte, byte, float, byte, IntPtr> vuq = (p0, p1, p2, p3, p4, p5) => XFeatures2D.VggDescriptor.NativeCreateWithAllParams(p0, p1, p2 != 0, p3 != 0, p4, p5 != 0);
    internal static readonly Func<int, IntPtr> vyv = XFeatures2D.TbmrDetector.NativeCreateWithOneParam;
    /// <summary>
    /// Same as the five-argument form without its final float.
    /// </summary>
    internal static readonly Func<int, float, byte, byte, IntPtr> wdd = (p0, p1, p2, p3) => XFeatures2D.VggDescriptor.NativeCreateWithNormalize(p0, p1, p2 != 0, p3 != 0);
    internal static readonly Func<int, int, IntPtr> wdz = XFeatures2D.PctSignaturesSqfd.NativeCreateWithDimensions;
    internal static readonly Func<IntPtr, int> wkg = XFeatures2D.TbmrDetector.NativeGetNScales;
    internal static readonly Action<IntPtr> wly = XFeatures2D.StarDetector.NativeDelete;

    // Managed proxies: wrapper factories.
    internal static readonly Func<IntPtr, XFeatures2D.PctSignaturesSqfd> wjx = XFeatures2D.PctSignaturesSqfd.FromPointer;
    internal static readonly Func<IntPtr, XFeatures2D.StarDetector> vvo = XFeatures2D.StarDetector.FromPointer5;
    internal static readonly Func<IntPtr, XFeatures2D.TbmrDetector> sfy = XFeatures2D.TbmrDetector.FromPointer6;
    internal static readonly Func<IntPtr, XFeatures2D.VggDescriptor> uhu = XFeatures2D.VggDescriptor.FromPointer7;
    internal static readonly Func<IntPtr, Interop.PointMatrix> PointMatrixFromPointer = Interop.PointMatrix.FromHandle;
    internal static readonly Func<IntPtr, Interop.IntVector> IntVectorFromPointer = Interop.IntVector.FromHandle;
}
