/*
 * Wraps a native FAST corner detector in the managed Feature2D hierarchy, forwarding each call
 * through P/Invoke to entry points resolved from the current process image ("__Internal"). Four
 * static factories call native create functions that take fewer and fewer arguments, check the
 * returned handle and wrap it via FromPointer17. The instance accessors then read or write
 * threshold, non-maximum suppression and detector type on that same handle, held in the inherited
 * nativeObj. Each accessor checks disposal before touching the handle, and Dispose deletes the
 * native object and zeroes the handle before deferring to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Features2D {

/// <summary>
/// Adds FAST-specific parameters on top of the Feature2D members it inherits, and both levels work
/// on the one inherited nativeObj handle.
/// </summary>
public class FastFeatureDetector : Feature2D
{
    #region DLL Imports

    // Export: features2d_FastFeatureDetector_create_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_create_10")]
    static extern IntPtr features2d_FastFeatureDetector_create_10(int threshold, [MarshalAs(UnmanagedType.U1)] bool nonmaxSuppression, int type);

    // Export: features2d_FastFeatureDetector_create_11
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_create_11")]
    static extern IntPtr features2d_FastFeatureDetector_create_11(int threshold, [MarshalAs(UnmanagedType.U1)] bool nonmaxSuppression);

    // Export: features2d_FastFeatureDetector_create_12
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_create_12")]
    static extern IntPtr features2d_FastFeatureDetector_create_12(int threshold);

    // Export: features2d_FastFeatureDetector_create_13
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_create_13")]
    static extern IntPtr features2d_FastFeatureDetector_create_13();

    // Export: features2d_FastFeatureDetector_setThreshold_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_setThreshold_10")]
    static extern void features2d_FastFeatureDetector_setThreshold_10(IntPtr self, int threshold);

    // Export: features2d_FastFeatureDetector_getThreshold_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_getThreshold_10")]
    static extern int features2d_FastFeatureDetector_getThreshold_10(IntPtr self);

    // Export: features2d_FastFeatureDetector_setNonmaxSuppression_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_setNonmaxSuppression_10")]
    static extern void features2d_FastFeatureDetector_setNonmaxSuppression_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool f);

    // Export: features2d_FastFeatureDetector_getNonmaxSuppression_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_getNonmaxSuppression_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    static extern bool features2d_FastFeatureDetector_getNonmaxSuppression_10(IntPtr self);

    // Export: features2d_FastFeatureDetector_setType_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_setType_10")]
    static extern void features2d_FastFeatureDetector_setType_10(IntPtr self, int type);

    // Export: features2d_FastFeatureDetector_getType_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_getType_10")]
    static extern int features2d_FastFeatureDetector_getType_10(IntPtr self);

    // Export: features2d_FastFeatureDetector_getDefaultName_10
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_getDefaultName_10")]
    static extern IntPtr features2d_FastFeatureDetector_getDefaultName_10(IntPtr self);

    // Export: features2d_FastFeatureDetector_delete
    [DllImport("__Internal", EntryPoint = "features2d_FastFeatureDetector_delete")]
    static extern void features2d_FastFeatureDetector_delete(IntPtr instance);

    #endregion

/// <summary>
/// The native detector is deleted only when IsEnabledDispose is set; otherwise the handle is
/// neither deleted nor cleared. The finally block makes base.Dispose run even if the native delete
/// throws.
/// </summary>
protected override void Dispose(bool disposing)
{
    try
    {
        if (IsEnabledDispose)
        {
            if (this.nativeObj != IntPtr.Zero)
            {
                features2d_FastFeatureDetector_delete(this.nativeObj);
            }
            // Clearing the handle means a repeated Dispose fails the non-zero check above, so it
            // skips the delete instead of freeing the same native object twice.
            this.nativeObj = IntPtr.Zero;
        }
    }
    finally
    {
        base.Dispose(disposing);
    }
}

#pragma warning restore 1591

/// <summary>
/// Wraps an existing native pointer without checking it; the factories in this class pass it only
/// pointers that have already gone through ThrowIfNullIntPtr.
/// </summary>
protected internal FastFeatureDetector(IntPtr addr) : base(addr) {}


/// <summary>
/// Public route from a raw handle to a wrapper; the pointer is taken as is, with no zero check
/// here.
/// </summary>
public static FastFeatureDetector FromPointer17(IntPtr addr)
{
    return new FastFeatureDetector(addr);
}

// Static methods
public static FastFeatureDetector CreateFull(int threshold, bool nonmaxSuppression, int type)
{
    // The native create function receives all three settings; the overloads below drop trailing
    // arguments and leave those values to the native side.
    IntPtr ret = features2d_FastFeatureDetector_create_10(threshold, nonmaxSuppression, type);
    IntPtr checkedPtr = ThrowIfNullIntPtr(ret);
    return FromPointer17(checkedPtr);
}

public static FastFeatureDetector CreateWithSuppression(int threshold, bool nonmaxSuppression)
{
    IntPtr ret = features2d_FastFeatureDetector_create_11(threshold, nonmaxSuppression);
    IntPtr checkedPtr = ThrowIfNullIntPtr(ret);
    return FromPointer17(checkedPtr);
}

public static FastFeatureDetector CreateWithThreshold(int threshold)
{
    IntPtr ret = features2d_FastFeatureDetector_create_12(threshold);
    IntPtr checkedPtr = ThrowIfNullIntPtr(ret);
    return FromPointer17(checkedPtr);
}

public static FastFeatureDetector CreateDefault()
{
    // No settings are passed here, so every parameter value is chosen by the native create
    // function.
    IntPtr ret = features2d_FastFeatureDetector_create_13();
    IntPtr checkedPtr = ThrowIfNullIntPtr(ret);
    return FromPointer17(checkedPtr);
}

// Instance methods
public void SetThreshold(int threshold)
{
    // Every getter and setter checks disposal first, so a disposed wrapper is stopped before its
    // handle reaches native code.
    this.ThrowIfDisposed();
    features2d_FastFeatureDetector_setThreshold_10(this.nativeObj, threshold);
}

public int GetThreshold()
{
    this.ThrowIfDisposed();
    return features2d_FastFeatureDetector_getThreshold_10(this.nativeObj);
}

public void SetNonmaxSuppression(bool f)
{
    this.ThrowIfDisposed();
    // The bool crosses as a single byte (U1), matching the import declaration.
    features2d_FastFeatureDetector_setNonmaxSuppression_10(this.nativeObj, f);
}

public bool GetNonmaxSuppression()
{
    this.ThrowIfDisposed();
    return features2d_FastFeatureDetector_getNonmaxSuppression_10(this.nativeObj);
}

public void SetType(int type)
{
    this.ThrowIfDisposed();
    features2d_FastFeatureDetector_setType_10(this.nativeObj, type);
}

/// <summary>
/// Declared with new, so this hides object.GetType only when called through a
/// FastFeatureDetector-typed reference; through an object or Feature2D reference the same call
/// returns the System.Type instead of the native detector type.
/// </summary>
public new int GetType()
{
    this.ThrowIfDisposed();
    return features2d_FastFeatureDetector_getType_10(this.nativeObj);
}

// Return type is either a primitive or has no release method
public override string GetDefaultName()
{
    this.ThrowIfDisposed();
    IntPtr ret = features2d_FastFeatureDetector_getDefaultName_10(this.nativeObj);
    // The native char pointer is checked, then copied into a new managed string by
    // Marshal.PtrToStringAnsi.
    return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(ret));
}
};

} // namespace Features2D
