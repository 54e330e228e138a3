using AOT;
using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming
namespace Ximgproc
{

// C++: class ScanSegment
public class ScanSegment : Interop.Algorithm
{
    
    // C++: int getNumberOfSuperpixels()
    [DllImport ("__Internal", EntryPoint = "ximgproc_ScanSegment_getNumberOfSuperpixels_10")]
    private static extern int ximgproc_ScanSegment_getNumberOfSuperpixels_10(nint __instance);

    // C++: void iterate(InputArray img)
    [DllImport ("__Internal", EntryPoint = "ximgproc_ScanSegment_iterate_10")]
    private static extern void ximgproc_ScanSegment_iterate_10(nint __instance, nint image);

    // C++: void getLabels(Mat& labels_out)
    [DllImport ("__Internal", EntryPoint = "ximgproc_ScanSegment_getLabels_10")]
    private static extern void ximgproc_ScanSegment_getLabels_10(nint __instance, nint labels_out);

    // C++: void getLabelContourMask(Mat& image, bool thick_line = false)
    [DllImport ("__Internal", EntryPoint = "ximgproc_ScanSegment_getLabelContourMask_10")]
    private static extern void ximgproc_ScanSegment_getLabelContourMask_10(nint __instance, nint image, [MarshalAs(UnmanagedType.U1)] bool thick_line);

    // C++: void getLabelContourMask(Mat& image, bool thick_line = false)
    [DllImport ("__Internal", EntryPoint = "ximgproc_ScanSegment_getLabelContourMask_11")]
    private static extern void ximgproc_ScanSegment_getLabelContourMask_11(nint __instance, nint image);

    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_ScanSegment_delete")]
    private static extern void ximgproc_ScanSegment_delete(nint __instance);
    
    /// <summary>
    /// Frees the native ScanSegment only when this wrapper owns it, that is, when IsEnabledDispose
    /// is set. The base class then runs its own cleanup either way.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            // A wrapper built over a handle it does not own leaves the native object alive here.
            // Freeing it would delete memory that another owner still uses.
            if (IsEnabledDispose)
            {
                // A zeroed handle means the object is already released, so a second Dispose never
                // reaches the native delete.
                if (nativeObj != IntPtr.Zero)
                    ximgproc_ScanSegment_delete(nativeObj);
                // Zeroing the handle after the delete makes later Dispose calls no-ops and keeps
                // later native calls away from freed memory.
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // This runs in finally so the base cleanup still happens when the native delete
            // throws.
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Takes an existing native handle and does no allocation of its own. Whether the handle is
    /// freed later depends on IsEnabledDispose in the base class.
    /// </summary>
    protected internal ScanSegment(nint addr) : base(addr) { }

    // internal usage only
    public static ScanSegment FromHandle19(nint addr) { return new ScanSegment(addr); }
    
    //
    // C++:  int getNumberOfSuperpixels()
    //
    
    /// <returns>automatically generated</returns>
    public int SuperpixelCount()
    {
        // Every call first checks that this wrapper is not disposed, so a zeroed handle is never
        // passed to the native library.
        ThrowIfDisposed();
        return ximgproc_ScanSegment_getNumberOfSuperpixels_10(nativeObj);
    }
    
    //
    // C++:  void iterate(InputArray img)
    //
    
    /// <summary>
    /// <para>calculates the superpixels
    /// The function calculates the superpixels in sequential mode.</para>
    /// </summary>
    /// <param name="image">input image</param>
    // C++: void iterate(InputArray img)
    public void CopyLabelsFrom(Interop.Mat image)
    {
        ThrowIfDisposed();
        if (image != null) image.ThrowIfDisposed();
        // Runs the native iterate on the image. SuperpixelCount and the label output only reflect
        // an image after this call.
        ximgproc_ScanSegment_iterate_10(nativeObj, image.nativeObj);
    }
    
    
    //
    // C++:  void getLabels(Mat& labels_out)
    //
    
    /// <summary>
    /// <para>Returns the segmentation labeling of the image.</para>
    /// </summary>
    /// <remarks>
    /// <para>The function returns the label at each pixel location.</para>
    /// <para>Each label identifies to which segmentation the pixel belongs to.
    /// Each label is an integer with value less than the value returned</para>
    /// <para>by getNumberOfSuperpixels() called after an iterate() call.</para>
    /// </remarks>
    /// <param name="labels_out">Return: A CV_32UC1 integer array containing the labels of the superpixel segmentation.
    /// containing the pixel level labeling of the superpixel segmentation of the image.
    /// labels_out has to be of same size as img.</param>
    // C++: void getLabels(Mat& labels_out)
    public void CopyContoursFrom(Interop.Mat labels_out)
    {
        ThrowIfDisposed();
        if (labels_out != null) labels_out.ThrowIfDisposed();
        // Writes the native labels into labels_out. Each label is below the count returned by
        // SuperpixelCount after an iterate.
        ximgproc_ScanSegment_getLabels_10(nativeObj, labels_out.nativeObj);
    }
    
    
    //
    // C++:  void getLabelContourMask(Mat& image, bool thick_line = false)
    //
    
    /// <summary>
    /// <para>Returns the mask of the superpixel segmentation stored in ScanSegment object.</para>
    /// </summary>
    /// <remarks>
    /// <para>The function return the boundaries of the superpixel segmentation.</para>
    /// </remarks>
    /// <param name="image">Return: CV_8U1 image mask where -1 indicates that the pixel is a superpixel border,
    /// and 0 otherwise.</param>
    /// <param name="thick_line">If false, the border is only one pixel wide, otherwise all pixels at the border are masked.</param>
    // C++: void getLabelContourMask(Mat& image, bool thick_line = false)
    public void MaskContoursFrom(Interop.Mat image, bool thick_line)
    {
        ThrowIfDisposed();
        if (image != null) image.ThrowIfDisposed();
        // thick_line is marshalled as a one-byte bool (U1) to match the native C++ bool parameter.
        ximgproc_ScanSegment_getLabelContourMask_10(nativeObj, image.nativeObj, thick_line);
    }
    
    /// <summary>
    /// <para>Returns the mask of the superpixel segmentation stored in ScanSegment object.</para>
    /// </summary>
    /// <remarks>
    /// <para>The function return the boundaries of the superpixel segmentation.</para>
    /// </remarks>
    /// <param name="image">Return: CV_8U1 image mask where -1 indicates that the pixel is a superpixel border,
    /// and 0 otherwise.</param>
    // C++:  void getLabelContourMask(Mat& image, bool thick_line = false)
    public void MergeFrom(Interop.Mat image)
    {
        ThrowIfDisposed();
        if (image != null) image.ThrowIfDisposed();
        // This overload leaves thick_line to the native default, which the signature gives as
        // false.
        ximgproc_ScanSegment_getLabelContourMask_11(nativeObj, image.nativeObj);
    }
    
}
}
