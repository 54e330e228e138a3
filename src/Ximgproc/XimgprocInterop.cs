/*
 * Wraps native ximgproc image-processing routines as static C# methods. The DllImport declarations
 * bind entry points linked into the process itself through "__Internal". Each public method takes
 * managed Mat and algorithm objects, runs SharedInstances.ThrowIfDisposed on every non-null one,
 * pulls out native handles (the css member of a Mat, SharedInstances.slt for other objects) and
 * passes them with plain numbers to one SharedInstances member. Filters write into a
 * caller-supplied output Mat. Factories pass the returned nint through SharedInstances.qml and
 * then to a per-type SharedInstances method that yields the typed wrapper. The class keeps no
 * state of its own, so calls need no set order.
 */
namespace Ximgproc;
/// <summary>
/// Holds two layers: private-to-assembly extern bindings whose names repeat their native symbols,
/// and public static methods that validate managed arguments and call SharedInstances. Nothing here
/// is instance state, so the class is only ever used through its static members.
/// </summary>
public class XimgprocInterop
{
    /// <summary>
    /// "__Internal" makes the runtime look the symbol up in the running executable rather than in a
    /// separately loaded library. The EntryPoint string, not the C# method name, decides which
    /// symbol is bound, so renaming the method is harmless while editing the string changes the
    /// binding. Mat and object handles travel as nint, which is pointer-sized on both 32-bit and
    /// 64-bit builds.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_niBlackThreshold_10")]
    internal static extern void ximgproc_Ximgproc_niBlackThreshold_10(nint src, nint dst, double maxValue, int type, int blockSize, double k, int binarizationMethod, double r);
    /// <summary>
    /// The numeric suffix counts down the trailing parameters: _10 takes everything up to r, _11
    /// stops at binarizationMethod and _12 stops at k. The native side decides what the missing
    /// arguments become; nothing in this declaration supplies a value for them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_niBlackThreshold_11")]
    internal static extern void ximgproc_Ximgproc_niBlackThreshold_11(nint src, nint dst, double maxValue, int type, int blockSize, double k, int binarizationMethod);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_niBlackThreshold_12")]
    internal static extern void ximgproc_Ximgproc_niBlackThreshold_12(nint src, nint dst, double maxValue, int type, int blockSize, double k);
    /// <summary>
    /// The thinning pair follows the same scheme: _10 passes thinningType explicitly, _11 passes
    /// only the two image handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_thinning_10")]
    internal static extern void ximgproc_Ximgproc_thinning_10(nint src, nint dst, int thinningType);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_thinning_11")]
    internal static extern void ximgproc_Ximgproc_thinning_11(nint src, nint dst);
    /// <summary>
    /// alpha and k are declared float, not double. Because the native signature is matched by
    /// position and width, changing either to double would shift every later argument on the native
    /// stack or registers without any compile error.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_anisotropicDiffusion_10")]
    internal static extern void ximgproc_Ximgproc_anisotropicDiffusion_10(nint src, nint dst, float alpha, float k, int iterations);
    /// <summary>
    /// The quaternion declarations pass only handles. Source and destination are told apart purely
    /// by argument position, since every handle is an untyped nint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createQuaternionImage_10")]
    internal static extern void ximgproc_Ximgproc_createQuaternionImage_10(nint image, nint quaternionImage);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_qconj_10")]
    internal static extern void ximgproc_Ximgproc_qconj_10(nint quaternionImage, nint conjugateImage);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_qunitary_10")]
    internal static extern void ximgproc_Ximgproc_qunitary_10(nint quaternionImage, nint unitaryImage);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_qmultiply_10")]
    internal static extern void ximgproc_Ximgproc_qmultiply_10(nint src1, nint src2, nint dst);
    /// <summary>
    /// MarshalAs U1 sends sideLeft as a single byte holding 0 or 1. Without it the default bool
    /// marshaling uses a four-byte value, which would not match a one-byte native parameter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_qdft_10")]
    internal static extern void ximgproc_Ximgproc_qdft_10(nint image, nint quaternionImage, int flags, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool sideLeft);
    /// <summary>
    /// Three handles in the order image, template, result; a swap here would still compile because
    /// all three share the nint type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_colorMatchTemplate_10")]
    internal static extern void ximgproc_Ximgproc_colorMatchTemplate_10(nint image, nint template, nint result);
    /// <summary>
    /// GradientDericheY and GradientDericheX share one signature, so only the EntryPoint string
    /// keeps the two directions apart.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_GradientDericheY_10")]
    internal static extern void ximgproc_Ximgproc_GradientDericheY_10(nint op, nint dst, double alpha, double omega);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_GradientDericheX_10")]
    internal static extern void ximgproc_Ximgproc_GradientDericheX_10(nint op, nint dst, double alpha, double omega);
    /// <summary>
    /// Returns a native handle as nint instead of writing into an output Mat. The managed wrapper
    /// object is built from this value only on the public side of the class.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createDisparityWLSFilter_10")]
    internal static extern nint ximgproc_Ximgproc_createDisparityWLSFilter_10(nint matcherLeft);
    /// <summary>
    /// Takes the left matcher's handle and returns a separate nint for the matcher it creates.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createRightMatcher_10")]
    internal static extern nint ximgproc_Ximgproc_createRightMatcher_10(nint matcherLeft);
    /// <summary>
    /// The only input is a U1-marshaled flag, so this factory needs no existing matcher handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createDisparityWLSFilterGeneric_10")]
    internal static extern nint ximgproc_Ximgproc_createDisparityWLSFilterGeneric_10([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool useConfidence);
    /// <summary>
    /// srcPath uses default string marshaling because no CharSet or MarshalAs is given. The int
    /// return is passed back unchanged by the public ReadGT.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_readGT_10")]
    internal static extern int ximgproc_Ximgproc_readGT_10(string srcPath, nint dst);
    /// <summary>
    /// The region of interest crosses the boundary as four separate ints (x, y, width, height)
    /// rather than as a structure, so no struct layout has to agree between the two sides.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_computeMSE_10")]
    internal static extern double ximgproc_Ximgproc_computeMSE_10(nint groundTruth, nint src, int roiX, int roiY, int roiWidth, int roiHeight);
    /// <summary>
    /// _10 adds threshold after the four ROI ints; _11 ends at roiHeight and leaves threshold to
    /// the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_computeBadPixelPercent_10")]
    internal static extern double ximgproc_Ximgproc_computeBadPixelPercent_10(nint groundTruth, nint src, int roiX, int roiY, int roiWidth, int roiHeight, int threshold);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_computeBadPixelPercent_11")]
    internal static extern double ximgproc_Ximgproc_computeBadPixelPercent_11(nint groundTruth, nint src, int roiX, int roiY, int roiWidth, int roiHeight);
    /// <summary>
    /// The getDisparityVis pair differs only in whether scale is passed explicitly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_getDisparityVis_10")]
    internal static extern void ximgproc_Ximgproc_getDisparityVis_10(nint src, nint dst, double scale);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_getDisparityVis_11")]
    internal static extern void ximgproc_Ximgproc_getDisparityVis_11(nint src, nint dst);
    /// <summary>
    /// This family shows the suffix rule with the most steps. Suffix _1n passes the first 12 − n of
    /// the twelve parameters. _10 passes all twelve from alpha to kappa, _19 passes three (alpha,
    /// beta, eta) and _112 passes none. maxBoxes is the only int among otherwise float parameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_10")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_10(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio, float minBoxArea, float gamma, float kappa);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_11")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_11(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio, float minBoxArea, float gamma);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_12")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_12(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio, float minBoxArea);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_13")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_13(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_14")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_14(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_15")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_15(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold);
    /// <summary>
    /// _16 keeps six parameters: alpha, beta, eta, minScore, maxBoxes, edgeMinMag. This matches 12
    /// − 6.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_16")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_16(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_17")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_17(float alpha, float beta, float eta, float minScore, int maxBoxes);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_18")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_18(float alpha, float beta, float eta, float minScore);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_19")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_19(float alpha, float beta, float eta);
    /// <summary>
    /// Because the suffix is written as _1 followed by the index, _110 is index 10 and not index 1
    /// followed by 0. It takes two parameters, 12 − 10.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_110")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_110(float alpha, float beta);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_111")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_111(float alpha);
    /// <summary>
    /// With index 12 nothing is passed, so every setting comes from the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeBoxes_112")]
    internal static extern nint ximgproc_Ximgproc_createEdgeBoxes_112();
    /// <summary>
    /// diameter is an int and threshold a double; the order must match the native function exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_edgePreservingFilter_10")]
    internal static extern void ximgproc_Ximgproc_edgePreservingFilter_10(nint src, nint dst, int diameter, double threshold);
    /// <summary>
    /// A factory with no inputs; the edge-drawing settings are not given here at all.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeDrawing_10")]
    internal static extern nint ximgproc_Ximgproc_createEdgeDrawing_10();
    /// <summary>
    /// The createDTFilter family takes only the guide plus settings and returns an nint. The
    /// dtFilter family further down takes guide, src and dst together and returns nothing. So one
    /// builds a reusable native object and the other runs in a single call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createDTFilter_10")]
    internal static extern nint ximgproc_Ximgproc_createDTFilter_10(nint guide, double sigmaSpatial, double sigmaColor, int mode, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createDTFilter_11")]
    internal static extern nint ximgproc_Ximgproc_createDTFilter_11(nint guide, double sigmaSpatial, double sigmaColor, int mode);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createDTFilter_12")]
    internal static extern nint ximgproc_Ximgproc_createDTFilter_12(nint guide, double sigmaSpatial, double sigmaColor);
    /// <summary>
    /// Same suffix scheme as the factory: _10 ends with iterations, _11 with mode, _12 with
    /// sigmaColor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_dtFilter_10")]
    internal static extern void ximgproc_Ximgproc_dtFilter_10(nint guide, nint src, nint dst, double sigmaSpatial, double sigmaColor, int mode, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_dtFilter_11")]
    internal static extern void ximgproc_Ximgproc_dtFilter_11(nint guide, nint src, nint dst, double sigmaSpatial, double sigmaColor, int mode);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_dtFilter_12")]
    internal static extern void ximgproc_Ximgproc_dtFilter_12(nint guide, nint src, nint dst, double sigmaSpatial, double sigmaColor);
    /// <summary>
    /// The guided filter factory always needs radius and eps; there is no shorter variant.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createGuidedFilter_10")]
    internal static extern nint ximgproc_Ximgproc_createGuidedFilter_10(nint guide, int radius, double eps);
    /// <summary>
    /// depth is the trailing argument that _11 leaves out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_guidedFilter_10")]
    internal static extern void ximgproc_Ximgproc_guidedFilter_10(nint guide, nint src, nint dst, int radius, double eps, int depth);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_guidedFilter_11")]
    internal static extern void ximgproc_Ximgproc_guidedFilter_11(nint guide, nint src, nint dst, int radius, double eps);
    /// <summary>
    /// The adaptive manifold factory takes no guide handle, unlike the DT and guided filter
    /// factories. adjustOutliers is a U1 byte.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createAMFilter_10")]
    internal static extern nint ximgproc_Ximgproc_createAMFilter_10(double sigmaS, double sigmaR, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool adjustOutliers);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createAMFilter_11")]
    internal static extern nint ximgproc_Ximgproc_createAMFilter_11(double sigmaS, double sigmaR);
    /// <summary>
    /// joint comes before src and dst here. The apply form repeats the factory's sigmaS and sigmaR
    /// and adds the three image handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_amFilter_10")]
    internal static extern void ximgproc_Ximgproc_amFilter_10(nint joint, nint src, nint dst, double sigmaS, double sigmaR, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool adjustOutliers);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_amFilter_11")]
    internal static extern void ximgproc_Ximgproc_amFilter_11(nint joint, nint src, nint dst, double sigmaS, double sigmaR);
    /// <summary>
    /// borderType is the int dropped by _11.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_jointBilateralFilter_10")]
    internal static extern void ximgproc_Ximgproc_jointBilateralFilter_10(nint joint, nint src, nint dst, int diameter, double sigmaColor, double sigmaSpace, int borderType);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_jointBilateralFilter_11")]
    internal static extern void ximgproc_Ximgproc_jointBilateralFilter_11(nint joint, nint src, nint dst, int diameter, double sigmaColor, double sigmaSpace);
    /// <summary>
    /// The bilateral texture family goes down to _14, which passes only the two handles. Each step
    /// drops one parameter from the end: sigmaAverage, then sigmaAlpha, then iterations, then
    /// radius.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_bilateralTextureFilter_10")]
    internal static extern void ximgproc_Ximgproc_bilateralTextureFilter_10(nint src, nint dst, int radius, int iterations, double sigmaAlpha, double sigmaAverage);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_bilateralTextureFilter_11")]
    internal static extern void ximgproc_Ximgproc_bilateralTextureFilter_11(nint src, nint dst, int radius, int iterations, double sigmaAlpha);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_bilateralTextureFilter_12")]
    internal static extern void ximgproc_Ximgproc_bilateralTextureFilter_12(nint src, nint dst, int radius, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_bilateralTextureFilter_13")]
    internal static extern void ximgproc_Ximgproc_bilateralTextureFilter_13(nint src, nint dst, int radius);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_bilateralTextureFilter_14")]
    internal static extern void ximgproc_Ximgproc_bilateralTextureFilter_14(nint src, nint dst);
    /// <summary>
    /// Six arities from _10 (adds borderType) down to _15 (src and dst only). The order of the
    /// numeric arguments is diameter, sigmaColor, sigmaSpace, iterations, borderType.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_rollingGuidanceFilter_10")]
    internal static extern void ximgproc_Ximgproc_rollingGuidanceFilter_10(nint src, nint dst, int diameter, double sigmaColor, double sigmaSpace, int iterations, int borderType);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_rollingGuidanceFilter_11")]
    internal static extern void ximgproc_Ximgproc_rollingGuidanceFilter_11(nint src, nint dst, int diameter, double sigmaColor, double sigmaSpace, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_rollingGuidanceFilter_12")]
    internal static extern void ximgproc_Ximgproc_rollingGuidanceFilter_12(nint src, nint dst, int diameter, double sigmaColor, double sigmaSpace);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_rollingGuidanceFilter_13")]
    internal static extern void ximgproc_Ximgproc_rollingGuidanceFilter_13(nint src, nint dst, int diameter, double sigmaColor);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_rollingGuidanceFilter_14")]
    internal static extern void ximgproc_Ximgproc_rollingGuidanceFilter_14(nint src, nint dst, int diameter);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_rollingGuidanceFilter_15")]
    internal static extern void ximgproc_Ximgproc_rollingGuidanceFilter_15(nint src, nint dst);
    /// <summary>
    /// The fast bilateral solver factory always takes guide and the three sigmas; lambda,
    /// iterations and maxTolerance are the trailing optional part. _13 is the shortest.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastBilateralSolverFilter_10")]
    internal static extern nint ximgproc_Ximgproc_createFastBilateralSolverFilter_10(nint guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations, double maxTolerance);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastBilateralSolverFilter_11")]
    internal static extern nint ximgproc_Ximgproc_createFastBilateralSolverFilter_11(nint guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastBilateralSolverFilter_12")]
    internal static extern nint ximgproc_Ximgproc_createFastBilateralSolverFilter_12(nint guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastBilateralSolverFilter_13")]
    internal static extern nint ximgproc_Ximgproc_createFastBilateralSolverFilter_13(nint guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma);
    /// <summary>
    /// The argument order is guide, src, confidence, dst. All four are nint, so passing dst in the
    /// confidence slot would compile and bind silently. Keep the order aligned with the public
    /// wrapper.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastBilateralSolverFilter_10")]
    internal static extern void ximgproc_Ximgproc_fastBilateralSolverFilter_10(nint guide, nint src, nint confidence, nint dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations, double maxTolerance);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastBilateralSolverFilter_11")]
    internal static extern void ximgproc_Ximgproc_fastBilateralSolverFilter_11(nint guide, nint src, nint confidence, nint dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastBilateralSolverFilter_12")]
    internal static extern void ximgproc_Ximgproc_fastBilateralSolverFilter_12(nint guide, nint src, nint confidence, nint dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastBilateralSolverFilter_13")]
    internal static extern void ximgproc_Ximgproc_fastBilateralSolverFilter_13(nint guide, nint src, nint confidence, nint dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastBilateralSolverFilter_14")]
    internal static extern void ximgproc_Ximgproc_fastBilateralSolverFilter_14(nint guide, nint src, nint confidence, nint dst, double sigmaSpatial, double sigmaLuma);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastBilateralSolverFilter_15")]
    internal static extern void ximgproc_Ximgproc_fastBilateralSolverFilter_15(nint guide, nint src, nint confidence, nint dst, double sigmaSpatial);
    /// <summary>
    /// _16 is the shortest apply form and still needs all four handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastBilateralSolverFilter_16")]
    internal static extern void ximgproc_Ximgproc_fastBilateralSolverFilter_16(nint guide, nint src, nint confidence, nint dst);
    /// <summary>
    /// The fast global smoother factory must get lambda and sigmaColor. lambdaAttenuation and
    /// iterations are the optional tail.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastGlobalSmootherFilter_10")]
    internal static extern nint ximgproc_Ximgproc_createFastGlobalSmootherFilter_10(nint guide, double lambda, double sigmaColor, double lambdaAttenuation, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastGlobalSmootherFilter_11")]
    internal static extern nint ximgproc_Ximgproc_createFastGlobalSmootherFilter_11(nint guide, double lambda, double sigmaColor, double lambdaAttenuation);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastGlobalSmootherFilter_12")]
    internal static extern nint ximgproc_Ximgproc_createFastGlobalSmootherFilter_12(nint guide, double lambda, double sigmaColor);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastGlobalSmootherFilter_10")]
    internal static extern void ximgproc_Ximgproc_fastGlobalSmootherFilter_10(nint guide, nint src, nint dst, double lambda, double sigmaColor, double lambdaAttenuation, int iterations);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastGlobalSmootherFilter_11")]
    internal static extern void ximgproc_Ximgproc_fastGlobalSmootherFilter_11(nint guide, nint src, nint dst, double lambda, double sigmaColor, double lambdaAttenuation);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fastGlobalSmootherFilter_12")]
    internal static extern void ximgproc_Ximgproc_fastGlobalSmootherFilter_12(nint guide, nint src, nint dst, double lambda, double sigmaColor);
    /// <summary>
    /// The l0Smooth variants drop kappa, then lambda. _12 passes only the handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_l0Smooth_10")]
    internal static extern void ximgproc_Ximgproc_l0Smooth_10(nint src, nint dst, double lambda, double kappa);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_l0Smooth_11")]
    internal static extern void ximgproc_Ximgproc_l0Smooth_11(nint src, nint dst, double lambda);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_l0Smooth_12")]
    internal static extern void ximgproc_Ximgproc_l0Smooth_12(nint src, nint dst);
    /// <summary>
    /// The window size is given as rows then columns, two ints.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_covarianceEstimation_10")]
    internal static extern void ximgproc_Ximgproc_covarianceEstimation_10(nint src, nint dst, int windowRows, int windowCols);
    /// <summary>
    /// dstDepth is always required. angleRange, operation and makeSkew fall away in that order
    /// across _11 to _13. All are plain ints, so their meaning is fixed only by position.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_FastHoughTransform_10")]
    internal static extern void ximgproc_Ximgproc_FastHoughTransform_10(nint src, nint dst, int dstDepth, int angleRange, int operation, int makeSkew);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_FastHoughTransform_11")]
    internal static extern void ximgproc_Ximgproc_FastHoughTransform_11(nint src, nint dst, int dstDepth, int angleRange, int operation);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_FastHoughTransform_12")]
    internal static extern void ximgproc_Ximgproc_FastHoughTransform_12(nint src, nint dst, int dstDepth, int angleRange);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_FastHoughTransform_13")]
    internal static extern void ximgproc_Ximgproc_FastHoughTransform_13(nint src, nint dst, int dstDepth);
    /// <summary>
    /// The parameter types are mixed: lengthThreshold int, distanceThreshold float, the two
    /// thresholds double, cannyApertureSize int, doMerge a U1 byte. Each width has to match its
    /// native counterpart.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastLineDetector_10")]
    internal static extern nint ximgproc_Ximgproc_createFastLineDetector_10(int lengthThreshold, float distanceThreshold, double cannyThreshold1, double cannyThreshold2, int cannyApertureSize, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool doMerge);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastLineDetector_11")]
    internal static extern nint ximgproc_Ximgproc_createFastLineDetector_11(int lengthThreshold, float distanceThreshold, double cannyThreshold1, double cannyThreshold2, int cannyApertureSize);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastLineDetector_12")]
    internal static extern nint ximgproc_Ximgproc_createFastLineDetector_12(int lengthThreshold, float distanceThreshold, double cannyThreshold1, double cannyThreshold2);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastLineDetector_13")]
    internal static extern nint ximgproc_Ximgproc_createFastLineDetector_13(int lengthThreshold, float distanceThreshold, double cannyThreshold1);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastLineDetector_14")]
    internal static extern nint ximgproc_Ximgproc_createFastLineDetector_14(int lengthThreshold, float distanceThreshold);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastLineDetector_15")]
    internal static extern nint ximgproc_Ximgproc_createFastLineDetector_15(int lengthThreshold);
    /// <summary>
    /// _16 passes nothing, so every setting comes from the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createFastLineDetector_16")]
    internal static extern nint ximgproc_Ximgproc_createFastLineDetector_16();
    /// <summary>
    /// elementCount and descriptorCount are the optional tail; _12 passes only src and dst.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fourierDescriptor_10")]
    internal static extern void ximgproc_Ximgproc_fourierDescriptor_10(nint src, nint dst, int elementCount, int descriptorCount);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fourierDescriptor_11")]
    internal static extern void ximgproc_Ximgproc_fourierDescriptor_11(nint src, nint dst, int elementCount);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_fourierDescriptor_12")]
    internal static extern void ximgproc_Ximgproc_fourierDescriptor_12(nint src, nint dst);
    /// <summary>
    /// fdContour is a U1 byte; _11 leaves it out and passes only the three handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_transformFD_10")]
    internal static extern void ximgproc_Ximgproc_transformFD_10(nint src, nint transform, nint dst, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fdContour);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_transformFD_11")]
    internal static extern void ximgproc_Ximgproc_transformFD_11(nint src, nint transform, nint dst);
    /// <summary>
    /// contourSampling has a single form; elementCount is always required.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_contourSampling_10")]
    internal static extern void ximgproc_Ximgproc_contourSampling_10(nint src, nint output, int elementCount);
    /// <summary>
    /// The contour fitting factory goes from two ints down to none at _12.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createContourFitting_10")]
    internal static extern nint ximgproc_Ximgproc_createContourFitting_10(int contourPoints, int descriptorCount);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createContourFitting_11")]
    internal static extern nint ximgproc_Ximgproc_createContourFitting_11(int contourPoints);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createContourFitting_12")]
    internal static extern nint ximgproc_Ximgproc_createContourFitting_12();
    /// <summary>
    /// The superpixel LSC factory always needs the image handle; regionSize and ratio are optional,
    /// ratio being a float.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelLSC_10")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelLSC_10(nint image, int regionSize, float ratio);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelLSC_11")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelLSC_11(nint image, int regionSize);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelLSC_12")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelLSC_12(nint image);
    /// <summary>
    /// Two handles: the input image and the Mat that receives the transform.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_PeiLinNormalization_10")]
    internal static extern void ximgproc_Ximgproc_PeiLinNormalization_10(nint image, nint transform);
    /// <summary>
    /// The Radon family has the most bool parameters. crop and normalize are each a separate U1
    /// byte, and the suffixes drop normalize, then crop, then endAngle, startAngle and theta in
    /// turn.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_RadonTransform_10")]
    internal static extern void ximgproc_Ximgproc_RadonTransform_10(nint src, nint dst, double theta, double startAngle, double endAngle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool crop, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool normalize);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_RadonTransform_11")]
    internal static extern void ximgproc_Ximgproc_RadonTransform_11(nint src, nint dst, double theta, double startAngle, double endAngle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool crop);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_RadonTransform_12")]
    internal static extern void ximgproc_Ximgproc_RadonTransform_12(nint src, nint dst, double theta, double startAngle, double endAngle);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_RadonTransform_13")]
    internal static extern void ximgproc_Ximgproc_RadonTransform_13(nint src, nint dst, double theta, double startAngle);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_RadonTransform_14")]
    internal static extern void ximgproc_Ximgproc_RadonTransform_14(nint src, nint dst, double theta);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_RadonTransform_15")]
    internal static extern void ximgproc_Ximgproc_RadonTransform_15(nint src, nint dst);
    /// <summary>
    /// The scan segment factory takes image dimensions as ints, not an image handle. The minimum
    /// form still needs width, height and superpixelCount.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createScanSegment_10")]
    internal static extern nint ximgproc_Ximgproc_createScanSegment_10(int imageWidth, int imageHeight, int superpixelCount, int slices, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool merge);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createScanSegment_11")]
    internal static extern nint ximgproc_Ximgproc_createScanSegment_11(int imageWidth, int imageHeight, int superpixelCount, int slices);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createScanSegment_12")]
    internal static extern nint ximgproc_Ximgproc_createScanSegment_12(int imageWidth, int imageHeight, int superpixelCount);
    /// <summary>
    /// The SEEDS factory also takes dimensions and a channel count, not a handle. Its shortest form
    /// _13 stops at levelCount, so prior, histogramBins and doubleStep are optional.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSEEDS_10")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSEEDS_10(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount, int prior, int histogramBins, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool doubleStep);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSEEDS_11")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSEEDS_11(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount, int prior, int histogramBins);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSEEDS_12")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSEEDS_12(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount, int prior);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSEEDS_13")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSEEDS_13(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount);
    /// <summary>
    /// The graph segmentation factory mixes a double sigma, a float k and an int minSize; _13
    /// passes none of them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createGraphSegmentation_10")]
    internal static extern nint ximgproc_Ximgproc_createGraphSegmentation_10(double sigma, float k, int minSize);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createGraphSegmentation_11")]
    internal static extern nint ximgproc_Ximgproc_createGraphSegmentation_11(double sigma, float k);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createGraphSegmentation_12")]
    internal static extern nint ximgproc_Ximgproc_createGraphSegmentation_12(double sigma);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createGraphSegmentation_13")]
    internal static extern nint ximgproc_Ximgproc_createGraphSegmentation_13();
    /// <summary>
    /// The selective search strategy factories take nothing and each returns a fresh nint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyColor_10")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyColor_10();
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategySize_10")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategySize_10();
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyTexture_10")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyTexture_10();
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyFill_10")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyFill_10();
    /// <summary>
    /// The multiple-strategy family accepts zero to four strategy handles; the suffix _1n here
    /// means n handles are passed, the reverse of the other families.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_10")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_10();
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_11")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_11(nint strategy1);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_12")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_12(nint strategy1, nint strategy2);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_13")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_13(nint strategy1, nint strategy2, nint strategy3);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_14")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentationStrategyMultiple_14(nint strategy1, nint strategy2, nint strategy3, nint strategy4);
    /// <summary>
    /// The selective search factory takes no settings at construction time.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSelectiveSearchSegmentation_10")]
    internal static extern nint ximgproc_Ximgproc_createSelectiveSearchSegmentation_10();
    /// <summary>
    /// algorithm is an int code, regionSize an int and ruler a float; only the image handle is
    /// required.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSLIC_10")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSLIC_10(nint image, int algorithm, int regionSize, float ruler);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSLIC_11")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSLIC_11(nint image, int algorithm, int regionSize);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSLIC_12")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSLIC_12(nint image, int algorithm);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createSuperpixelSLIC_13")]
    internal static extern nint ximgproc_Ximgproc_createSuperpixelSLIC_13(nint image);
    /// <summary>
    /// Both interpolator factories take no arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createEdgeAwareInterpolator_10")]
    internal static extern nint ximgproc_Ximgproc_createEdgeAwareInterpolator_10();
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createRICInterpolator_10")]
    internal static extern nint ximgproc_Ximgproc_createRICInterpolator_10();
    /// <summary>
    /// Returns a feature-getter handle that createStructuredEdgeDetection_10 can take as its second
    /// argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createRFFeatureGetter_10")]
    internal static extern nint ximgproc_Ximgproc_createRFFeatureGetter_10();
    /// <summary>
    /// model is a managed string marshaled on each call; _11 passes only the model and no
    /// feature-getter handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createStructuredEdgeDetection_10")]
    internal static extern nint ximgproc_Ximgproc_createStructuredEdgeDetection_10(string model, nint featureGetter);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_createStructuredEdgeDetection_11")]
    internal static extern nint ximgproc_Ximgproc_createStructuredEdgeDetection_11(string model);
    /// <summary>
    /// mask is the last argument and is present only in _10. The shorter forms drop mask, then
    /// weightType, then sigma; radius is always passed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_weightedMedianFilter_10")]
    internal static extern void ximgproc_Ximgproc_weightedMedianFilter_10(nint joint, nint src, nint dst, int radius, double sigma, int weightType, nint mask);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_weightedMedianFilter_11")]
    internal static extern void ximgproc_Ximgproc_weightedMedianFilter_11(nint joint, nint src, nint dst, int radius, double sigma, int weightType);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_weightedMedianFilter_12")]
    internal static extern void ximgproc_Ximgproc_weightedMedianFilter_12(nint joint, nint src, nint dst, int radius, double sigma);
    [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "ximgproc_Ximgproc_weightedMedianFilter_13")]
    internal static extern void ximgproc_Ximgproc_weightedMedianFilter_13(nint joint, nint src, nint dst, int radius);

    /// <summary>
    /// Every public filter below follows the same steps: the disposal check on each non-null Mat,
    /// then one SharedInstances call with the css handles. The result is written into dst, so the
    /// method returns nothing.
    /// </summary>
    public static void NiBlackThreshold(Interop.Mat src, Interop.Mat dst, double maxValue, int type, int blockSize, double k, int binarizationMethod, double r)
    {
        // The null test only skips the check. A null src still reaches src.css on the call line
        // and throws NullReferenceException there, so in practice both Mats must be non-null.
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        // Each arity calls its own SharedInstances member: vuz here, tju and usg below. This class
        // never fills in a missing value by forwarding to the longer overload.
        SharedInstances.vuz(src.css, dst.css, maxValue, type, blockSize, k, binarizationMethod, r);
    }

    /// <summary>
    /// Omits r. Whatever r becomes is decided beyond this class, since tju receives only seven
    /// arguments.
    /// </summary>
    public static void NiBlackThreshold(Interop.Mat src, Interop.Mat dst, double maxValue, int type, int blockSize, double k, int binarizationMethod)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.tju(src.css, dst.css, maxValue, type, blockSize, k, binarizationMethod);
    }

    /// <summary>
    /// Omits binarizationMethod and r; usg gets the remaining six values in declaration order.
    /// </summary>
    public static void NiBlackThreshold(Interop.Mat src, Interop.Mat dst, double maxValue, int type, int blockSize, double k)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.usg(src.css, dst.css, maxValue, type, blockSize, k);
    }

    /// <summary>
    /// thinningType is passed as a raw int with no range check here.
    /// </summary>
    public static void Thinning(Interop.Mat src, Interop.Mat dst, int thinningType)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.uap(src.css, dst.css, thinningType);
    }

    /// <summary>
    /// The two-handle form leaves the thinning type unstated and calls rte instead of uap.
    /// </summary>
    public static void Thinning(Interop.Mat src, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.rte(src.css, dst.css);
    }

    /// <summary>
    /// alpha and k stay float all the way to pwz; no conversion happens in this method.
    /// </summary>
    public static void AnisotropicDiffusion(Interop.Mat src, Interop.Mat dst, float alpha, float k, int iterations)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.pwz(src.css, dst.css, alpha, k, iterations);
    }

    /// <summary>
    /// Both Mats are checked before either handle is read, so a disposed output is caught before
    /// any native work starts.
    /// </summary>
    public static void CreateQuaternionImage(Interop.Mat image, Interop.Mat quaternionImage)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        if (quaternionImage != null) SharedInstances.ThrowIfDisposed(quaternionImage);
        SharedInstances.uoq(image.css, quaternionImage.css);
    }

    /// <summary>
    /// The same check-then-call shape with quaternionImage as input and conjugateImage as output;
    /// only the order of the two handles tells them apart.
    /// </summary>
    public static void QConj(Interop.Mat quaternionImage, Interop.Mat conjugateImage)
    {
        if (quaternionImage != null) SharedInstances.ThrowIfDisposed(quaternionImage);
        if (conjugateImage != null) SharedInstances.ThrowIfDisposed(conjugateImage);
        SharedInstances.swu(quaternionImage.css, conjugateImage.css);
    }

    /// <summary>
    /// unitaryImage receives the output; the input quaternion Mat is passed first to vfz.
    /// </summary>
    public static void QUnitary(Interop.Mat quaternionImage, Interop.Mat unitaryImage)
    {
        if (quaternionImage != null) SharedInstances.ThrowIfDisposed(quaternionImage);
        if (unitaryImage != null) SharedInstances.ThrowIfDisposed(unitaryImage);
        SharedInstances.vfz(quaternionImage.css, unitaryImage.css);
    }

    /// <summary>
    /// All three checks run before qxm is reached. If src2 is disposed, the call fails before dst
    /// is checked or any handle is passed.
    /// </summary>
    public static void QMultiply(Interop.Mat src1, Interop.Mat src2, Interop.Mat dst)
    {
        if (src1 != null) SharedInstances.ThrowIfDisposed(src1);
        if (src2 != null) SharedInstances.ThrowIfDisposed(src2);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qxm(src1.css, src2.css, dst.css);
    }

    /// <summary>
    /// Of the quaternion methods, only this one also carries a flag word and a bool.
    /// </summary>
    public static void QDft(Interop.Mat image, Interop.Mat quaternionImage, int flags, bool sideLeft)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        if (quaternionImage != null) SharedInstances.ThrowIfDisposed(quaternionImage);
        // The bool becomes a byte holding 1 for true and 0 for false. sideLeft = true gives
        // sideLeftFlag 1; false gives 0. The byte is what uqm receives.
        byte sideLeftFlag = (byte)(sideLeft ? 1 : 0);
        SharedInstances.uqm(image.css, quaternionImage.css, flags, sideLeftFlag);
    }

    /// <summary>
    /// result is the third handle. Like the inputs, it must be a live non-null Mat before the call.
    /// </summary>
    public static void ColorMatchTemplate(Interop.Mat image, Interop.Mat template, Interop.Mat result)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        if (template != null) SharedInstances.ThrowIfDisposed(template);
        if (result != null) SharedInstances.ThrowIfDisposed(result);
        SharedInstances.tih(image.css, template.css, result.css);
    }

    /// <summary>
    /// The input parameter is named op; it is still a Mat and goes through the same check and css
    /// lookup as src elsewhere.
    /// </summary>
    public static void GradientDericheY(Interop.Mat op, Interop.Mat dst, double alpha, double omega)
    {
        if (op != null) SharedInstances.ThrowIfDisposed(op);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.sht(op.css, dst.css, alpha, omega);
    }

    /// <summary>
    /// Identical to GradientDericheY except that the handles go to txz instead of sht.
    /// </summary>
    public static void GradientDericheX(Interop.Mat op, Interop.Mat dst, double alpha, double omega)
    {
        if (op != null) SharedInstances.ThrowIfDisposed(op);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.txz(op.css, dst.css, alpha, omega);
    }

    /// <summary>
    /// Builds a filter from an existing matcher. The matcher's handle comes from slt rather than a
    /// css member, and the nint returned by umm becomes a DisparityWLSFilter through qml and then
    /// sca.
    /// </summary>
    public static DisparityWLSFilter CreateDisparityWLSFilter(App.Imaging.StereoMatcher matcherLeft)
    {
        // A null matcherLeft skips this check and is still handed to slt; what happens then
        // depends on slt.
        if (matcherLeft != null) SharedInstances.ThrowIfDisposed(matcherLeft);
        nint matcherHandle = SharedInstances.slt(matcherLeft);
        nint filterHandle = SharedInstances.umm(matcherHandle);
        // qml is applied first and sca second. Every factory in this class uses the same two-step
        // wrap around its raw handle.
        return SharedInstances.sca(SharedInstances.qml(filterHandle));
    }

    /// <summary>
    /// The return type is the same StereoMatcher type as the argument. rxw performs the final wrap
    /// instead of sca because the result is a matcher, not a filter.
    /// </summary>
    public static App.Imaging.StereoMatcher CreateRightMatcher(App.Imaging.StereoMatcher matcherLeft)
    {
        if (matcherLeft != null) SharedInstances.ThrowIfDisposed(matcherLeft);
        nint matcherHandle = SharedInstances.slt(matcherLeft);
        nint rightHandle = SharedInstances.pog(matcherHandle);
        return SharedInstances.rxw(SharedInstances.qml(rightHandle));
    }

    /// <summary>
    /// Needs no existing object, so the only work before the native call is turning the bool into a
    /// byte.
    /// </summary>
    public static DisparityWLSFilter CreateDisparityWLSFilterGeneric(bool useConfidence)
    {
        // useConfidence true gives useConfidenceFlag 1; false gives 0.
        byte useConfidenceFlag = (byte)(useConfidence ? 1 : 0);
        nint filterHandle = SharedInstances.tis(useConfidenceFlag);
        return SharedInstances.sca(SharedInstances.qml(filterHandle));
    }

    /// <summary>
    /// Unlike the filters, this returns an int from vql directly, and dst receives the loaded data.
    /// </summary>
    public static int ReadGT(string srcPath, Interop.Mat dst)
    {
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        // srcPath is passed on as given; a null or empty path is neither checked nor rejected
        // here.
        return SharedInstances.vql(srcPath, dst.css);
    }

    /// <summary>
    /// The result is the double returned by ukz. roi is not checked for size or position in this
    /// method.
    /// </summary>
    public static double ComputeMSE(Interop.Mat groundTruth, Interop.Mat src, PrivaNor.OpenCVForUnity.CoreModule.Rect roi)
    {
        if (groundTruth != null) SharedInstances.ThrowIfDisposed(groundTruth);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        // roi is flattened field by field. For x 10, y 20, width 64, height 48, ukz receives 10,
        // 20, 64, 48 in that order after the two Mat handles.
        return SharedInstances.ukz(groundTruth.css, src.css, roi.x, roi.y, roi.width, roi.height);
    }

    /// <summary>
    /// threshold is passed last, after the four ROI ints, matching the order of the longer
    /// computeBadPixelPercent declaration.
    /// </summary>
    public static double ComputeBadPixelPercent(Interop.Mat groundTruth, Interop.Mat src, PrivaNor.OpenCVForUnity.CoreModule.Rect roi, int threshold)
    {
        if (groundTruth != null) SharedInstances.ThrowIfDisposed(groundTruth);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        return SharedInstances.pom(groundTruth.css, src.css, roi.x, roi.y, roi.width, roi.height, threshold);
    }

    /// <summary>
    /// Without threshold, ptp receives only the handles and the ROI, so the threshold value is
    /// decided outside this class.
    /// </summary>
    public static double ComputeBadPixelPercent(Interop.Mat groundTruth, Interop.Mat src, PrivaNor.OpenCVForUnity.CoreModule.Rect roi)
    {
        if (groundTruth != null) SharedInstances.ThrowIfDisposed(groundTruth);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        return SharedInstances.ptp(groundTruth.css, src.css, roi.x, roi.y, roi.width, roi.height);
    }

    /// <summary>
    /// scale is passed unchanged; zero or negative values are not screened here.
    /// </summary>
    public static void GetDisparityVis(Interop.Mat src, Interop.Mat dst, double scale)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.snj(src.css, dst.css, scale);
    }

    /// <summary>
    /// The two-Mat form calls trc, which gets no scale argument.
    /// </summary>
    public static void GetDisparityVis(Interop.Mat src, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.trc(src.css, dst.css);
    }

    /// <summary>
    /// All twelve EdgeBoxes overloads build the native object with one SharedInstances call and
    /// then wrap it through qml and qua. Only the factory member and the number of arguments
    /// differ.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio, float minBoxArea, float gamma, float kappa)
    {
        nint handle = SharedInstances.wbi(alpha, beta, eta, minScore, maxBoxes, edgeMinMag, edgeMergeThreshold, clusterMinMag, maxAspectRatio, minBoxArea, gamma, kappa);
        // qua is the EdgeBoxes-specific wrap shared by every overload below, so a change to how
        // EdgeBoxes objects are wrapped belongs there rather than here.
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Drops kappa and calls vka with eleven values.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio, float minBoxArea, float gamma)
    {
        nint handle = SharedInstances.vka(alpha, beta, eta, minScore, maxBoxes, edgeMinMag, edgeMergeThreshold, clusterMinMag, maxAspectRatio, minBoxArea, gamma);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Drops gamma and kappa; vai receives ten values ending at minBoxArea.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio, float minBoxArea)
    {
        nint handle = SharedInstances.vai(alpha, beta, eta, minScore, maxBoxes, edgeMinMag, edgeMergeThreshold, clusterMinMag, maxAspectRatio, minBoxArea);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Nine values ending at maxAspectRatio, passed to sqw.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag, float maxAspectRatio)
    {
        nint handle = SharedInstances.sqw(alpha, beta, eta, minScore, maxBoxes, edgeMinMag, edgeMergeThreshold, clusterMinMag, maxAspectRatio);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Eight values ending at clusterMinMag, passed to szf.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold, float clusterMinMag)
    {
        nint handle = SharedInstances.szf(alpha, beta, eta, minScore, maxBoxes, edgeMinMag, edgeMergeThreshold, clusterMinMag);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Seven values ending at edgeMergeThreshold, passed to sde.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag, float edgeMergeThreshold)
    {
        nint handle = SharedInstances.sde(alpha, beta, eta, minScore, maxBoxes, edgeMinMag, edgeMergeThreshold);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Six values ending at edgeMinMag, passed to veq; maxBoxes is the only int among them.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes, float edgeMinMag)
    {
        nint handle = SharedInstances.veq(alpha, beta, eta, minScore, maxBoxes, edgeMinMag);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Five values from alpha to maxBoxes, passed to vbd.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore, int maxBoxes)
    {
        nint handle = SharedInstances.vbd(alpha, beta, eta, minScore, maxBoxes);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Four float values to vkh; maxBoxes is no longer passed.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta, float minScore)
    {
        nint handle = SharedInstances.vkh(alpha, beta, eta, minScore);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Three values to unm.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta, float eta)
    {
        nint handle = SharedInstances.unm(alpha, beta, eta);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// alpha and beta only, passed to pxj.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha, float beta)
    {
        nint handle = SharedInstances.pxj(alpha, beta);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The single alpha goes to swz.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes(float alpha)
    {
        nint handle = SharedInstances.swz(alpha);
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// qkm takes no arguments, so every EdgeBoxes setting comes from outside this class.
    /// </summary>
    public static EdgeBoxes CreateEdgeBoxes()
    {
        nint handle = SharedInstances.qkm();
        return SharedInstances.qua(SharedInstances.qml(handle));
    }

    /// <summary>
    /// diameter and threshold go straight to uec with no range checks.
    /// </summary>
    public static void EdgePreservingFilter(Interop.Mat src, Interop.Mat dst, int diameter, double threshold)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.uec(src.css, dst.css, diameter, threshold);
    }

    /// <summary>
    /// A factory with no input: tad yields the handle and sss turns it into the EdgeDrawing
    /// wrapper.
    /// </summary>
    public static EdgeDrawing CreateEdgeDrawing()
    {
        nint handle = SharedInstances.tad();
        return SharedInstances.sss(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The guide Mat is checked, and its handle is read once when the filter is created. The
    /// returned DTFilter comes from pop after qml.
    /// </summary>
    public static DTFilter CreateDTFilter(Interop.Mat guide, double sigmaSpatial, double sigmaColor, int mode, int iterations)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.tmk(guide.css, sigmaSpatial, sigmaColor, mode, iterations);
        return SharedInstances.pop(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits iterations; qvh receives the guide handle and three numbers.
    /// </summary>
    public static DTFilter CreateDTFilter(Interop.Mat guide, double sigmaSpatial, double sigmaColor, int mode)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.qvh(guide.css, sigmaSpatial, sigmaColor, mode);
        return SharedInstances.pop(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The shortest factory passes the guide and the two sigmas to rrd.
    /// </summary>
    public static DTFilter CreateDTFilter(Interop.Mat guide, double sigmaSpatial, double sigmaColor)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.rrd(guide.css, sigmaSpatial, sigmaColor);
        return SharedInstances.pop(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The one-shot form: all three Mats are checked and passed together, so no DTFilter object is
    /// created or returned.
    /// </summary>
    public static void ApplyDTFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, double sigmaSpatial, double sigmaColor, int mode, int iterations)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.vqx(guide.css, src.css, dst.css, sigmaSpatial, sigmaColor, mode, iterations);
    }

    /// <summary>
    /// Omits iterations; umf receives the three handles and three numbers.
    /// </summary>
    public static void ApplyDTFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, double sigmaSpatial, double sigmaColor, int mode)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.umf(guide.css, src.css, dst.css, sigmaSpatial, sigmaColor, mode);
    }

    /// <summary>
    /// Only the two sigmas follow the handles in qja.
    /// </summary>
    public static void ApplyDTFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, double sigmaSpatial, double sigmaColor)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qja(guide.css, src.css, dst.css, sigmaSpatial, sigmaColor);
    }

    /// <summary>
    /// radius and eps are passed as given; vuh wraps the result into a GuidedFilter.
    /// </summary>
    public static GuidedFilter CreateGuidedFilter(Interop.Mat guide, int radius, double eps)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.voo(guide.css, radius, eps);
        return SharedInstances.vuh(SharedInstances.qml(handle));
    }

    /// <summary>
    /// depth is the trailing int that separates this overload from the five-argument one.
    /// </summary>
    public static void ApplyGuidedFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, int radius, double eps, int depth)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.rwq(guide.css, src.css, dst.css, radius, eps, depth);
    }

    /// <summary>
    /// Without depth, syp gets the handles, radius and eps.
    /// </summary>
    public static void ApplyGuidedFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, int radius, double eps)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.syp(guide.css, src.css, dst.css, radius, eps);
    }

    /// <summary>
    /// No guide Mat is needed, so the only preparation is the byte conversion of adjustOutliers.
    /// </summary>
    public static AdaptiveManifoldFilter CreateAMFilter(double sigmaS, double sigmaR, bool adjustOutliers)
    {
        // adjustOutliers true gives 1, false gives 0.
        byte adjustOutliersFlag = (byte)(adjustOutliers ? 1 : 0);
        nint handle = SharedInstances.pyk(sigmaS, sigmaR, adjustOutliersFlag);
        return SharedInstances.sep(SharedInstances.qml(handle));
    }

    /// <summary>
    /// vda gets the two sigmas; sep wraps both overloads' handles into an AdaptiveManifoldFilter.
    /// </summary>
    public static AdaptiveManifoldFilter CreateAMFilter(double sigmaS, double sigmaR)
    {
        nint handle = SharedInstances.vda(sigmaS, sigmaR);
        return SharedInstances.sep(SharedInstances.qml(handle));
    }

    /// <summary>
    /// joint, src and dst are all checked before anything else. The bool is converted only after
    /// those checks pass.
    /// </summary>
    public static void ApplyAMFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, double sigmaS, double sigmaR, bool adjustOutliers)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        // The flag byte is built after the disposal checks, so an exception from a check leaves
        // nothing half done.
        byte adjustOutliersFlag = (byte)(adjustOutliers ? 1 : 0);
        SharedInstances.sks(joint.css, src.css, dst.css, sigmaS, sigmaR, adjustOutliersFlag);
    }

    /// <summary>
    /// Leaves out adjustOutliers and calls roc instead of sks.
    /// </summary>
    public static void ApplyAMFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, double sigmaS, double sigmaR)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.roc(joint.css, src.css, dst.css, sigmaS, sigmaR);
    }

    /// <summary>
    /// borderType is an int passed unchanged. This overload and the next differ only in that
    /// argument.
    /// </summary>
    public static void JointBilateralFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, int diameter, double sigmaColor, double sigmaSpace, int borderType)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.tee(joint.css, src.css, dst.css, diameter, sigmaColor, sigmaSpace, borderType);
    }

    /// <summary>
    /// Without borderType, sfd receives the three handles and three numbers.
    /// </summary>
    public static void JointBilateralFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, int diameter, double sigmaColor, double sigmaSpace)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.sfd(joint.css, src.css, dst.css, diameter, sigmaColor, sigmaSpace);
    }

    /// <summary>
    /// Five overloads step down from sigmaAverage to nothing beyond the two Mats. Each calls a
    /// different SharedInstances member.
    /// </summary>
    public static void BilateralTextureFilter(Interop.Mat src, Interop.Mat dst, int radius, int iterations, double sigmaAlpha, double sigmaAverage)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.vks(src.css, dst.css, radius, iterations, sigmaAlpha, sigmaAverage);
    }

    /// <summary>
    /// sigmaAverage is dropped; wal receives radius, iterations and sigmaAlpha.
    /// </summary>
    public static void BilateralTextureFilter(Interop.Mat src, Interop.Mat dst, int radius, int iterations, double sigmaAlpha)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.wal(src.css, dst.css, radius, iterations, sigmaAlpha);
    }

    /// <summary>
    /// Only radius and iterations follow the handles in qvd.
    /// </summary>
    public static void BilateralTextureFilter(Interop.Mat src, Interop.Mat dst, int radius, int iterations)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qvd(src.css, dst.css, radius, iterations);
    }

    /// <summary>
    /// rur receives the handles and radius.
    /// </summary>
    public static void BilateralTextureFilter(Interop.Mat src, Interop.Mat dst, int radius)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.rur(src.css, dst.css, radius);
    }

    /// <summary>
    /// qgl receives the two handles only.
    /// </summary>
    public static void BilateralTextureFilter(Interop.Mat src, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qgl(src.css, dst.css);
    }

    /// <summary>
    /// iterations comes before borderType here, the reverse of how the two are often thought of.
    /// Argument position is what binds them.
    /// </summary>
    public static void RollingGuidanceFilter(Interop.Mat src, Interop.Mat dst, int diameter, double sigmaColor, double sigmaSpace, int iterations, int borderType)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.ssf(src.css, dst.css, diameter, sigmaColor, sigmaSpace, iterations, borderType);
    }

    /// <summary>
    /// Omits borderType; qxh still receives iterations as its last value.
    /// </summary>
    public static void RollingGuidanceFilter(Interop.Mat src, Interop.Mat dst, int diameter, double sigmaColor, double sigmaSpace, int iterations)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qxh(src.css, dst.css, diameter, sigmaColor, sigmaSpace, iterations);
    }

    /// <summary>
    /// Three numbers remain: diameter, sigmaColor, sigmaSpace.
    /// </summary>
    public static void RollingGuidanceFilter(Interop.Mat src, Interop.Mat dst, int diameter, double sigmaColor, double sigmaSpace)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.vav(src.css, dst.css, diameter, sigmaColor, sigmaSpace);
    }

    /// <summary>
    /// diameter and sigmaColor are passed to qmp.
    /// </summary>
    public static void RollingGuidanceFilter(Interop.Mat src, Interop.Mat dst, int diameter, double sigmaColor)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qmp(src.css, dst.css, diameter, sigmaColor);
    }

    /// <summary>
    /// Only diameter follows the handles.
    /// </summary>
    public static void RollingGuidanceFilter(Interop.Mat src, Interop.Mat dst, int diameter)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.wje(src.css, dst.css, diameter);
    }

    /// <summary>
    /// taa receives the two handles only.
    /// </summary>
    public static void RollingGuidanceFilter(Interop.Mat src, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.taa(src.css, dst.css);
    }

    /// <summary>
    /// Only the guide Mat is checked; the six numbers pass unchanged to wim, and rls wraps every
    /// overload's handle into a FastBilateralSolverFilter.
    /// </summary>
    public static FastBilateralSolverFilter CreateFastBilateralSolverFilter(Interop.Mat guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations, double maxTolerance)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.wim(guide.css, sigmaSpatial, sigmaLuma, sigmaChroma, lambda, iterations, maxTolerance);
        return SharedInstances.rls(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Leaves out maxTolerance; spq receives the guide handle and five numbers.
    /// </summary>
    public static FastBilateralSolverFilter CreateFastBilateralSolverFilter(Interop.Mat guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.spq(guide.css, sigmaSpatial, sigmaLuma, sigmaChroma, lambda, iterations);
        return SharedInstances.rls(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Ends at lambda; iterations and maxTolerance are not passed.
    /// </summary>
    public static FastBilateralSolverFilter CreateFastBilateralSolverFilter(Interop.Mat guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.vwh(guide.css, sigmaSpatial, sigmaLuma, sigmaChroma, lambda);
        return SharedInstances.rls(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The shortest factory passes the guide and the three sigmas.
    /// </summary>
    public static FastBilateralSolverFilter CreateFastBilateralSolverFilter(Interop.Mat guide, double sigmaSpatial, double sigmaLuma, double sigmaChroma)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.tgz(guide.css, sigmaSpatial, sigmaLuma, sigmaChroma);
        return SharedInstances.rls(SharedInstances.qml(handle));
    }

    /// <summary>
    /// confidence is required like the other Mats: a null one skips its check but then fails at
    /// confidence.css. Four checks run in argument order before tuk is called.
    /// </summary>
    public static void ApplyFastBilateralSolverFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat confidence, Interop.Mat dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations, double maxTolerance)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (confidence != null) SharedInstances.ThrowIfDisposed(confidence);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        // The handle order guide, src, confidence, dst must stay as it is, because all four are
        // handles of the same kind and a swap would not be caught.
        SharedInstances.tuk(guide.css, src.css, confidence.css, dst.css, sigmaSpatial, sigmaLuma, sigmaChroma, lambda, iterations, maxTolerance);
    }

    /// <summary>
    /// Omits maxTolerance; swe receives nine values.
    /// </summary>
    public static void ApplyFastBilateralSolverFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat confidence, Interop.Mat dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda, int iterations)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (confidence != null) SharedInstances.ThrowIfDisposed(confidence);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.swe(guide.css, src.css, confidence.css, dst.css, sigmaSpatial, sigmaLuma, sigmaChroma, lambda, iterations);
    }

    /// <summary>
    /// Ends at lambda; rtx receives eight values.
    /// </summary>
    public static void ApplyFastBilateralSolverFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat confidence, Interop.Mat dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma, double lambda)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (confidence != null) SharedInstances.ThrowIfDisposed(confidence);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.rtx(guide.css, src.css, confidence.css, dst.css, sigmaSpatial, sigmaLuma, sigmaChroma, lambda);
    }

    /// <summary>
    /// Keeps the three sigmas; pxq receives seven values.
    /// </summary>
    public static void ApplyFastBilateralSolverFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat confidence, Interop.Mat dst, double sigmaSpatial, double sigmaLuma, double sigmaChroma)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (confidence != null) SharedInstances.ThrowIfDisposed(confidence);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.pxq(guide.css, src.css, confidence.css, dst.css, sigmaSpatial, sigmaLuma, sigmaChroma);
    }

    /// <summary>
    /// Keeps sigmaSpatial and sigmaLuma only.
    /// </summary>
    public static void ApplyFastBilateralSolverFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat confidence, Interop.Mat dst, double sigmaSpatial, double sigmaLuma)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (confidence != null) SharedInstances.ThrowIfDisposed(confidence);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qzc(guide.css, src.css, confidence.css, dst.css, sigmaSpatial, sigmaLuma);
    }

    /// <summary>
    /// Keeps sigmaSpatial only.
    /// </summary>
    public static void ApplyFastBilateralSolverFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat confidence, Interop.Mat dst, double sigmaSpatial)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (confidence != null) SharedInstances.ThrowIfDisposed(confidence);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.tit(guide.css, src.css, confidence.css, dst.css, sigmaSpatial);
    }

    /// <summary>
    /// vif receives just the four handles.
    /// </summary>
    public static void ApplyFastBilateralSolverFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat confidence, Interop.Mat dst)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (confidence != null) SharedInstances.ThrowIfDisposed(confidence);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.vif(guide.css, src.css, confidence.css, dst.css);
    }

    /// <summary>
    /// Only the guide is checked; vat turns each factory handle into a FastGlobalSmootherFilter.
    /// </summary>
    public static FastGlobalSmootherFilter CreateFastGlobalSmootherFilter(Interop.Mat guide, double lambda, double sigmaColor, double lambdaAttenuation, int iterations)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.pqg(guide.css, lambda, sigmaColor, lambdaAttenuation, iterations);
        return SharedInstances.vat(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits iterations; rmh gets the guide and three numbers.
    /// </summary>
    public static FastGlobalSmootherFilter CreateFastGlobalSmootherFilter(Interop.Mat guide, double lambda, double sigmaColor, double lambdaAttenuation)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.rmh(guide.css, lambda, sigmaColor, lambdaAttenuation);
        return SharedInstances.vat(SharedInstances.qml(handle));
    }

    /// <summary>
    /// lambda and sigmaColor are the minimum the factory takes.
    /// </summary>
    public static FastGlobalSmootherFilter CreateFastGlobalSmootherFilter(Interop.Mat guide, double lambda, double sigmaColor)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        nint handle = SharedInstances.txy(guide.css, lambda, sigmaColor);
        return SharedInstances.vat(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The one-shot form checks guide, src and dst in that order before roj.
    /// </summary>
    public static void ApplyFastGlobalSmootherFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, double lambda, double sigmaColor, double lambdaAttenuation, int iterations)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.roj(guide.css, src.css, dst.css, lambda, sigmaColor, lambdaAttenuation, iterations);
    }

    /// <summary>
    /// Omits iterations; qwj receives lambdaAttenuation last.
    /// </summary>
    public static void ApplyFastGlobalSmootherFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, double lambda, double sigmaColor, double lambdaAttenuation)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qwj(guide.css, src.css, dst.css, lambda, sigmaColor, lambdaAttenuation);
    }

    /// <summary>
    /// Only lambda and sigmaColor follow the handles in ttx.
    /// </summary>
    public static void ApplyFastGlobalSmootherFilter(Interop.Mat guide, Interop.Mat src, Interop.Mat dst, double lambda, double sigmaColor)
    {
        if (guide != null) SharedInstances.ThrowIfDisposed(guide);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.ttx(guide.css, src.css, dst.css, lambda, sigmaColor);
    }

    /// <summary>
    /// Both parameters are doubles passed unchanged to udn.
    /// </summary>
    public static void L0Smooth(Interop.Mat src, Interop.Mat dst, double lambda, double kappa)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.udn(src.css, dst.css, lambda, kappa);
    }

    /// <summary>
    /// kappa is dropped; rjy receives lambda alone after the handles.
    /// </summary>
    public static void L0Smooth(Interop.Mat src, Interop.Mat dst, double lambda)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.rjy(src.css, dst.css, lambda);
    }

    /// <summary>
    /// vpy receives the two handles only.
    /// </summary>
    public static void L0Smooth(Interop.Mat src, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.vpy(src.css, dst.css);
    }

    /// <summary>
    /// The window is passed as rows then columns. Swapping windowRows and windowCols changes the
    /// window shape without any error.
    /// </summary>
    public static void CovarianceEstimation(Interop.Mat src, Interop.Mat dst, int windowRows, int windowCols)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.shz(src.css, dst.css, windowRows, windowCols);
    }

    /// <summary>
    /// makeSkew is an int here rather than a bool, so any int value is forwarded as given.
    /// </summary>
    public static void FastHoughTransform(Interop.Mat src, Interop.Mat dst, int dstDepth, int angleRange, int operation, int makeSkew)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.was(src.css, dst.css, dstDepth, angleRange, operation, makeSkew);
    }

    /// <summary>
    /// Omits makeSkew; rku receives dstDepth, angleRange and operation.
    /// </summary>
    public static void FastHoughTransform(Interop.Mat src, Interop.Mat dst, int dstDepth, int angleRange, int operation)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.rku(src.css, dst.css, dstDepth, angleRange, operation);
    }

    /// <summary>
    /// dstDepth and angleRange are the only numbers passed to sgu.
    /// </summary>
    public static void FastHoughTransform(Interop.Mat src, Interop.Mat dst, int dstDepth, int angleRange)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.sgu(src.css, dst.css, dstDepth, angleRange);
    }

    /// <summary>
    /// dstDepth is the one number every FastHoughTransform overload requires.
    /// </summary>
    public static void FastHoughTransform(Interop.Mat src, Interop.Mat dst, int dstDepth)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.qfb(src.css, dst.css, dstDepth);
    }

    /// <summary>
    /// Of the line detector factories, only this one converts a bool; pyl wraps every overload's
    /// handle into a FastLineDetector.
    /// </summary>
    public static FastLineDetector CreateFastLineDetector(int lengthThreshold, float distanceThreshold, double cannyThreshold1, double cannyThreshold2, int cannyApertureSize, bool doMerge)
    {
        // doMerge true gives doMergeFlag 1, false gives 0.
        byte doMergeFlag = (byte)(doMerge ? 1 : 0);
        nint handle = SharedInstances.sad(lengthThreshold, distanceThreshold, cannyThreshold1, cannyThreshold2, cannyApertureSize, doMergeFlag);
        return SharedInstances.pyl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits doMerge; vqw receives five values ending at cannyApertureSize.
    /// </summary>
    public static FastLineDetector CreateFastLineDetector(int lengthThreshold, float distanceThreshold, double cannyThreshold1, double cannyThreshold2, int cannyApertureSize)
    {
        nint handle = SharedInstances.vqw(lengthThreshold, distanceThreshold, cannyThreshold1, cannyThreshold2, cannyApertureSize);
        return SharedInstances.pyl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The Canny thresholds stay doubles while distanceThreshold stays float; rbr receives four
    /// values.
    /// </summary>
    public static FastLineDetector CreateFastLineDetector(int lengthThreshold, float distanceThreshold, double cannyThreshold1, double cannyThreshold2)
    {
        nint handle = SharedInstances.rbr(lengthThreshold, distanceThreshold, cannyThreshold1, cannyThreshold2);
        return SharedInstances.pyl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Only the first Canny threshold is passed, to ruw.
    /// </summary>
    public static FastLineDetector CreateFastLineDetector(int lengthThreshold, float distanceThreshold, double cannyThreshold1)
    {
        nint handle = SharedInstances.ruw(lengthThreshold, distanceThreshold, cannyThreshold1);
        return SharedInstances.pyl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// syb receives the int length threshold and the float distance threshold.
    /// </summary>
    public static FastLineDetector CreateFastLineDetector(int lengthThreshold, float distanceThreshold)
    {
        nint handle = SharedInstances.syb(lengthThreshold, distanceThreshold);
        return SharedInstances.pyl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The single int goes to sjq.
    /// </summary>
    public static FastLineDetector CreateFastLineDetector(int lengthThreshold)
    {
        nint handle = SharedInstances.sjq(lengthThreshold);
        return SharedInstances.pyl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// rau takes no arguments.
    /// </summary>
    public static FastLineDetector CreateFastLineDetector()
    {
        nint handle = SharedInstances.rau();
        return SharedInstances.pyl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// elementCount and descriptorCount are ints passed unchanged to ptx.
    /// </summary>
    public static void FourierDescriptor(Interop.Mat src, Interop.Mat dst, int elementCount, int descriptorCount)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.ptx(src.css, dst.css, elementCount, descriptorCount);
    }

    /// <summary>
    /// Omits descriptorCount; vjz gets elementCount only.
    /// </summary>
    public static void FourierDescriptor(Interop.Mat src, Interop.Mat dst, int elementCount)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.vjz(src.css, dst.css, elementCount);
    }

    /// <summary>
    /// pmp receives the two handles only.
    /// </summary>
    public static void FourierDescriptor(Interop.Mat src, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.pmp(src.css, dst.css);
    }

    /// <summary>
    /// transform sits between src and dst and is checked like them; fdContour becomes a byte after
    /// all three checks.
    /// </summary>
    public static void TransformFD(Interop.Mat src, Interop.Mat transform, Interop.Mat dst, bool fdContour)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (transform != null) SharedInstances.ThrowIfDisposed(transform);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        // fdContour true gives 1, false gives 0.
        byte fdContourFlag = (byte)(fdContour ? 1 : 0);
        SharedInstances.vyf(src.css, transform.css, dst.css, fdContourFlag);
    }

    /// <summary>
    /// Without fdContour, tda receives just the three handles.
    /// </summary>
    public static void TransformFD(Interop.Mat src, Interop.Mat transform, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (transform != null) SharedInstances.ThrowIfDisposed(transform);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.tda(src.css, transform.css, dst.css);
    }

    /// <summary>
    /// The destination is named output rather than dst but follows the same check and css lookup.
    /// </summary>
    public static void ContourSampling(Interop.Mat src, Interop.Mat output, int elementCount)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (output != null) SharedInstances.ThrowIfDisposed(output);
        SharedInstances.wjk(src.css, output.css, elementCount);
    }

    /// <summary>
    /// No Mat is involved; whk wraps the handle from each of the three overloads into a
    /// ContourFitting.
    /// </summary>
    public static ContourFitting CreateContourFitting(int contourPoints, int descriptorCount)
    {
        nint handle = SharedInstances.swn(contourPoints, descriptorCount);
        return SharedInstances.whk(SharedInstances.qml(handle));
    }

    /// <summary>
    /// descriptorCount is left out and only contourPoints reaches tor.
    /// </summary>
    public static ContourFitting CreateContourFitting(int contourPoints)
    {
        nint handle = SharedInstances.tor(contourPoints);
        return SharedInstances.whk(SharedInstances.qml(handle));
    }

    /// <summary>
    /// qfn takes no arguments.
    /// </summary>
    public static ContourFitting CreateContourFitting()
    {
        nint handle = SharedInstances.qfn();
        return SharedInstances.whk(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The image handle is read at creation time; smj turns each overload's handle into a
    /// SuperpixelLSC.
    /// </summary>
    public static SuperpixelLSC CreateSuperpixelLSC(Interop.Mat image, int regionSize, float ratio)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        nint handle = SharedInstances.ttw(image.css, regionSize, ratio);
        return SharedInstances.smj(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits ratio; sux receives the image handle and regionSize.
    /// </summary>
    public static SuperpixelLSC CreateSuperpixelLSC(Interop.Mat image, int regionSize)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        nint handle = SharedInstances.sux(image.css, regionSize);
        return SharedInstances.smj(SharedInstances.qml(handle));
    }

    /// <summary>
    /// vpw receives the image handle alone.
    /// </summary>
    public static SuperpixelLSC CreateSuperpixelLSC(Interop.Mat image)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        nint handle = SharedInstances.vpw(image.css);
        return SharedInstances.smj(SharedInstances.qml(handle));
    }

    /// <summary>
    /// image is the input and transform receives the result; both must be live Mats.
    /// </summary>
    public static void PeiLinNormalization(Interop.Mat image, Interop.Mat transform)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        if (transform != null) SharedInstances.ThrowIfDisposed(transform);
        SharedInstances.unl(image.css, transform.css);
    }

    /// <summary>
    /// Two bools become two bytes, each converted on its own. The overload passes seven values to
    /// piv.
    /// </summary>
    public static void RadonTransform(Interop.Mat src, Interop.Mat dst, double theta, double startAngle, double endAngle, bool crop, bool normalize)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        // For crop true and normalize false, cropFlag is 1 and normalizeFlag is 0, and they are
        // passed in that order.
        byte cropFlag = (byte)(crop ? 1 : 0);
        byte normalizeFlag = (byte)(normalize ? 1 : 0);
        SharedInstances.piv(src.css, dst.css, theta, startAngle, endAngle, cropFlag, normalizeFlag);
    }

    /// <summary>
    /// Only crop is converted; tmv receives six values.
    /// </summary>
    public static void RadonTransform(Interop.Mat src, Interop.Mat dst, double theta, double startAngle, double endAngle, bool crop)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        byte cropFlag = (byte)(crop ? 1 : 0);
        SharedInstances.tmv(src.css, dst.css, theta, startAngle, endAngle, cropFlag);
    }

    /// <summary>
    /// No flags remain; wht receives the three angles.
    /// </summary>
    public static void RadonTransform(Interop.Mat src, Interop.Mat dst, double theta, double startAngle, double endAngle)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.wht(src.css, dst.css, theta, startAngle, endAngle);
    }

    /// <summary>
    /// theta and startAngle are passed to sma.
    /// </summary>
    public static void RadonTransform(Interop.Mat src, Interop.Mat dst, double theta, double startAngle)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.sma(src.css, dst.css, theta, startAngle);
    }

    /// <summary>
    /// theta alone follows the handles in rxt.
    /// </summary>
    public static void RadonTransform(Interop.Mat src, Interop.Mat dst, double theta)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.rxt(src.css, dst.css, theta);
    }

    /// <summary>
    /// ulm receives the two handles only.
    /// </summary>
    public static void RadonTransform(Interop.Mat src, Interop.Mat dst)
    {
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.ulm(src.css, dst.css);
    }

    /// <summary>
    /// Takes image dimensions rather than an image. The merge flag is the only value that needs
    /// conversion, and poj wraps every overload's handle into a ScanSegment.
    /// </summary>
    public static ScanSegment CreateScanSegment(int imageWidth, int imageHeight, int superpixelCount, int slices, bool merge)
    {
        // merge true gives mergeFlag 1, false gives 0.
        byte mergeFlag = (byte)(merge ? 1 : 0);
        nint handle = SharedInstances.shg(imageWidth, imageHeight, superpixelCount, slices, mergeFlag);
        return SharedInstances.poj(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits merge; qhg receives four ints.
    /// </summary>
    public static ScanSegment CreateScanSegment(int imageWidth, int imageHeight, int superpixelCount, int slices)
    {
        nint handle = SharedInstances.qhg(imageWidth, imageHeight, superpixelCount, slices);
        return SharedInstances.poj(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Width, height and superpixelCount are the minimum.
    /// </summary>
    public static ScanSegment CreateScanSegment(int imageWidth, int imageHeight, int superpixelCount)
    {
        nint handle = SharedInstances.psx(imageWidth, imageHeight, superpixelCount);
        return SharedInstances.poj(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Seven ints and one flag; the dimensions and channel count are given up front because no
    /// image is passed. pxl wraps the result.
    /// </summary>
    public static SuperpixelSEEDS CreateSuperpixelSEEDS(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount, int prior, int histogramBins, bool doubleStep)
    {
        // doubleStep true gives doubleStepFlag 1, false gives 0.
        byte doubleStepFlag = (byte)(doubleStep ? 1 : 0);
        nint handle = SharedInstances.szn(imageWidth, imageHeight, imageChannels, superpixelCount, levelCount, prior, histogramBins, doubleStepFlag);
        return SharedInstances.pxl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits doubleStep; wfj receives seven ints.
    /// </summary>
    public static SuperpixelSEEDS CreateSuperpixelSEEDS(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount, int prior, int histogramBins)
    {
        nint handle = SharedInstances.wfj(imageWidth, imageHeight, imageChannels, superpixelCount, levelCount, prior, histogramBins);
        return SharedInstances.pxl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Ends at prior; histogramBins and doubleStep are not passed.
    /// </summary>
    public static SuperpixelSEEDS CreateSuperpixelSEEDS(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount, int prior)
    {
        nint handle = SharedInstances.wgl(imageWidth, imageHeight, imageChannels, superpixelCount, levelCount, prior);
        return SharedInstances.pxl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Ends at levelCount; rag receives five ints.
    /// </summary>
    public static SuperpixelSEEDS CreateSuperpixelSEEDS(int imageWidth, int imageHeight, int imageChannels, int superpixelCount, int levelCount)
    {
        nint handle = SharedInstances.rag(imageWidth, imageHeight, imageChannels, superpixelCount, levelCount);
        return SharedInstances.pxl(SharedInstances.qml(handle));
    }

    /// <summary>
    /// sigma is double, k float and minSize int; qxb wraps the handle from each of the four
    /// overloads.
    /// </summary>
    public static GraphSegmentation CreateGraphSegmentation(double sigma, float k, int minSize)
    {
        nint handle = SharedInstances.vze(sigma, k, minSize);
        return SharedInstances.qxb(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits minSize; sjc receives sigma and k.
    /// </summary>
    public static GraphSegmentation CreateGraphSegmentation(double sigma, float k)
    {
        nint handle = SharedInstances.sjc(sigma, k);
        return SharedInstances.qxb(SharedInstances.qml(handle));
    }

    /// <summary>
    /// sigma alone reaches tax.
    /// </summary>
    public static GraphSegmentation CreateGraphSegmentation(double sigma)
    {
        nint handle = SharedInstances.tax(sigma);
        return SharedInstances.qxb(SharedInstances.qml(handle));
    }

    /// <summary>
    /// tpg takes no arguments.
    /// </summary>
    public static GraphSegmentation CreateGraphSegmentation()
    {
        nint handle = SharedInstances.tpg();
        return SharedInstances.qxb(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Each single-strategy factory pairs a parameterless SharedInstances call with its own wrap:
    /// ucj here, then sdy, uon and pyq for size, texture and fill.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyColor CreateSelectiveSearchSegmentationStrategyColor()
    {
        nint handle = SharedInstances.rjd();
        return SharedInstances.ucj(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The size strategy handle from rrm is wrapped by sdy.
    /// </summary>
    public static SelectiveSearchSegmentationStrategySize CreateSelectiveSearchSegmentationStrategySize()
    {
        nint handle = SharedInstances.rrm();
        return SharedInstances.sdy(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The texture strategy handle from rnt is wrapped by uon.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyTexture CreateSelectiveSearchSegmentationStrategyTexture()
    {
        nint handle = SharedInstances.rnt();
        return SharedInstances.uon(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The fill strategy handle from uws is wrapped by pyq.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyFill CreateSelectiveSearchSegmentationStrategyFill()
    {
        nint handle = SharedInstances.uws();
        return SharedInstances.pyq(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The empty form calls rtw. All five multiple-strategy overloads return through sud.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyMultiple CreateSelectiveSearchSegmentationStrategyMultiple()
    {
        nint handle = SharedInstances.rtw();
        return SharedInstances.sud(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Accepts any SelectiveSearchSegmentationStrategy. Its handle is taken with slt because
    /// strategies are not Mats and have no css member.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyMultiple CreateSelectiveSearchSegmentationStrategyMultiple(SelectiveSearchSegmentationStrategy strategy1)
    {
        if (strategy1 != null) SharedInstances.ThrowIfDisposed(strategy1);
        // slt runs after the disposal check, so a disposed strategy fails before its handle is
        // read. A null one skips the check and still reaches slt.
        nint strategy1Handle = SharedInstances.slt(strategy1);
        nint handle = SharedInstances.pnw(strategy1Handle);
        return SharedInstances.sud(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Both strategies are checked before either handle is taken, so a disposed strategy2 stops the
    /// call before slt runs on strategy1.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyMultiple CreateSelectiveSearchSegmentationStrategyMultiple(SelectiveSearchSegmentationStrategy strategy1, SelectiveSearchSegmentationStrategy strategy2)
    {
        if (strategy1 != null) SharedInstances.ThrowIfDisposed(strategy1);
        if (strategy2 != null) SharedInstances.ThrowIfDisposed(strategy2);
        nint strategy1Handle = SharedInstances.slt(strategy1);
        nint strategy2Handle = SharedInstances.slt(strategy2);
        nint handle = SharedInstances.uze(strategy1Handle, strategy2Handle);
        return SharedInstances.sud(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Three strategies follow the same order: all checks first, then three slt calls, then qym.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyMultiple CreateSelectiveSearchSegmentationStrategyMultiple(SelectiveSearchSegmentationStrategy strategy1, SelectiveSearchSegmentationStrategy strategy2, SelectiveSearchSegmentationStrategy strategy3)
    {
        if (strategy1 != null) SharedInstances.ThrowIfDisposed(strategy1);
        if (strategy2 != null) SharedInstances.ThrowIfDisposed(strategy2);
        if (strategy3 != null) SharedInstances.ThrowIfDisposed(strategy3);
        nint strategy1Handle = SharedInstances.slt(strategy1);
        nint strategy2Handle = SharedInstances.slt(strategy2);
        nint strategy3Handle = SharedInstances.slt(strategy3);
        nint handle = SharedInstances.qym(strategy1Handle, strategy2Handle, strategy3Handle);
        return SharedInstances.sud(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Four strategies, with all checks done before any handle is read. whe receives the handles in
    /// argument order.
    /// </summary>
    public static SelectiveSearchSegmentationStrategyMultiple CreateSelectiveSearchSegmentationStrategyMultiple(SelectiveSearchSegmentationStrategy strategy1, SelectiveSearchSegmentationStrategy strategy2, SelectiveSearchSegmentationStrategy strategy3, SelectiveSearchSegmentationStrategy strategy4)
    {
        if (strategy1 != null) SharedInstances.ThrowIfDisposed(strategy1);
        if (strategy2 != null) SharedInstances.ThrowIfDisposed(strategy2);
        if (strategy3 != null) SharedInstances.ThrowIfDisposed(strategy3);
        if (strategy4 != null) SharedInstances.ThrowIfDisposed(strategy4);
        nint strategy1Handle = SharedInstances.slt(strategy1);
        nint strategy2Handle = SharedInstances.slt(strategy2);
        nint strategy3Handle = SharedInstances.slt(strategy3);
        nint strategy4Handle = SharedInstances.slt(strategy4);
        nint handle = SharedInstances.whe(strategy1Handle, strategy2Handle, strategy3Handle, strategy4Handle);
        return SharedInstances.sud(SharedInstances.qml(handle));
    }

    /// <summary>
    /// pjg takes no arguments; sqy wraps the handle into a SelectiveSearchSegmentation.
    /// </summary>
    public static SelectiveSearchSegmentation CreateSelectiveSearchSegmentation()
    {
        nint handle = SharedInstances.pjg();
        return SharedInstances.sqy(SharedInstances.qml(handle));
    }

    /// <summary>
    /// algorithm is a raw int code with no range check here; qrm wraps every overload's handle into
    /// a SuperpixelSlic.
    /// </summary>
    public static SuperpixelSlic CreateSuperpixelSLIC(Interop.Mat image, int algorithm, int regionSize, float ruler)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        nint handle = SharedInstances.upt(image.css, algorithm, regionSize, ruler);
        return SharedInstances.qrm(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Omits ruler; rvr receives the image handle, algorithm and regionSize.
    /// </summary>
    public static SuperpixelSlic CreateSuperpixelSLIC(Interop.Mat image, int algorithm, int regionSize)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        nint handle = SharedInstances.rvr(image.css, algorithm, regionSize);
        return SharedInstances.qrm(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The image handle and algorithm reach tkt.
    /// </summary>
    public static SuperpixelSlic CreateSuperpixelSLIC(Interop.Mat image, int algorithm)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        nint handle = SharedInstances.tkt(image.css, algorithm);
        return SharedInstances.qrm(SharedInstances.qml(handle));
    }

    /// <summary>
    /// vcd receives the image handle alone.
    /// </summary>
    public static SuperpixelSlic CreateSuperpixelSLIC(Interop.Mat image)
    {
        if (image != null) SharedInstances.ThrowIfDisposed(image);
        nint handle = SharedInstances.vcd(image.css);
        return SharedInstances.qrm(SharedInstances.qml(handle));
    }

    /// <summary>
    /// No inputs; ubo yields the handle and rkb wraps it.
    /// </summary>
    public static EdgeAwareInterpolator CreateEdgeAwareInterpolator()
    {
        nint handle = SharedInstances.ubo();
        return SharedInstances.rkb(SharedInstances.qml(handle));
    }

    /// <summary>
    /// sgs yields the handle and ucn wraps it into a RicInterpolator.
    /// </summary>
    public static RicInterpolator CreateRICInterpolator()
    {
        nint handle = SharedInstances.sgs();
        return SharedInstances.ucn(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The returned FeatureGetter can be passed to the two-argument CreateStructuredEdgeDetection
    /// below.
    /// </summary>
    public static FeatureGetter CreateRFFeatureGetter()
    {
        nint handle = SharedInstances.ufv();
        return SharedInstances.uas(SharedInstances.qml(handle));
    }

    /// <summary>
    /// The feature getter's handle is taken with slt after its check; model is passed as a string
    /// without any null or empty check here.
    /// </summary>
    public static StructuredEdgeDetection CreateStructuredEdgeDetection(string model, FeatureGetter featureGetter)
    {
        if (featureGetter != null) SharedInstances.ThrowIfDisposed(featureGetter);
        // A null featureGetter skips the check and is still handed to slt.
        nint featureGetterHandle = SharedInstances.slt(featureGetter);
        nint handle = SharedInstances.qyn(model, featureGetterHandle);
        // uth wraps the handles from both overloads, so both return the same wrapper type.
        return SharedInstances.uth(SharedInstances.qml(handle));
    }

    /// <summary>
    /// Passes only the model string to pvk; no feature-getter handle is supplied.
    /// </summary>
    public static StructuredEdgeDetection CreateStructuredEdgeDetection(string model)
    {
        nint handle = SharedInstances.pvk(model);
        return SharedInstances.uth(SharedInstances.qml(handle));
    }

    /// <summary>
    /// mask is required in this overload: it is checked like the other Mats, and a null mask throws
    /// at mask.css. Callers without a mask should use the six-argument form.
    /// </summary>
    public static void WeightedMedianFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, int radius, double sigma, int weightType, Interop.Mat mask)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        if (mask != null) SharedInstances.ThrowIfDisposed(mask);
        // mask.css is the last argument, after the three numbers, matching the longest
        // weightedMedianFilter declaration.
        SharedInstances.qgp(joint.css, src.css, dst.css, radius, sigma, weightType, mask.css);
    }

    /// <summary>
    /// No mask; plu receives the three handles, radius, sigma and weightType.
    /// </summary>
    public static void WeightedMedianFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, int radius, double sigma, int weightType)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.plu(joint.css, src.css, dst.css, radius, sigma, weightType);
    }

    /// <summary>
    /// weightType is dropped; seg receives radius and sigma.
    /// </summary>
    public static void WeightedMedianFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, int radius, double sigma)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.seg(joint.css, src.css, dst.css, radius, sigma);
    }

    /// <summary>
    /// radius is the one number every WeightedMedianFilter overload requires; ukd receives it after
    /// the three handles.
    /// </summary>
    public static void WeightedMedianFilter(Interop.Mat joint, Interop.Mat src, Interop.Mat dst, int radius)
    {
        if (joint != null) SharedInstances.ThrowIfDisposed(joint);
        if (src != null) SharedInstances.ThrowIfDisposed(src);
        if (dst != null) SharedInstances.ThrowIfDisposed(dst);
        SharedInstances.ukd(joint.css, src.css, dst.css, radius);
    }
}
