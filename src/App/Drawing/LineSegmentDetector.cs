using System;
using System.Runtime.InteropServices;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace App.Drawing {

// C++: class LineSegmentDetector
/**
 * <summary>
 * Line segment detector class
 * </summary>
 */
public class LineSegmentDetector : Interop.Algorithm {

// C++: void detect(Mat image,  Mat& lines,  Mat& width = Mat(),  Mat& prec = Mat(),  Mat& nfa = Mat())
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_LineSegmentDetector_detect_10 (IntPtr nativeObj, IntPtr image_nativeObj, IntPtr lines_nativeObj, IntPtr width_nativeObj, IntPtr prec_nativeObj, IntPtr nfa_nativeObj);
/// <summary>
/// Overload without nfa; the native side uses its default empty Mat.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_LineSegmentDetector_detect_11 (IntPtr nativeObj, IntPtr image_nativeObj, IntPtr lines_nativeObj, IntPtr width_nativeObj, IntPtr prec_nativeObj);
/// <summary>
/// Overload without prec and nfa.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_LineSegmentDetector_detect_12 (IntPtr nativeObj, IntPtr image_nativeObj, IntPtr lines_nativeObj, IntPtr width_nativeObj);
/// <summary>
/// Overload with only image and lines; every optional output uses its native default.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_LineSegmentDetector_detect_13 (IntPtr nativeObj, IntPtr image_nativeObj, IntPtr lines_nativeObj);

// C++: void drawSegments(Mat& image, Mat lines)
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_LineSegmentDetector_drawSegments_10 (IntPtr nativeObj, IntPtr image_nativeObj, IntPtr lines_nativeObj);

// C++: int compareSegments(Size size, Mat lines1, Mat lines2, Mat& image = Mat())
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern int imgproc_LineSegmentDetector_compareSegments_10 (IntPtr nativeObj, double size_width, double size_height, IntPtr lines1_nativeObj, IntPtr lines2_nativeObj, IntPtr image_nativeObj);
/// <summary>
/// Overload without the output image.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern int imgproc_LineSegmentDetector_compareSegments_11 (IntPtr nativeObj, double size_width, double size_height, IntPtr lines1_nativeObj, IntPtr lines2_nativeObj);

/// <summary>
/// Frees the native detector. Dispose is the only caller and sends it only a non-zero handle.
/// </summary>
[DllImport ("__Internal", CallingConvention = CallingConvention.Cdecl)]
private static extern void imgproc_LineSegmentDetector_delete (IntPtr nativeObj);

// C++: void detect(Mat image,  Mat& lines,  Mat& width = Mat(),  Mat& prec = Mat(),  Mat& nfa = Mat())

//javadoc: LineSegmentDetector::detect(image, lines, width, prec, nfa)
public void Detect(Interop.Mat image, Interop.Mat lines, Interop.Mat width, Interop.Mat prec, Interop.Mat nfa)
{
// Checked before any handle is read.
SharedInstances.rva(this);
if (image != null) SharedInstances.ThrowIfDisposed(image);
if (lines != null) SharedInstances.ThrowIfDisposed(lines);
if (width != null) SharedInstances.ThrowIfDisposed(width);
if (prec != null) SharedInstances.ThrowIfDisposed(prec);
if (nfa != null) SharedInstances.ThrowIfDisposed(nfa);
// lines, width, prec and nfa are outputs that the native detect fills. All five Mats must be live
// objects because each handle is read.
imgproc_LineSegmentDetector_detect_10 (css, image.css, lines.css, width.css, prec.css, nfa.css);

return;
}

//javadoc: LineSegmentDetector::detect(image, lines, width, prec)
public void DrawSegments(Interop.Mat image, Interop.Mat lines, Interop.Mat width, Interop.Mat prec)
{
// Runs detect, not drawSegments. It fills lines, width and prec, and nfa keeps its native default.
SharedInstances.rva(this);
if (image != null) SharedInstances.ThrowIfDisposed(image);
if (lines != null) SharedInstances.ThrowIfDisposed(lines);
if (width != null) SharedInstances.ThrowIfDisposed(width);
if (prec != null) SharedInstances.ThrowIfDisposed(prec);
// Native detect with four Mats.
imgproc_LineSegmentDetector_detect_11 (css, image.css, lines.css, width.css, prec.css);

return;
}

//javadoc: LineSegmentDetector::detect(image, lines, width)
public void DrawLines(Interop.Mat image, Interop.Mat lines, Interop.Mat width)
{
// Runs detect, filling lines and width only.
SharedInstances.rva(this);
if (image != null) SharedInstances.ThrowIfDisposed(image);
if (lines != null) SharedInstances.ThrowIfDisposed(lines);
if (width != null) SharedInstances.ThrowIfDisposed(width);
// Native detect with three Mats.
imgproc_LineSegmentDetector_detect_12 (css, image.css, lines.css, width.css);

return;
}

//javadoc: LineSegmentDetector::detect(image, lines)
public void FindSegments(Interop.Mat image, Interop.Mat lines)
{
// The minimal detect call; only lines is produced.
SharedInstances.rva(this);
if (image != null) SharedInstances.ThrowIfDisposed(image);
if (lines != null) SharedInstances.ThrowIfDisposed(lines);
// Native detect with image and lines.
imgproc_LineSegmentDetector_detect_13 (css, image.css, lines.css);

return;
}


// C++: void drawSegments(Mat& image, Mat lines)

/**
 * <summary>
 * Draws the line segments on a given image.
 *
 * <param name="image">automatically generated</param>
 * <param name="lines">automatically generated</param>
 * </summary>
 */
//javadoc: LineSegmentDetector::drawSegments(image, lines)
public void Compare(Interop.Mat image, Interop.Mat lines)
{
// Runs drawSegments, drawing lines onto image in place.
SharedInstances.rva(this);
if (image != null) SharedInstances.ThrowIfDisposed(image);
if (lines != null) SharedInstances.ThrowIfDisposed(lines);
// Here image is both input and output.
imgproc_LineSegmentDetector_drawSegments_10 (css, image.css, lines.css);

return;
}


// C++: int compareSegments(Size size, Mat lines1, Mat lines2, Mat& image = Mat())

/**
 * <summary>
 * Draws two groups of lines in blue and red, counting the non overlapping (mismatching) pixels.
 *
 * <param name="size">automatically generated</param>
 * <param name="lines1">automatically generated</param>
 * <param name="lines2">automatically generated</param>
 * <param name="image">automatically generated</param>
 * </summary>
 *
 * <returns>automatically generated</returns>
 */
//javadoc: LineSegmentDetector::compareSegments(size, lines1, lines2, image)
public int CompareWithSize(Size size, Interop.Mat lines1, Interop.Mat lines2, Interop.Mat image)
{
// The Size is split into its width and height doubles because the native entry takes plain values.
SharedInstances.rva(this);
if (lines1 != null) SharedInstances.ThrowIfDisposed(lines1);
if (lines2 != null) SharedInstances.ThrowIfDisposed(lines2);
if (image != null) SharedInstances.ThrowIfDisposed(image);
// The result is the count of mismatching pixels between the two line sets. image receives the
// drawn comparison.
int retVal = imgproc_LineSegmentDetector_compareSegments_10 (css, size.width, size.height, lines1.css, lines2.css, image.css);

return retVal;
}

//javadoc: LineSegmentDetector::compareSegments(size, lines1, lines2)
public int CountSegments(Size size, Interop.Mat lines1, Interop.Mat lines2)
{
// Same check as in CompareWithSize.
SharedInstances.rva(this);
if (lines1 != null) SharedInstances.ThrowIfDisposed(lines1);
if (lines2 != null) SharedInstances.ThrowIfDisposed(lines2);
// Same count as CompareWithSize, with no output image.
int retVal = imgproc_LineSegmentDetector_compareSegments_11 (css, size.width, size.height, lines1.css, lines2.css);

return retVal;
}

#region Native methods

protected override void Dispose(bool disposing)
{
try {
// The native detector is deleted only when this check passes. The zeroed handle stops a second
// delete through this path.
if (SharedInstances.rgn(this))
{
if (css != IntPtr.Zero)
imgproc_LineSegmentDetector_delete(css);
css = IntPtr.Zero;
}
}
finally {
// Base disposal runs in finally whatever happens in the native delete.
base.Dispose(disposing);
}
return;
}

#endregion

/// <summary>
/// Wraps an existing native pointer. This wrapper then frees it in Dispose.
/// </summary>
protected internal LineSegmentDetector(IntPtr addr) : base(addr) { }

// internal usage only
public static LineSegmentDetector FromNativePointer(IntPtr addr) { return new LineSegmentDetector(addr); }
}
}
