/*
 * Wraps native feature detectors and descriptor extractors as managed Features2D.Feature2D
 * subclasses, each holding its native object's address in the inherited nativeObj field. A native
 * object is bound either through a static Create method, which calls an exported create entry
 * point, passes the returned handle through ThrowIfNullIntPtr and then hands it to FromNative, or
 * through FromNative directly with an address obtained elsewhere. Every class overrides Dispose to
 * call its own native delete entry point, clear nativeObj and then run the base Dispose. Instance
 * methods, as in BoostDescriptor, call ThrowIfDisposed before touching nativeObj, so they belong
 * between creation and disposal.
 */
using System.Runtime.InteropServices;


namespace XFeatures2D
{
/// <summary>
/// Has no create method of its own, so an instance only comes from wrapping an existing native
/// address through FromNative or the protected internal constructor.
/// </summary>
public class AffineFeature2D : Features2D.Feature2D
{
/// <summary>
/// The "__Internal" library name makes Mono-based runtimes resolve the entry point from symbols
/// linked into the running executable instead of loading a separate native library; every import in
/// this file relies on that.
/// </summary>
[DllImport("__Internal", EntryPoint = "xfeatures2d_AffineFeature2D_delete")]
private static extern void xfeatures2d_AffineFeature2D_delete(System.IntPtr pDetector);
/// <summary>
/// Deletes the native object only when IsEnabledDispose is set; when it is clear, nativeObj is left
/// untouched and only the base disposal runs.
/// </summary>
protected override void Dispose(bool disposing)
{
try
{
if (IsEnabledDispose)
{
// A zero address means nothing is bound, either because none was ever set or because an earlier
// Dispose already cleared it.
if (nativeObj != System.IntPtr.Zero)
{
xfeatures2d_AffineFeature2D_delete(nativeObj);
}
// Clearing the field after the delete makes a repeated Dispose skip the native call, so this
// wrapper never frees the same native object twice.
nativeObj = System.IntPtr.Zero;
}
}
finally
{
// The finally block makes base disposal run even when the native delete throws.
base.Dispose(disposing);
}
}
/// <summary>
/// Passes the address to the base constructor without any zero check; only the Create paths send
/// handles through ThrowIfNullIntPtr.
/// </summary>
protected internal AffineFeature2D(System.IntPtr addr) : base(addr) {}
/// <summary>
/// Wraps whatever address it gets, zero included. When IsEnabledDispose is set, the wrapper deletes
/// that native object on Dispose, so the caller must not free it separately.
/// </summary>
public static AffineFeature2D FromNative(System.IntPtr addr)
{
return new AffineFeature2D(addr);
}
}
/// <summary>
/// Both creators send scaleFactor. Only CreateWithScaleAndSize also sends the bit count, which
/// CreateWithScale leaves to the native create_11 entry.
/// </summary>
public class BeblidDescriptor : Features2D.Feature2D
{
[DllImport("__Internal", EntryPoint = "xfeatures2d_BEBLID_create_10")]
private static extern System.IntPtr xfeatures2d_BEBLID_create_10(float scale_factor, int n_bits);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BEBLID_create_11")]
private static extern System.IntPtr xfeatures2d_BEBLID_create_11(float scale_factor);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BEBLID_delete")]
private static extern void xfeatures2d_BEBLID_delete(System.IntPtr pDetector);
/// <summary>
/// Same delete-once pattern as AffineFeature2D, bound to the BEBLID delete entry.
/// </summary>
protected override void Dispose(bool disposing)
{
try
{
if (IsEnabledDispose)
{
if (nativeObj != System.IntPtr.Zero)
{
xfeatures2d_BEBLID_delete(nativeObj);
}
nativeObj = System.IntPtr.Zero;
}
}
finally
{
base.Dispose(disposing);
}
}
protected internal BeblidDescriptor(System.IntPtr addr) : base(addr) {}
public static BeblidDescriptor FromNative(System.IntPtr addr)
{
return new BeblidDescriptor(addr);
}
/// <summary>
/// Both values reach native code without managed range checks. The returned handle goes through
/// ThrowIfNullIntPtr before a wrapper exists that could later delete it.
/// </summary>
public static BeblidDescriptor CreateWithScaleAndSize(float scaleFactor, int nBits)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BEBLID_create_10(scaleFactor, nBits));
return FromNative(ptr);
}
public static BeblidDescriptor CreateWithScale(float scaleFactor)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BEBLID_create_11(scaleFactor));
return FromNative(ptr);
}
}
public class BoostDescriptor : Features2D.Feature2D
{
/// <summary>
/// The create_10 to create_13 entries each drop one trailing argument, from desc,
/// use_scale_orientation and scale_factor down to none. The four Create methods map one-to-one onto
/// them in that order.
/// </summary>
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_create_10")]
private static extern System.IntPtr xfeatures2d_BoostDesc_create_10(int desc, [MarshalAs(UnmanagedType.U1)] bool use_scale_orientation, float scale_factor);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_create_11")]
private static extern System.IntPtr xfeatures2d_BoostDesc_create_11(int desc, [MarshalAs(UnmanagedType.U1)] bool use_scale_orientation);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_create_12")]
private static extern System.IntPtr xfeatures2d_BoostDesc_create_12(int desc);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_create_13")]
private static extern System.IntPtr xfeatures2d_BoostDesc_create_13();
/// <summary>
/// MarshalAs(UnmanagedType.U1) sends the bool as a single byte instead of the default four-byte
/// Win32 BOOL, which keeps the call in step with a one-byte native bool.
/// </summary>
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_setUseScaleOrientation_10")]
private static extern void xfeatures2d_BoostDesc_setUseScaleOrientation_10(System.IntPtr refptr_detector, [MarshalAs(UnmanagedType.U1)] bool useScaleOrientation);
/// <summary>
/// The return attribute applies the same one-byte marshaling to the result, so only the low byte
/// decides true or false.
/// </summary>
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_getUseScaleOrientation_10")]
[return: MarshalAs(UnmanagedType.U1)]
private static extern bool xfeatures2d_BoostDesc_getUseScaleOrientation_10(System.IntPtr refptr_detector);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_setScaleFactor_10")]
private static extern void xfeatures2d_BoostDesc_setScaleFactor_10(System.IntPtr refptr_detector, float scale_factor);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_getScaleFactor_10")]
private static extern float xfeatures2d_BoostDesc_getScaleFactor_10(System.IntPtr refptr_detector);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BoostDesc_delete")]
private static extern void xfeatures2d_BoostDesc_delete(System.IntPtr pDetector);
/// <summary>
/// Same delete-once pattern, bound to the BoostDesc delete entry.
/// </summary>
protected override void Dispose(bool disposing)
{
try
{
if (IsEnabledDispose)
{
if (nativeObj != System.IntPtr.Zero)
{
xfeatures2d_BoostDesc_delete(nativeObj);
}
nativeObj = System.IntPtr.Zero;
}
}
finally
{
base.Dispose(disposing);
}
}
protected internal BoostDescriptor(System.IntPtr addr) : base(addr) {}
public static BoostDescriptor FromNative(System.IntPtr addr)
{
return new BoostDescriptor(addr);
}
/// <summary>
/// desc is passed as a raw int with no enum or range check on the managed side. An unsupported
/// value can only be rejected by the native create call.
/// </summary>
public static BoostDescriptor CreateWithOrientationAndScale(int desc, bool useScaleOrientation, float scaleFactor)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BoostDesc_create_10(desc, useScaleOrientation, scaleFactor));
return FromNative(ptr);
}
public static BoostDescriptor CreateWithOrientation(int desc, bool useScaleOrientation)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BoostDesc_create_11(desc, useScaleOrientation));
return FromNative(ptr);
}
public static BoostDescriptor CreateWithDescriptorType(int desc)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BoostDesc_create_12(desc));
return FromNative(ptr);
}
/// <summary>
/// Sends no arguments, so every setting comes from the native create_13 entry. They can be read
/// back afterward through GetUseScaleOrientation and GetScaleFactor.
/// </summary>
public static BoostDescriptor CreateDefault()
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BoostDesc_create_13());
return FromNative(ptr);
}
/// <summary>
/// Changes the live native object in place. ThrowIfDisposed runs first so use after Dispose is
/// rejected before nativeObj, which Dispose resets to zero, reaches native code.
/// </summary>
public void SetUseScaleOrientation(bool useScaleOrientation)
{
ThrowIfDisposed();
xfeatures2d_BoostDesc_setUseScaleOrientation_10(nativeObj, useScaleOrientation);
}
/// <summary>
/// Reads the value from the native object each time. No managed copy is kept, so the result
/// reflects any earlier SetUseScaleOrientation call on this object.
/// </summary>
public bool GetUseScaleOrientation()
{
ThrowIfDisposed();
return xfeatures2d_BoostDesc_getUseScaleOrientation_10(nativeObj);
}
/// <summary>
/// scaleFactor is forwarded unvalidated. GetScaleFactor is the only way to read the stored value
/// back.
/// </summary>
public void SetScaleFactor(float scaleFactor)
{
ThrowIfDisposed();
xfeatures2d_BoostDesc_setScaleFactor_10(nativeObj, scaleFactor);
}
public float GetScaleFactor()
{
ThrowIfDisposed();
return xfeatures2d_BoostDesc_getScaleFactor_10(nativeObj);
}
}
/// <summary>
/// bytes and useOrientation are forwarded as given. The three creators differ only in how many
/// trailing arguments reach native code: two, one or none.
/// </summary>
public class BriefDescriptorExtractor : Features2D.Feature2D
{
[DllImport("__Internal", EntryPoint = "xfeatures2d_BriefDescriptorExtractor_create_10")]
private static extern System.IntPtr xfeatures2d_BriefDescriptorExtractor_create_10(int bytes, [MarshalAs(UnmanagedType.U1)] bool use_orientation);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BriefDescriptorExtractor_create_11")]
private static extern System.IntPtr xfeatures2d_BriefDescriptorExtractor_create_11(int bytes);
[DllImport("__Internal", EntryPoint = "xfeatures2d_BriefDescriptorExtractor_create_12")]
private static extern System.IntPtr xfeatures2d_BriefDescriptorExtractor_create_12();
[DllImport("__Internal", EntryPoint = "xfeatures2d_BriefDescriptorExtractor_delete")]
private static extern void xfeatures2d_BriefDescriptorExtractor_delete(System.IntPtr pDetector);
/// <summary>
/// Same delete-once pattern, bound to the BriefDescriptorExtractor delete entry.
/// </summary>
protected override void Dispose(bool disposing)
{
try
{
if (IsEnabledDispose)
{
if (nativeObj != System.IntPtr.Zero)
{
xfeatures2d_BriefDescriptorExtractor_delete(nativeObj);
}
nativeObj = System.IntPtr.Zero;
}
}
finally
{
base.Dispose(disposing);
}
}
protected internal BriefDescriptorExtractor(System.IntPtr addr) : base(addr) {}
public static BriefDescriptorExtractor FromNative(System.IntPtr addr)
{
return new BriefDescriptorExtractor(addr);
}
public static BriefDescriptorExtractor CreateWithBytesAndOrientation(int bytes, bool useOrientation)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BriefDescriptorExtractor_create_10(bytes, useOrientation));
return FromNative(ptr);
}
public static BriefDescriptorExtractor CreateWithBytes(int bytes)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BriefDescriptorExtractor_create_11(bytes));
return FromNative(ptr);
}
public static BriefDescriptorExtractor CreateDefault()
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_BriefDescriptorExtractor_create_12());
return FromNative(ptr);
}
}
/// <summary>
/// The create entries shorten the argument list from the end. create_10 takes all seven values,
/// create_11 drops use_orientation, create_12 drops interpolation, create_13 drops norm, and
/// create_15 to create_18 drop q_hist, q_theta, q_radius and radius in turn.
/// </summary>
public class DaisyDescriptor : Features2D.Feature2D
{
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_10")]
private static extern System.IntPtr xfeatures2d_DAISY_create_10(float radius, int q_radius, int q_theta, int q_hist, System.IntPtr norm, [MarshalAs(UnmanagedType.U1)] bool interpolation, [MarshalAs(UnmanagedType.U1)] bool use_orientation);
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_11")]
private static extern System.IntPtr xfeatures2d_DAISY_create_11(float radius, int q_radius, int q_theta, int q_hist, System.IntPtr norm, [MarshalAs(UnmanagedType.U1)] bool interpolation);
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_12")]
private static extern System.IntPtr xfeatures2d_DAISY_create_12(float radius, int q_radius, int q_theta, int q_hist, System.IntPtr norm);
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_13")]
private static extern System.IntPtr xfeatures2d_DAISY_create_13(float radius, int q_radius, int q_theta, int q_hist);
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_15")]
private static extern System.IntPtr xfeatures2d_DAISY_create_15(float radius, int q_radius, int q_theta);
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_16")]
private static extern System.IntPtr xfeatures2d_DAISY_create_16(float radius, int q_radius);
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_17")]
private static extern System.IntPtr xfeatures2d_DAISY_create_17(float radius);
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_create_18")]
private static extern System.IntPtr xfeatures2d_DAISY_create_18();
[DllImport("__Internal", EntryPoint = "xfeatures2d_DAISY_delete")]
private static extern void xfeatures2d_DAISY_delete(System.IntPtr pDetector);
protected override void Dispose(bool disposing)
{
try
{
if (IsEnabledDispose)
{
if (nativeObj != System.IntPtr.Zero)
{
xfeatures2d_DAISY_delete(nativeObj);
}
nativeObj = System.IntPtr.Zero;
}
}
finally
{
base.Dispose(disposing);
}
}
protected internal DaisyDescriptor(System.IntPtr addr) : base(addr) {}
public static DaisyDescriptor FromNative(System.IntPtr addr)
{
return new DaisyDescriptor(addr);
}
/// <summary>
/// The disposal check keeps a freed Mat's handle from reaching native code. Only norm.nativeObj is
/// sent, and this method keeps no reference to the Mat, which stays with the caller.
/// </summary>
public static DaisyDescriptor CreateWithMaskAndOptions(float radius, int qRadius, int qTheta, int qHist, Interop.Mat norm, bool interpolation, bool useOrientation)
{
if (norm != null)
{
norm.ThrowIfDisposed();
}
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_10(radius, qRadius, qTheta, qHist, norm.nativeObj, interpolation, useOrientation));
return FromNative(ptr);
}
/// <summary>
/// Same path as CreateWithMaskAndOptions but through create_11, which leaves useOrientation to
/// native code.
/// </summary>
public static DaisyDescriptor CreateWithMaskAndNormalization(float radius, int qRadius, int qTheta, int qHist, Interop.Mat norm, bool interpolation)
{
if (norm != null)
{
norm.ThrowIfDisposed();
}
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_11(radius, qRadius, qTheta, qHist, norm.nativeObj, interpolation));
return FromNative(ptr);
}
/// <summary>
/// Sends the Mat handle with the four numeric settings through create_12. Interpolation and
/// orientation are left to native code.
/// </summary>
public static DaisyDescriptor CreateWithMask(float radius, int qRadius, int qTheta, int qHist, Interop.Mat norm)
{
if (norm != null)
{
norm.ThrowIfDisposed();
}
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_12(radius, qRadius, qTheta, qHist, norm.nativeObj));
return FromNative(ptr);
}
/// <summary>
/// From here on no Mat is involved. The four numeric settings go to create_13, and norm and both
/// flags are left to native code.
/// </summary>
public static DaisyDescriptor CreateWithGridSpacing(float radius, int qRadius, int qTheta, int qHist)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_13(radius, qRadius, qTheta, qHist));
return FromNative(ptr);
}
public static DaisyDescriptor CreateWithRadiusAndRings(float radius, int qRadius, int qTheta)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_15(radius, qRadius, qTheta));
return FromNative(ptr);
}
/// <summary>
/// Sends radius and qRadius only. For example, CreateWithRadiusAndHistograms(15f, 3) reaches
/// create_16 with those two values, and qTheta, qHist and the rest come from native code.
/// </summary>
public static DaisyDescriptor CreateWithRadiusAndHistograms(float radius, int qRadius)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_16(radius, qRadius));
return FromNative(ptr);
}
public static DaisyDescriptor CreateWithRadius(float radius)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_17(radius));
return FromNative(ptr);
}
/// <summary>
/// Calls create_18 with no arguments, so every DAISY setting comes from native code.
/// </summary>
public static DaisyDescriptor CreateDefault()
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_DAISY_create_18());
return FromNative(ptr);
}
}
/// <summary>
/// Each creator sends a shorter prefix of (orientationNormalized, scaleNormalized, patternScale,
/// nOctaves, selectedPairs), ending with CreateDefault, which sends none.
/// </summary>
public class FreakDescriptor : Features2D.Feature2D
{
[DllImport("__Internal", EntryPoint = "xfeatures2d_FREAK_create_10")]
private static extern System.IntPtr xfeatures2d_FREAK_create_10([MarshalAs(UnmanagedType.U1)] bool orientationNormalized, [MarshalAs(UnmanagedType.U1)] bool scaleNormalized, float patternScale, int nOctaves, System.IntPtr selectedPairs);
[DllImport("__Internal", EntryPoint = "xfeatures2d_FREAK_create_11")]
private static extern System.IntPtr xfeatures2d_FREAK_create_11([MarshalAs(UnmanagedType.U1)] bool orientationNormalized, [MarshalAs(UnmanagedType.U1)] bool scaleNormalized, float patternScale, int nOctaves);
[DllImport("__Internal", EntryPoint = "xfeatures2d_FREAK_create_12")]
private static extern System.IntPtr xfeatures2d_FREAK_create_12([MarshalAs(UnmanagedType.U1)] bool orientationNormalized, [MarshalAs(UnmanagedType.U1)] bool scaleNormalized, float patternScale);
[DllImport("__Internal", EntryPoint = "xfeatures2d_FREAK_create_13")]
private static extern System.IntPtr xfeatures2d_FREAK_create_13([MarshalAs(UnmanagedType.U1)] bool orientationNormalized, [MarshalAs(UnmanagedType.U1)] bool scaleNormalized);
[DllImport("__Internal", EntryPoint = "xfeatures2d_FREAK_create_14")]
private static extern System.IntPtr xfeatures2d_FREAK_create_14([MarshalAs(UnmanagedType.U1)] bool orientationNormalized);
[DllImport("__Internal", EntryPoint = "xfeatures2d_FREAK_create_15")]
private static extern System.IntPtr xfeatures2d_FREAK_create_15();
[DllImport("__Internal", EntryPoint = "xfeatures2d_FREAK_delete")]
private static extern void xfeatures2d_FREAK_delete(System.IntPtr pDetector);
protected override void Dispose(bool disposing)
{
try
{
if (IsEnabledDispose)
{
if (nativeObj != System.IntPtr.Zero)
{
xfeatures2d_FREAK_delete(nativeObj);
}
nativeObj = System.IntPtr.Zero;
}
}
finally
{
base.Dispose(disposing);
}
}
protected internal FreakDescriptor(System.IntPtr addr) : base(addr) {}
public static FreakDescriptor FromNative(System.IntPtr addr)
{
return new FreakDescriptor(addr);
}
/// <summary>
/// The disposal check runs before selectedPairs is assigned to an Interop.Mat through the
/// conversion the Interop types define. The native create call receives that Mat's nativeObj, not
/// the vector's own handle.
/// </summary>
public static FreakDescriptor CreateWithPattern(bool orientationNormalized, bool scaleNormalized, float patternScale, int nOctaves, Interop.IntVector selectedPairs)
{
if (selectedPairs != null)
{
selectedPairs.ThrowIfDisposed();
}
Interop.Mat selectedPairsMat = selectedPairs;
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_FREAK_create_10(orientationNormalized, scaleNormalized, patternScale, nOctaves, selectedPairsMat.nativeObj));
return FromNative(ptr);
}
/// <summary>
/// Drops selectedPairs, so the pair selection is left to the native create_11 entry.
/// </summary>
public static FreakDescriptor CreateWithOrientationAndScale(bool orientationNormalized, bool scaleNormalized, float patternScale, int nOctaves)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_FREAK_create_11(orientationNormalized, scaleNormalized, patternScale, nOctaves));
return FromNative(ptr);
}
public static FreakDescriptor CreateWithOrientationAndNorm(bool orientationNormalized, bool scaleNormalized, float patternScale)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_FREAK_create_12(orientationNormalized, scaleNormalized, patternScale));
return FromNative(ptr);
}
public static FreakDescriptor CreateWithOrientation(bool orientationNormalized, bool scaleNormalized)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_FREAK_create_13(orientationNormalized, scaleNormalized));
return FromNative(ptr);
}
/// <summary>
/// Sends only orientationNormalized to create_14. scaleNormalized, patternScale and nOctaves come
/// from native code.
/// </summary>
public static FreakDescriptor CreateWithNormalization(bool orientationNormalized)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_FREAK_create_14(orientationNormalized));
return FromNative(ptr);
}
public static FreakDescriptor CreateDefault()
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_FREAK_create_15());
return FromNative(ptr);
}
}
/// <summary>
/// Each creator sends a prefix of (numOctaves, cornThresh, dogThresh, maxCorners, numLayers). For
/// example, CreateWithThresholds(6, 0.01f, 0.01f) reaches create_12 with three arguments, and
/// maxCorners and numLayers are left to native code.
/// </summary>
public class HarrisLaplaceFeatureDetector : Features2D.Feature2D
{
[DllImport("__Internal", EntryPoint = "xfeatures2d_HarrisLaplaceFeatureDetector_create_10")]
private static extern System.IntPtr xfeatures2d_HarrisLaplaceFeatureDetector_create_10(int numOctaves, float corn_thresh, float DOG_thresh, int maxCorners, int num_layers);
[DllImport("__Internal", EntryPoint = "xfeatures2d_HarrisLaplaceFeatureDetector_create_11")]
private static extern System.IntPtr xfeatures2d_HarrisLaplaceFeatureDetector_create_11(int numOctaves, float corn_thresh, float DOG_thresh, int maxCorners);
[DllImport("__Internal", EntryPoint = "xfeatures2d_HarrisLaplaceFeatureDetector_create_12")]
private static extern System.IntPtr xfeatures2d_HarrisLaplaceFeatureDetector_create_12(int numOctaves, float corn_thresh, float DOG_thresh);
[DllImport("__Internal", EntryPoint = "xfeatures2d_HarrisLaplaceFeatureDetector_create_13")]
private static extern System.IntPtr xfeatures2d_HarrisLaplaceFeatureDetector_create_13(int numOctaves, float corn_thresh);
[DllImport("__Internal", EntryPoint = "xfeatures2d_HarrisLaplaceFeatureDetector_create_14")]
private static extern System.IntPtr xfeatures2d_HarrisLaplaceFeatureDetector_create_14(int numOctaves);
[DllImport("__Internal", EntryPoint = "xfeatures2d_HarrisLaplaceFeatureDetector_create_15")]
private static extern System.IntPtr xfeatures2d_HarrisLaplaceFeatureDetector_create_15();
[DllImport("__Internal", EntryPoint = "xfeatures2d_HarrisLaplaceFeatureDetector_delete")]
private static extern void xfeatures2d_HarrisLaplaceFeatureDetector_delete(System.IntPtr pDetector);
/// <summary>
/// Same delete-once pattern, bound to the HarrisLaplaceFeatureDetector delete entry.
/// </summary>
protected override void Dispose(bool disposing)
{
try
{
if (IsEnabledDispose)
{
if (nativeObj != System.IntPtr.Zero)
{
xfeatures2d_HarrisLaplaceFeatureDetector_delete(nativeObj);
}
nativeObj = System.IntPtr.Zero;
}
}
finally
{
base.Dispose(disposing);
}
}
protected internal HarrisLaplaceFeatureDetector(System.IntPtr addr) : base(addr) {}
public static HarrisLaplaceFeatureDetector FromNative(System.IntPtr addr)
{
return new HarrisLaplaceFeatureDetector(addr);
}
/// <summary>
/// No managed validation takes place. Values such as a negative maxCorners or zero numLayers reach
/// the native create_10 call unchanged.
/// </summary>
public static HarrisLaplaceFeatureDetector CreateWithParameters(int numOctaves, float cornThresh, float dogThresh, int maxCorners, int numLayers)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_HarrisLaplaceFeatureDetector_create_10(numOctaves, cornThresh, dogThresh, maxCorners, numLayers));
return FromNative(ptr);
}
public static HarrisLaplaceFeatureDetector CreateWithMaxFeaturesAndScales(int numOctaves, float cornThresh, float dogThresh, int maxCorners)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_HarrisLaplaceFeatureDetector_create_11(numOctaves, cornThresh, dogThresh, maxCorners));
return FromNative(ptr);
}
public static HarrisLaplaceFeatureDetector CreateWithThresholds(int numOctaves, float cornThresh, float dogThresh)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_HarrisLaplaceFeatureDetector_create_12(numOctaves, cornThresh, dogThresh));
return FromNative(ptr);
}
public static HarrisLaplaceFeatureDetector CreateWithMaxFeaturesAndThreshold(int numOctaves, float cornThresh)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_HarrisLaplaceFeatureDetector_create_13(numOctaves, cornThresh));
return FromNative(ptr);
}
/// <summary>
/// Sends only numOctaves to create_14. Both thresholds, maxCorners and numLayers are left to native
/// code.
/// </summary>
public static HarrisLaplaceFeatureDetector CreateWithMaxFeatures(int numOctaves)
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_HarrisLaplaceFeatureDetector_create_14(numOctaves));
return FromNative(ptr);
}
/// <summary>
/// Calls create_15 with no arguments. As with every creator here, a handle is wrapped only after it
/// has gone through ThrowIfNullIntPtr.
/// </summary>
public static HarrisLaplaceFeatureDetector CreateDefault()
{
System.IntPtr ptr = ThrowIfNullIntPtr(xfeatures2d_HarrisLaplaceFeatureDetector_create_15());
return FromNative(ptr);
}
}
}
