/*
 * Exposes a native 2D feature detector and descriptor extractor to managed code. Each single-image
 * method checks that the wrapper and its arguments are not disposed, takes the native handles out
 * of its Mat and VertexBuffer2 arguments and passes them to a P/Invoke entry point, so the native
 * side writes results straight into those objects. The list overloads instead pack the input lists
 * into temporary Mats through the MatConversion.MatConverter helpers and run the native batch
 * call. They then unpack the returned temporary Mat back into the caller's lists and release it.
 * Dispose deletes the native object and clears nativeObj.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;

namespace Features2D {

/// <summary>
/// Base for concrete detectors; every method works on whatever native object the inherited
/// nativeObj handle points to.
/// </summary>
public class Feature2D : Algorithm
{
    #region DLL Imports

    // Export: features2d_Feature2D_detect_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_detect_10")]
    static extern void features2d_Feature2D_detect_10(IntPtr self, IntPtr image, IntPtr keypoints, IntPtr mask);

    // Export: features2d_Feature2D_detect_11
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_detect_11")]
    static extern void features2d_Feature2D_detect_11(IntPtr self, IntPtr image, IntPtr keypoints);

    // Export: features2d_Feature2D_detect_12
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_detect_12")]
    static extern void features2d_Feature2D_detect_12(IntPtr self, IntPtr images, IntPtr keypoints, IntPtr masks);

    // Export: features2d_Feature2D_detect_13
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_detect_13")]
    static extern void features2d_Feature2D_detect_13(IntPtr self, IntPtr images, IntPtr keypoints);

    // Export: features2d_Feature2D_compute_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_compute_10")]
    static extern void features2d_Feature2D_compute_10(IntPtr self, IntPtr image, IntPtr keypoints, IntPtr descriptors);

    // Export: features2d_Feature2D_compute_11
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_compute_11")]
    static extern void features2d_Feature2D_compute_11(IntPtr self, IntPtr images, IntPtr keypoints, IntPtr descriptors);

    // Export: features2d_Feature2D_detectAndCompute_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_detectAndCompute_10")]
    static extern void features2d_Feature2D_detectAndCompute_10(IntPtr self, IntPtr image, IntPtr mask, IntPtr keypoints, IntPtr descriptors, [MarshalAs(UnmanagedType.U1)] bool useProvidedKeypoints);

    // Export: features2d_Feature2D_detectAndCompute_11
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_detectAndCompute_11")]
    static extern void features2d_Feature2D_detectAndCompute_11(IntPtr self, IntPtr image, IntPtr mask, IntPtr keypoints, IntPtr descriptors);

    // Export: features2d_Feature2D_descriptorSize_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_descriptorSize_10")]
    static extern int features2d_Feature2D_descriptorSize_10(IntPtr self);

    // Export: features2d_Feature2D_descriptorType_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_descriptorType_10")]
    static extern int features2d_Feature2D_descriptorType_10(IntPtr self);

    // Export: features2d_Feature2D_defaultNorm_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_defaultNorm_10")]
    static extern int features2d_Feature2D_defaultNorm_10(IntPtr self);

    // Export: features2d_Feature2D_write_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_write_10")]
    static extern void features2d_Feature2D_write_10(IntPtr self, string fileName);

    // Export: features2d_Feature2D_read_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_read_10")]
    static extern void features2d_Feature2D_read_10(IntPtr self, string fileName);

    // Export: features2d_Feature2D_empty_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_empty_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    static extern bool features2d_Feature2D_empty_10(IntPtr self);

    // Export: features2d_Feature2D_getDefaultName_10
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_getDefaultName_10")]
    static extern IntPtr features2d_Feature2D_getDefaultName_10(IntPtr self);

    // Export: features2d_Feature2D_delete
    [DllImport("__Internal", EntryPoint = "features2d_Feature2D_delete")]
    static extern void features2d_Feature2D_delete(IntPtr instance);

    #endregion

/// <summary>
/// Same release order as in the FAST detector: the native delete runs only when IsEnabledDispose is
/// set and the handle is non-zero, and base.Dispose always follows through the finally block.
/// </summary>
protected override void Dispose(bool disposing)
{
    try
    {
        if (IsEnabledDispose)
        {
            if (this.nativeObj != IntPtr.Zero)
            {
                features2d_Feature2D_delete(this.nativeObj);
            }
            this.nativeObj = IntPtr.Zero;
        }
    }
    finally
    {
        base.Dispose(disposing);
    }
}

#pragma warning restore 1591

protected internal Feature2D(IntPtr addr) : base(addr) {}


/// <summary>
/// Wraps a raw handle as a Feature2D without checking it for zero.
/// </summary>
public static Feature2D FromPointer(IntPtr addr)
{
    return new Feature2D(addr);
}

// List packing helpers used by the batch methods, over the shared Mat list converters.
static Mat VectorOfMat_to_Native(List<Mat> mats) => MatConversion.MatConverter.CreateMatFromMatHandles(mats);
/// <summary>
/// Reads the Mat handles held in the packed Mat m back into the list mats; the batch Compute uses
/// it for descriptor output.
/// </summary>
static void Native_to_VectorOfMat(Mat m, List<Mat> mats) => MatConversion.MatConverter.ReadMatHandles(m, mats);
/// <summary>
/// Packs the keypoint buffers kps into one Mat for a native call; the batch Compute passes an empty
/// list, presized to kps.Count, as mats.
/// </summary>
static Mat VectorOfKeyPoint_to_Native(List<VertexBuffer2> kps, List<Mat> mats) => MatConversion.MatConverter.AppendMatsFromWrapperB(kps, mats);
/// <summary>
/// Unpacks a keypoint result Mat into kps; each list-based Detect and Compute uses it to hand
/// native keypoints back to the caller.
/// </summary>
static void Native_to_VectorOfKeyPoint(Mat m, List<VertexBuffer2> kps) => MatConversion.MatConverter.WrapMatsIntoWrapperB(m, kps);

// Instance methods
public void Detect(Mat image, VertexBuffer2 keypoints, Mat mask)
{
    // Disposal is checked on the detector and on each non-null argument before any handle is read,
    // so a disposed input is caught before its handle reaches native code.
    this.ThrowIfDisposed();
    if (image != null) image.ThrowIfDisposed();
    if (keypoints != null) keypoints.ThrowIfDisposed();
    if (mask != null) mask.ThrowIfDisposed();
    // The VertexBuffer2 is taken as a Mat here, and that Mat's handle is the keypoints argument of
    // the native detect.
    Mat keypoints_ = keypoints;
    IntPtr selfPtr = this.nativeObj;
    IntPtr imagePtr = image.nativeObj;
    IntPtr keypointsPtr = keypoints_.nativeObj;
    IntPtr maskPtr = mask.nativeObj;
    features2d_Feature2D_detect_10(selfPtr, imagePtr, keypointsPtr, maskPtr);
}

/// <summary>
/// The detect overload without a mask: keypoints are detected and
/// no descriptors are produced.
/// </summary>
public void Detect(Mat image, VertexBuffer2 keypoints)
{
    this.ThrowIfDisposed();
    if (image != null) image.ThrowIfDisposed();
    if (keypoints != null) keypoints.ThrowIfDisposed();
    Mat keypoints_ = keypoints;
    IntPtr selfPtr = this.nativeObj;
    IntPtr imagePtr = image.nativeObj;
    IntPtr keypointsPtr = keypoints_.nativeObj;
    features2d_Feature2D_detect_11(selfPtr, imagePtr, keypointsPtr);
}

public void Detect(List<Mat> images, List<VertexBuffer2> keypoints, List<Mat> masks)
{
    this.ThrowIfDisposed();
    // Images and masks are each packed into one temporary Mat of handles, while the keypoints
    // temporary starts empty for the native side to fill.
    Mat imagesTmpMat_ = VectorOfMat_to_Native(images);
    Mat keypointsTmpMat_ = new Mat();
    Mat masksTmpMat_ = VectorOfMat_to_Native(masks);
    features2d_Feature2D_detect_12(this.nativeObj, imagesTmpMat_.nativeObj, keypointsTmpMat_.nativeObj, masksTmpMat_.nativeObj);
    Mat keypointsTmpMat = keypointsTmpMat_;
    // The native result is unpacked into the caller's keypoints list before the temporary is
    // released, since unpacking reads from that Mat.
    Native_to_VectorOfKeyPoint(keypointsTmpMat, keypoints);
    keypointsTmpMat_.Release();
}

public void Detect(List<Mat> images, List<VertexBuffer2> keypoints)
{
    this.ThrowIfDisposed();
    Mat imagesTmpMat_ = VectorOfMat_to_Native(images);
    Mat keypointsTmpMat_ = new Mat();
    // Same flow as the masked batch overload, but no masks are packed or passed.
    features2d_Feature2D_detect_13(this.nativeObj, imagesTmpMat_.nativeObj, keypointsTmpMat_.nativeObj);
    Mat keypointsTmpMat = keypointsTmpMat_;
    Native_to_VectorOfKeyPoint(keypointsTmpMat, keypoints);
    keypointsTmpMat_.Release();
}

public void Compute(Mat image, VertexBuffer2 keypoints, Mat descriptors)
{
    this.ThrowIfDisposed();
    if (image != null) image.ThrowIfDisposed();
    if (keypoints != null) keypoints.ThrowIfDisposed();
    if (descriptors != null) descriptors.ThrowIfDisposed();
    // Keypoints go to native compute by handle, so any change native code makes to the keypoint
    // set shows in the caller's buffer afterwards.
    Mat keypoints_ = keypoints;
    IntPtr selfPtr = this.nativeObj;
    IntPtr imagePtr = image.nativeObj;
    IntPtr keypointsPtr = keypoints_.nativeObj;
    IntPtr descriptorsPtr = descriptors.nativeObj;
    features2d_Feature2D_compute_10(selfPtr, imagePtr, keypointsPtr, descriptorsPtr);
}

public void Compute(List<Mat> images, List<VertexBuffer2> keypoints, List<Mat> descriptors)
{
    this.ThrowIfDisposed();
    Mat imagesTmpMat_ = VectorOfMat_to_Native(images);
    // Capacity comes from keypoints.Count, or 0 when keypoints is null. For example, three
    // keypoint buffers give a list presized to 3.
    int keypoints_alloc = keypoints != null ? keypoints.Count : 0;
    List<Mat> keypointsTmpList = new List<Mat>(keypoints_alloc);
    // Unlike batch Detect, keypoints are an input here, so they are packed from the caller's list
    // instead of starting from an empty Mat.
    Mat keypointsTmpMat = VectorOfKeyPoint_to_Native(keypoints, keypointsTmpList);
    Mat descriptorsTmpMat = new Mat();
    features2d_Feature2D_compute_11(this.nativeObj, imagesTmpMat_.nativeObj, keypointsTmpMat.nativeObj, descriptorsTmpMat.nativeObj);
    // The caller's keypoints list is refilled from the same packed Mat, so it reflects whatever
    // the native compute left there; the Mat is released only after this read.
    Native_to_VectorOfKeyPoint(keypointsTmpMat, keypoints);
    keypointsTmpMat.Release();
    // Descriptors are unpacked into the caller's list before their temporary is released.
    Native_to_VectorOfMat(descriptorsTmpMat, descriptors);
    descriptorsTmpMat.Release();
}

public void DetectAndCompute(Mat image, Mat mask, VertexBuffer2 keypoints, Mat descriptors, bool useProvidedKeypoints)
{
    this.ThrowIfDisposed();
    if (image != null) image.ThrowIfDisposed();
    if (mask != null) mask.ThrowIfDisposed();
    if (keypoints != null) keypoints.ThrowIfDisposed();
    if (descriptors != null) descriptors.ThrowIfDisposed();
    // All five handles are read only after the disposal checks, and useProvidedKeypoints is passed
    // on unchanged as a one-byte bool.
    Mat keypoints_ = keypoints;
    IntPtr selfPtr = this.nativeObj;
    IntPtr imagePtr = image.nativeObj;
    IntPtr maskPtr = mask.nativeObj;
    IntPtr keypointsPtr = keypoints_.nativeObj;
    IntPtr descriptorsPtr = descriptors.nativeObj;
    features2d_Feature2D_detectAndCompute_10(selfPtr, imagePtr, maskPtr, keypointsPtr, descriptorsPtr, useProvidedKeypoints);
}

public void DetectAndCompute(Mat image, Mat mask, VertexBuffer2 keypoints, Mat descriptors)
{
    this.ThrowIfDisposed();
    if (image != null) image.ThrowIfDisposed();
    if (mask != null) mask.ThrowIfDisposed();
    if (keypoints != null) keypoints.ThrowIfDisposed();
    if (descriptors != null) descriptors.ThrowIfDisposed();
    Mat keypoints_ = keypoints;
    IntPtr selfPtr = this.nativeObj;
    IntPtr imagePtr = image.nativeObj;
    IntPtr maskPtr = mask.nativeObj;
    IntPtr keypointsPtr = keypoints_.nativeObj;
    IntPtr descriptorsPtr = descriptors.nativeObj;
    // This overload omits useProvidedKeypoints and leaves that choice to the native entry point.
    features2d_Feature2D_detectAndCompute_11(selfPtr, imagePtr, maskPtr, keypointsPtr, descriptorsPtr);
}

// Return type is either a primitive or has no release method
public int DescriptorSize()
{
    // These three queries return raw native integers with no mapping to managed enums, so their
    // meaning is set by the native library.
    this.ThrowIfDisposed();
    return features2d_Feature2D_descriptorSize_10(this.nativeObj);
}

// Return type is either a primitive or has no release method
public int DescriptorType()
{
    this.ThrowIfDisposed();
    return features2d_Feature2D_descriptorType_10(this.nativeObj);
}

// Return type is either a primitive or has no release method
public int DefaultNorm()
{
    this.ThrowIfDisposed();
    return features2d_Feature2D_defaultNorm_10(this.nativeObj);
}

public void Write(string fileName)
{
    this.ThrowIfDisposed();
    // The file name is marshalled under DllImport's default character set, with no path check in
    // managed code.
    IntPtr selfPtr = this.nativeObj;
    features2d_Feature2D_write_10(selfPtr, fileName);
}

public void Read(string fileName)
{
    this.ThrowIfDisposed();
    // Read targets this object's existing handle; no new wrapper is created.
    IntPtr selfPtr = this.nativeObj;
    features2d_Feature2D_read_10(selfPtr, fileName);
}

public override bool Empty()
{
    this.ThrowIfDisposed();
    // Overrides Algorithm.Empty with the native empty query for this handle.
    return features2d_Feature2D_empty_10(this.nativeObj);
}

// Return type is either a primitive or has no release method
public override string GetDefaultName()
{
    this.ThrowIfDisposed();
    IntPtr ret = features2d_Feature2D_getDefaultName_10(this.nativeObj);
    // The returned char pointer is checked and copied into a managed string, so the caller never
    // holds the native pointer.
    return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(ret));
}
};

} // namespace Features2D
