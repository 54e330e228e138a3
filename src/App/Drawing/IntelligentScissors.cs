using System;
using System.Runtime.InteropServices;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace App.Drawing {

// C++: class IntelligentScissorsMB
/**
 * <summary>
 * Intelligent Scissors image segmentation
 *
 * This class is used to find the path between two points, the seed and a pointer passed to the buildMap function, on an image,
 * following the contours of the image.
 * </summary>
 */
public class IntelligentScissors : Runtime2.NativeObject {

// C++: IntelligentScissorsMB()
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_IntelligentScissorsMB_10 ();

// C++: IntelligentScissorsMB& setWeights(float weight_non_edge, float weight_gradient_direction, float weight_gradient_magnitude)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setWeights_10 (IntPtr nativeObj, float weight_non_edge, float weight_gradient_direction, float weight_gradient_magnitude);

// C++: IntelligentScissorsMB& setGradientMagnitudeMaxLimit(float gradient_magnitude_threshold_max = 0.0f)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setGradientMagnitudeMaxLimit_10 (IntPtr nativeObj, float gradient_magnitude_threshold_max);
/// <summary>
/// This overload has no threshold argument, so the native side applies the C++ default of 0.0f
/// shown above.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setGradientMagnitudeMaxLimit_11 (IntPtr nativeObj);

// C++: IntelligentScissorsMB& setEdgeFeatureZeroCrossingParameters(float gradient_magnitude_min_value = 0.0f)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setEdgeFeatureZeroCrossingParameters_10 (IntPtr nativeObj, float gradient_magnitude_min_value);
/// <summary>
/// This overload has no minimum-value argument, so the C++ default of 0.0f applies.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setEdgeFeatureZeroCrossingParameters_11 (IntPtr nativeObj);

// C++: IntelligentScissorsMB& setEdgeFeatureCannyParameters(double threshold1, double threshold2,  int apertureSize = 3, bool L2gradient = false)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setEdgeFeatureCannyParameters_10 (IntPtr nativeObj, double threshold1, double threshold2, int apertureSize,[MarshalAs (UnmanagedType.U1)] bool L2gradient);
/// <summary>
/// The native side supplies L2gradient = false here.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setEdgeFeatureCannyParameters_11 (IntPtr nativeObj, double threshold1, double threshold2, int apertureSize);
/// <summary>
/// The native side supplies apertureSize = 3 and L2gradient = false here.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_setEdgeFeatureCannyParameters_12 (IntPtr nativeObj, double threshold1, double threshold2);

// C++: IntelligentScissorsMB& applyImage(Mat image)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_applyImage_10 (IntPtr nativeObj, IntPtr image_nativeObj);

// C++: IntelligentScissorsMB& applyImageFeatures(Mat non_edge, Mat gradient_direction, Mat gradient_magnitude,  Mat image = Mat())
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_applyImageFeatures_10 (IntPtr nativeObj, IntPtr non_edge_nativeObj, IntPtr gradient_direction_nativeObj, IntPtr gradient_magnitude_nativeObj, IntPtr image_nativeObj);
/// <summary>
/// With no image argument the native side uses the default empty Mat.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr imgproc_IntelligentScissorsMB_applyImageFeatures_11 (IntPtr nativeObj, IntPtr non_edge_nativeObj, IntPtr gradient_direction_nativeObj, IntPtr gradient_magnitude_nativeObj);

// C++: void buildMap(Point sourcePt)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_IntelligentScissorsMB_buildMap_10 (IntPtr nativeObj, double sourcePt_x, double sourcePt_y);

// C++: void getContour(Point targetPt, Mat& contour, bool backward = false)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_IntelligentScissorsMB_getContour_10 (IntPtr nativeObj, double targetPt_x, double targetPt_y, IntPtr contour_nativeObj,[MarshalAs (UnmanagedType.U1)] bool backward);
/// <summary>
/// With no backward flag the native side uses backward = false.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_IntelligentScissorsMB_getContour_11 (IntPtr nativeObj, double targetPt_x, double targetPt_y, IntPtr contour_nativeObj);

/// <summary>
/// Frees the native object. Dispose is the only caller and sends it only a non-zero handle.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_IntelligentScissorsMB_delete (IntPtr nativeObj);
// C++: IntelligentScissorsMB()

//javadoc: IntelligentScissorsMB::IntelligentScissorsMB()
public IntelligentScissors()
{
// The native constructor's pointer becomes this wrapper's handle. Every later call passes that
// handle back to native code.
css = SharedInstances.qml(imgproc_IntelligentScissorsMB_IntelligentScissorsMB_10());

return;
}


// C++: IntelligentScissorsMB& setWeights(float weight_non_edge, float weight_gradient_direction, float weight_gradient_magnitude)

/**
 * <summary>
 * Specify weights of feature functions
 * </summary>
 */
//javadoc: IntelligentScissorsMB::setWeights(weight_non_edge, weight_gradient_direction, weight_gradient_magnitude)
public IntelligentScissors Translate(float weight_non_edge, float weight_gradient_direction, float weight_gradient_magnitude)
{
// Runs before the native call on every instance method in this class, so it precedes any use of
// the handle.
SharedInstances.rva(this);
// The C++ setter returns a reference to the same native object. The result is wrapped in a second
// managed IntelligentScissors around that pointer rather than returning this, so callers can chain
// calls.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setWeights_10 (css, weight_non_edge, weight_gradient_direction, weight_gradient_magnitude)));

// The returned wrapper and this one hold the same native pointer.
return retVal;
}


// C++: IntelligentScissorsMB& setGradientMagnitudeMaxLimit(float gradient_magnitude_threshold_max = 0.0f)

/**
 * <summary>
 * Switch to "Gradient Magnitude Ascent Mode" (OFF by default)
 *
 * Turns the Gradient Magnitude Ascent Mode on or off. When GMAM is on, IntelligentScissors graph
 * takes on an ascent in the gradient magnitude feature similar to the other features.
 * <param name="gradient_magnitude_threshold_max">Limit the max threshold on gradient magnitude (disabled by default)</param>
 * </summary>
 *
 * <returns>automatically generated</returns>
 */
//javadoc: IntelligentScissorsMB::setGradientMagnitudeMaxLimit(gradient_magnitude_threshold_max)
public IntelligentScissors Scale(float gradient_magnitude_threshold_max)
{
// Same check before use as in Translate.
SharedInstances.rva(this);
// Sets an explicit gradient magnitude limit. The Transpose overload leaves the value to the native
// default.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setGradientMagnitudeMaxLimit_10 (css, gradient_magnitude_threshold_max)));

return retVal;
}

//javadoc: IntelligentScissorsMB::setGradientMagnitudeMaxLimit()
public IntelligentScissors Transpose()
{
// Same check before use as in Translate.
SharedInstances.rva(this);
// Calls the native overload that uses the 0.0f default.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setGradientMagnitudeMaxLimit_11 (css)));

return retVal;
}


// C++: IntelligentScissorsMB& setEdgeFeatureZeroCrossingParameters(float gradient_magnitude_min_value = 0.0f)

/**
 * <summary>
 * Switch to "Edge Feature Mode" and parameters of Zero crossing detector
 *
 * This is region of 'strong' and 'stable' edges, where boundaries of image objects/regions are passed through.
 *
 * So, feature is: `fEdge = { 0.0f if (Laplacian(I) == 0 and |Laplacian'(I)| > 0), abs(Laplacian(I)) otherwise }`
 * <param name="gradient_magnitude_min_value">Minimum threshold on gradient magnitude</param>
 * </summary>
 *
 * <returns>automatically generated</returns>
 */
//javadoc: IntelligentScissorsMB::setEdgeFeatureZeroCrossingParameters(gradient_magnitude_min_value)
public IntelligentScissors Multiply(float gradient_magnitude_min_value)
{
// Same check before use as in Translate.
SharedInstances.rva(this);
// Switches to the zero-crossing edge feature with the given minimum gradient magnitude.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setEdgeFeatureZeroCrossingParameters_10 (css, gradient_magnitude_min_value)));

return retVal;
}

//javadoc: IntelligentScissorsMB::setEdgeFeatureZeroCrossingParameters()
public IntelligentScissors Negate()
{
// Same check before use as in Translate.
SharedInstances.rva(this);
// Zero-crossing mode with the native default minimum of 0.0f.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setEdgeFeatureZeroCrossingParameters_11 (css)));

return retVal;
}


// C++: IntelligentScissorsMB& setEdgeFeatureCannyParameters(double threshold1, double threshold2,  int apertureSize = 3, bool L2gradient = false)

/**
 * <summary>
 * parameters of Canny edge detector
 * </summary>
 *
 * <returns>automatically generated</returns>
 */
//javadoc: IntelligentScissorsMB::setEdgeFeatureCannyParameters(threshold1, threshold2, apertureSize, L2gradient)
public IntelligentScissors Resize(double threshold1, double threshold2, int apertureSize, bool L2gradient)
{
// Same check before use as in Translate.
SharedInstances.rva(this);
// All four Canny parameters are passed explicitly. L2gradient is marshalled as a single byte (U1)
// to match the C++ bool.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setEdgeFeatureCannyParameters_10 (css, threshold1, threshold2, apertureSize, L2gradient)));

return retVal;
}

//javadoc: IntelligentScissorsMB::setEdgeFeatureCannyParameters(threshold1, threshold2, apertureSize)
public IntelligentScissors Rotate(double threshold1, double threshold2, int apertureSize)
{
// Same check before use as in Translate.
SharedInstances.rva(this);
// Three-argument overload; L2gradient falls back to false natively.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setEdgeFeatureCannyParameters_11 (css, threshold1, threshold2, apertureSize)));

return retVal;
}

//javadoc: IntelligentScissorsMB::setEdgeFeatureCannyParameters(threshold1, threshold2)
public IntelligentScissors Shift(double threshold1, double threshold2)
{
// Same check before use as in Translate.
SharedInstances.rva(this);
// Two-argument overload; apertureSize 3 and L2gradient false come from the native defaults.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_setEdgeFeatureCannyParameters_12 (css, threshold1, threshold2)));

return retVal;
}


// C++: IntelligentScissorsMB& applyImage(Mat image)

/**
 * <summary>
 * Specify input image and extract image features
 *
 * image has type CV_8UC3
 *
 * <param name="image">automatically generated</param>
 * </summary>
 *
 * <returns>automatically generated</returns>
 */
//javadoc: IntelligentScissorsMB::applyImage(image)
public IntelligentScissors Add(Interop.Mat image)
{
// Checked before the image handle is read.
SharedInstances.rva(this);
// The image must be CV_8UC3 according to the summary above.
if (image != null) SharedInstances.ThrowIfDisposed(image);
// Feature extraction happens inside this native call, so it has to come before SetPoint and
// Connect.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_applyImage_10 (css, image.css)));

return retVal;
}


// C++: IntelligentScissorsMB& applyImageFeatures(Mat non_edge, Mat gradient_direction, Mat gradient_magnitude,  Mat image = Mat())

/**
 * <summary>
 * Specify custom features
 *
 * Applying of precalculated features is performed through this function.
 *
 * This can be used to support complicated per-pixel feature weighting / selection at OpenCV level
 * (per-pixel vs "per-image" / applyImage())
 * <param name="non_edge">Feature image, not-an-edge (higher values are background, objects; lower values are edges)</param>
 * <param name="gradient_direction">Gradient direction image: signed, [-Pi..Pi] (CV_32FC1 / CV_32FC1)</param>
 * <param name="gradient_magnitude">Gradient magnitude image: signed, [-Inf..0]</param>
 * <param name="image">automatically generated</param>
 * </summary>
 *
 * <returns>automatically generated</returns>
 */
//javadoc: IntelligentScissorsMB::applyImageFeatures(non_edge, gradient_direction, gradient_magnitude, image)
public IntelligentScissors MergeFour(Interop.Mat non_edge, Interop.Mat gradient_direction, Interop.Mat gradient_magnitude, Interop.Mat image)
{
// Checked before any of the Mat handles is read.
SharedInstances.rva(this);
if (non_edge != null) SharedInstances.ThrowIfDisposed(non_edge);
if (gradient_direction != null) SharedInstances.ThrowIfDisposed(gradient_direction);
if (gradient_magnitude != null) SharedInstances.ThrowIfDisposed(gradient_magnitude);
if (image != null) SharedInstances.ThrowIfDisposed(image);
// All four Mat handles are read here, so each of the four arguments must be a live object.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_applyImageFeatures_10 (css, non_edge.css, gradient_direction.css, gradient_magnitude.css, image.css)));

return retVal;
}

//javadoc: IntelligentScissorsMB::applyImageFeatures(non_edge, gradient_direction, gradient_magnitude)
public IntelligentScissors MergeThree(Interop.Mat non_edge, Interop.Mat gradient_direction, Interop.Mat gradient_magnitude)
{
// Same check as in MergeFour.
SharedInstances.rva(this);
if (non_edge != null) SharedInstances.ThrowIfDisposed(non_edge);
if (gradient_direction != null) SharedInstances.ThrowIfDisposed(gradient_direction);
if (gradient_magnitude != null) SharedInstances.ThrowIfDisposed(gradient_magnitude);
// Three-Mat overload; the image Mat takes its native default.
IntelligentScissors retVal = new IntelligentScissors(SharedInstances.qml(imgproc_IntelligentScissorsMB_applyImageFeatures_11 (css, non_edge.css, gradient_direction.css, gradient_magnitude.css)));

return retVal;
}


// C++: void buildMap(Point sourcePt)

/**
 * <summary>
 * Prepare (build) 2D cost map for specified seed 'sourcePt' (of 8UC1 type)
 *
 * After this call each pixel in the image features path to this seed ('sourcePt') location.
 * Overlapping and weighting of features is performed here.
 * <param name="sourcePt">automatically generated</param>
 * </summary>
 */
//javadoc: IntelligentScissorsMB::buildMap(sourcePt)
public void SetPoint(Point sourcePt)
{
// Checked before the handle is used.
SharedInstances.rva(this);
// The Point is split into its x and y doubles because the native entry takes plain values, not a
// struct. This builds the cost map from the seed, so it must follow Add or a Merge call and come
// before Connect or AddSegment.
imgproc_IntelligentScissorsMB_buildMap_10 (css, sourcePt.x, sourcePt.y);

return;
}


// C++: void getContour(Point targetPt, Mat& contour, bool backward = false)

/**
 * <summary>
 * Extracts vector representation for specified target point
 *
 * <param name="targetPt">automatically generated</param>
 * <param name="contour">automatically generated</param>
 * <param name="backward">automatically generated</param>
 * </summary>
 */
//javadoc: IntelligentScissorsMB::getContour(targetPt, contour, backward)
public void Connect(Point targetPt, Interop.Mat contour, bool backward)
{
// Checked before the handle is used.
SharedInstances.rva(this);
if (contour != null) SharedInstances.ThrowIfDisposed(contour);
// contour is an output Mat that the native call fills with the path from the seed to targetPt.
imgproc_IntelligentScissorsMB_getContour_10 (css, targetPt.x, targetPt.y, contour.css, backward);

return;
}

//javadoc: IntelligentScissorsMB::getContour(targetPt, contour)
public void AddSegment(Point targetPt, Interop.Mat contour)
{
// Same check as in Connect.
SharedInstances.rva(this);
if (contour != null) SharedInstances.ThrowIfDisposed(contour);
// Same as Connect with backward left at the native default of false.
imgproc_IntelligentScissorsMB_getContour_11 (css, targetPt.x, targetPt.y, contour.css);

return;
}

#region Native methods

protected override void Dispose(bool disposing)
{
try {
// The native object is deleted only when this check passes. The handle is zeroed afterward so the
// object is never deleted twice by this method.
if (SharedInstances.rgn(this))
{
if (css != IntPtr.Zero)
imgproc_IntelligentScissorsMB_delete(css);
css = IntPtr.Zero;
}
}
finally {
// Runs in finally, so base disposal happens even if the native delete throws.
base.Dispose(disposing);
}
return;
}

#endregion

/// <summary>
/// Wraps an existing native pointer without creating a new native object. Used by the chaining
/// setters.
/// </summary>
protected internal IntelligentScissors(IntPtr addr) : base(addr) { }

/// <summary>
/// Exposes the raw handle. The wrapper still owns it, and disposal frees it.
/// </summary>
public IntPtr GetNativePointer() { return css; }

// internal usage only
public static IntelligentScissors FromNativePointer(IntPtr addr) { return new IntelligentScissors(addr); }
}
}
