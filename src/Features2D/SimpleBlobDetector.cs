/*
 * Wraps native blob-detection and classification objects in managed classes that each hold a
 * native pointer in css and forward every call through P/Invoke. SimpleBlobDetector is created
 * either from a BlobDetectorParams object, whose native pointer goes to the native create entry
 * point, or with no arguments. BlobDetectorParams exposes each native field through a getter and
 * setter pair. ClassificationModel is built from a string and runs classification on a Mat,
 * copying one native result into caller arrays. Each method checks disposal before touching css,
 * and each Dispose deletes the class's own native object before zeroing css and handing off to the
 * base class.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Features2D
{


/// <summary>
/// Managed handle to a native blob detector; instances come only from FromAddress, Create or
/// CreateDefault, and all three wrap a pointer the native side returned.
/// </summary>
public class SimpleBlobDetector : Feature2D
{


  /// <summary>
  /// The "__Internal" library name makes the runtime resolve these entry points from the running
  /// program itself rather than from a separately loaded library, so every native symbol below must
  /// be linked into the executable.
  /// </summary>
  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_create_10")]
  private static extern System.IntPtr features2d_SimpleBlobDetector_create_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_create_11")]
  private static extern System.IntPtr features2d_SimpleBlobDetector_create_11(
  );


  /// <summary>
  /// Returns a pointer to a native null-terminated string, which GetDefaultName copies into a
  /// managed string.
  /// </summary>
  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_getDefaultName_10")]
  private static extern System.IntPtr features2d_SimpleBlobDetector_getDefaultName_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_delete")]
  private static extern void features2d_SimpleBlobDetector_delete(
  System.IntPtr p0
  );

  /// <summary>
  /// Frees the native detector before the base class runs its own cleanup, so the native object is
  /// gone by the time the base sees css.
  /// </summary>
  protected override void Dispose(
  bool disposing
  )
  {
    // The finally block makes base.Dispose run even if the native delete throws, so base cleanup
    // is never skipped.
    try
    {
      // When IsEnabledDispose is false, css is left as is and the native detector is not deleted
      // here.
      if (IsEnabledDispose)
      {
        if (css != System.IntPtr.Zero)
        {
          features2d_SimpleBlobDetector_delete(css);
        }
        // Zeroing css after the delete makes a second Dispose skip the native delete instead of
        // freeing the same pointer twice.
        css = System.IntPtr.Zero;
      }
    }
    finally
    {
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Takes an existing native address as is; no native object is created and the pointer is not
  /// checked here.
  /// </summary>
  protected internal SimpleBlobDetector(System.IntPtr addr) : base(addr)
  {
  }
  /// <summary>
  /// Wraps addr without copying the native object, so the new wrapper and any other holder of addr
  /// share one native detector; disposing the wrapper deletes it when IsEnabledDispose allows.
  /// </summary>
  public static SimpleBlobDetector FromAddress(System.IntPtr addr)
  {
    return new SimpleBlobDetector(addr);
  }
  /// <summary>
  /// Builds a native detector from the native object behind parameters, read through its css field;
  /// the parameters object keeps its own native object and still needs its own Dispose.
  /// </summary>
  public static SimpleBlobDetector Create(BlobDetectorParams parameters)
  {
    if (parameters != null)
    {
      // A non-null parameters object must not already be disposed, since its css is handed to
      // native code next.
      parameters.ThrowIfDisposed();
    }
    // The native create result is checked with ThrowIfNullIntPtr before FromAddress wraps it, so a
    // zero pointer from the native side is not silently stored in css.
    return FromAddress(ThrowIfNullIntPtr(features2d_SimpleBlobDetector_create_10(parameters.css)));
  }
  /// <summary>
  /// Same path as Create but calls the native overload that takes no arguments.
  /// </summary>
  public static SimpleBlobDetector CreateDefault(
  )
  {
    return FromAddress(ThrowIfNullIntPtr(features2d_SimpleBlobDetector_create_11()));
  }
  public override string GetDefaultName(
  )
  {
    ThrowIfDisposed();
    // Marshal.PtrToStringAnsi reads bytes up to the first null byte and copies them into a new
    // managed string, so the returned string does not depend on the native buffer afterwards.
    return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(features2d_SimpleBlobDetector_getDefaultName_10(css)));
  }
}
}
namespace Features2D
{


/// <summary>
/// Managed handle to a native parameter block read by SimpleBlobDetector.Create; every field lives
/// on the native side, and this class keeps no copy of any value.
/// </summary>
public class BlobDetectorParams : Runtime2.NativeObject
{


  /// <summary>
  /// Allocates a new native parameter object; called only by the public constructor.
  /// </summary>
  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_SimpleBlobDetector_1Params_10")]
  private static extern System.IntPtr features2d_SimpleBlobDetector_1Params_SimpleBlobDetector_1Params_10(
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1thresholdStep_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1thresholdStep_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1thresholdStep_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1thresholdStep_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1minThreshold_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1minThreshold_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1minThreshold_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1minThreshold_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1maxThreshold_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1maxThreshold_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1maxThreshold_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1maxThreshold_10(
  System.IntPtr p0,
  float p1
  );

  /// <summary>
  /// minRepeatability crosses the boundary as a 64-bit long in both directions, unlike the float
  /// fields around it.
  /// </summary>
  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1minRepeatability_10")]
  private static extern long features2d_SimpleBlobDetector_1Params_get_1minRepeatability_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1minRepeatability_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1minRepeatability_10(
  System.IntPtr p0,
  long p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1minDistBetweenBlobs_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1minDistBetweenBlobs_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1minDistBetweenBlobs_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1minDistBetweenBlobs_10(
  System.IntPtr p0,
  float p1
  );

  /// <summary>
  /// MarshalAs U1 marshals the bool as a single byte; without it the default marshaling would use a
  /// four-byte value, and the native side would read or return the wrong width.
  /// </summary>
  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1filterByColor_10")]
  [return: MarshalAs(UnmanagedType.U1)]
  private static extern bool features2d_SimpleBlobDetector_1Params_get_1filterByColor_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1filterByColor_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1filterByColor_10(
  System.IntPtr p0,
  [MarshalAs(UnmanagedType.U1)] bool p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1filterByArea_10")]
  [return: MarshalAs(UnmanagedType.U1)]
  private static extern bool features2d_SimpleBlobDetector_1Params_get_1filterByArea_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1filterByArea_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1filterByArea_10(
  System.IntPtr p0,
  [MarshalAs(UnmanagedType.U1)] bool p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1minArea_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1minArea_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1minArea_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1minArea_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1maxArea_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1maxArea_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1maxArea_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1maxArea_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1filterByCircularity_10")]
  [return: MarshalAs(UnmanagedType.U1)]
  private static extern bool features2d_SimpleBlobDetector_1Params_get_1filterByCircularity_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1filterByCircularity_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1filterByCircularity_10(
  System.IntPtr p0,
  [MarshalAs(UnmanagedType.U1)] bool p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1minCircularity_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1minCircularity_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1minCircularity_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1minCircularity_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1maxCircularity_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1maxCircularity_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1maxCircularity_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1maxCircularity_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1filterByInertia_10")]
  [return: MarshalAs(UnmanagedType.U1)]
  private static extern bool features2d_SimpleBlobDetector_1Params_get_1filterByInertia_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1filterByInertia_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1filterByInertia_10(
  System.IntPtr p0,
  [MarshalAs(UnmanagedType.U1)] bool p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1minInertiaRatio_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1minInertiaRatio_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1minInertiaRatio_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1minInertiaRatio_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1maxInertiaRatio_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1maxInertiaRatio_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1maxInertiaRatio_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1maxInertiaRatio_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1filterByConvexity_10")]
  [return: MarshalAs(UnmanagedType.U1)]
  private static extern bool features2d_SimpleBlobDetector_1Params_get_1filterByConvexity_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1filterByConvexity_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1filterByConvexity_10(
  System.IntPtr p0,
  [MarshalAs(UnmanagedType.U1)] bool p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1minConvexity_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1minConvexity_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1minConvexity_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1minConvexity_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_get_1maxConvexity_10")]
  private static extern float features2d_SimpleBlobDetector_1Params_get_1maxConvexity_10(
  System.IntPtr p0
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_set_1maxConvexity_10")]
  private static extern void features2d_SimpleBlobDetector_1Params_set_1maxConvexity_10(
  System.IntPtr p0,
  float p1
  );

  [DllImport("__Internal", EntryPoint = "features2d_SimpleBlobDetector_1Params_delete")]
  private static extern void features2d_SimpleBlobDetector_1Params_delete(
  System.IntPtr p0
  );

  /// <summary>
  /// Same ordering as the detector: native delete first, css zeroed, then base.Dispose in the
  /// finally block.
  /// </summary>
  protected override void Dispose(
  bool disposing
  )
  {
    try
    {
      if (IsEnabledDispose)
      {
        if (css != System.IntPtr.Zero)
        {
          features2d_SimpleBlobDetector_1Params_delete(css);
        }
        css = System.IntPtr.Zero;
      }
    }
    finally
    {
      base.Dispose(disposing);
    }
  }
  protected internal BlobDetectorParams(System.IntPtr addr) : base(addr)
  {
  }
  /// <summary>
  /// Exposes the raw native pointer; after Dispose has zeroed css it returns IntPtr.Zero, so
  /// callers must not keep the value beyond the object's lifetime.
  /// </summary>
  public System.IntPtr
  NativePtr(
  )
  {
    return css;
  }
  /// <summary>
  /// Wraps an existing native parameter object without allocating one, unlike the public
  /// constructor.
  /// </summary>
  public static BlobDetectorParams FromAddress(System.IntPtr addr)
  {
    return new BlobDetectorParams(addr);
  }
  /// <summary>
  /// Stores the pointer from the native constructor in css only after ThrowIfNullIntPtr has checked
  /// it.
  /// </summary>
  public BlobDetectorParams()
  {
    css = ThrowIfNullIntPtr(features2d_SimpleBlobDetector_1Params_SimpleBlobDetector_1Params_10());
  }
  /// <summary>
  /// Every accessor below follows this shape: ThrowIfDisposed first, so a disposed object, whose
  /// css is zero, is not passed to native code, then a direct call on css with no managed caching.
  /// </summary>
  public float GetThresholdStep(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1thresholdStep_10(css);
  }
  /// <summary>
  /// The value goes straight to native code; the managed side does no range check on any setter.
  /// </summary>
  public void SetThresholdStep(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1thresholdStep_10(css, value);
  }
  public float GetMinThreshold(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1minThreshold_10(css);
  }
  public void SetMinThreshold(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1minThreshold_10(css, value);
  }
  public float GetMaxThreshold(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1maxThreshold_10(css);
  }
  public void SetMaxThreshold(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1maxThreshold_10(css, value);
  }
  /// <summary>
  /// Returns the native long unchanged; no narrowing to int happens on this side.
  /// </summary>
  public long GetMinRepeatability(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1minRepeatability_10(css);
  }
  public void SetMinRepeatability(long value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1minRepeatability_10(css, value);
  }
  public float GetMinDistBetweenBlobs(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1minDistBetweenBlobs_10(css);
  }
  public void SetMinDistBetweenBlobs(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1minDistBetweenBlobs_10(css, value);
  }
  /// <summary>
  /// The filter flags are independent booleans; setting one does not change the matching min and
  /// max values.
  /// </summary>
  public bool GetFilterByColor(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1filterByColor_10(css);
  }
  public void SetFilterByColor(bool value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1filterByColor_10(css, value);
  }
  public bool GetFilterByArea(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1filterByArea_10(css);
  }
  public void SetFilterByArea(bool value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1filterByArea_10(css, value);
  }
  /// <summary>
  /// Min and max values are stored separately with no cross-check here: SetMinArea(500) followed by
  /// SetMaxArea(100) both succeed, leaving min greater than max on the native object.
  /// </summary>
  public float GetMinArea(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1minArea_10(css);
  }
  public void SetMinArea(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1minArea_10(css, value);
  }
  public float GetMaxArea(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1maxArea_10(css);
  }
  public void SetMaxArea(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1maxArea_10(css, value);
  }
  public bool GetFilterByCircularity(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1filterByCircularity_10(css);
  }
  public void SetFilterByCircularity(bool value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1filterByCircularity_10(css, value);
  }
  public float GetMinCircularity(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1minCircularity_10(css);
  }
  public void SetMinCircularity(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1minCircularity_10(css, value);
  }
  public float GetMaxCircularity(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1maxCircularity_10(css);
  }
  public void SetMaxCircularity(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1maxCircularity_10(css, value);
  }
  /// <summary>
  /// Like the other filter flags, this reads the one-byte native bool through the U1 marshaling
  /// declared above.
  /// </summary>
  public bool GetFilterByInertia(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1filterByInertia_10(css);
  }
  public void SetFilterByInertia(bool value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1filterByInertia_10(css, value);
  }
  public float GetMinInertiaRatio(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1minInertiaRatio_10(css);
  }
  public void SetMinInertiaRatio(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1minInertiaRatio_10(css, value);
  }
  public float GetMaxInertiaRatio(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1maxInertiaRatio_10(css);
  }
  public void SetMaxInertiaRatio(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1maxInertiaRatio_10(css, value);
  }
  public bool GetFilterByConvexity(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1filterByConvexity_10(css);
  }
  public void SetFilterByConvexity(bool value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1filterByConvexity_10(css, value);
  }
  public float GetMinConvexity(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1minConvexity_10(css);
  }
  public void SetMinConvexity(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1minConvexity_10(css, value);
  }
  public float GetMaxConvexity(
  )
  {
    ThrowIfDisposed();
    return features2d_SimpleBlobDetector_1Params_get_1maxConvexity_10(css);
  }
  /// <summary>
  /// Last of the accessor pairs; like the others, it writes through css only while the object is
  /// not disposed.
  /// </summary>
  public void SetMaxConvexity(float value)
  {
    ThrowIfDisposed();
    features2d_SimpleBlobDetector_1Params_set_1maxConvexity_10(css, value);
  }
}
}
namespace Dnn
{


/// <summary>
/// Managed handle to a native classification model built from a string; it inherits its native
/// pointer handling from Model and adds its own native delete in Dispose.
/// </summary>
public class ClassificationModel : Model
{
  [DllImport("__Internal", EntryPoint = "dnn_ClassificationModel_ClassificationModel_10")]
  private static extern System.IntPtr dnn_ClassificationModel_ClassificationModel_10(
  string p0,
  string p1
  );

  [DllImport("__Internal", EntryPoint = "dnn_ClassificationModel_ClassificationModel_11")]
  private static extern System.IntPtr dnn_ClassificationModel_ClassificationModel_11(
  string p0
  );

  [DllImport("__Internal", EntryPoint = "dnn_ClassificationModel_ClassificationModel_12")]
  private static extern System.IntPtr dnn_ClassificationModel_ClassificationModel_12(
  System.IntPtr p0
  );

  /// <summary>
  /// Returns a native pointer, which the managed Clone wraps as a new ClassificationModel.
  /// </summary>
  [DllImport("__Internal", EntryPoint = "dnn_ClassificationModel_setEnableSoftmaxPostProcessing_10")]
  private static extern System.IntPtr dnn_ClassificationModel_setEnableSoftmaxPostProcessing_10(
  System.IntPtr p0,
  [MarshalAs(UnmanagedType.U1)] bool p1
  );

  [DllImport("__Internal", EntryPoint = "dnn_ClassificationModel_getEnableSoftmaxPostProcessing_10", CharSet = CharSet.Ansi)]
  [return: MarshalAs(UnmanagedType.U1)]
  private static extern bool dnn_ClassificationModel_getEnableSoftmaxPostProcessing_10(
  System.IntPtr p0
  );

  /// <summary>
  /// The double arrays are blittable, so they are pinned and passed as pointers to their first
  /// element; values the native code writes into them are visible in the managed arrays after the
  /// call.
  /// </summary>
  [DllImport("__Internal", EntryPoint = "dnn_ClassificationModel_classify_10", CharSet = CharSet.Ansi)]
  private static extern void dnn_ClassificationModel_classify_10(
  System.IntPtr p0,
  System.IntPtr p1,
  double[] p2,
  double[] p3
  );

  [DllImport("__Internal", EntryPoint = "dnn_ClassificationModel_delete", CharSet = CharSet.Ansi)]
  private static extern void dnn_ClassificationModel_delete(
  System.IntPtr p0
  );
  /// <summary>
  /// Deletes this model's native object when IsEnabledDispose allows, zeroes css to block a second
  /// delete, then always calls base.Dispose.
  /// </summary>
  protected override void
  Dispose(
  bool disposing
  )
  {
    try
    {
      if (IsEnabledDispose)
      {
        if (css != System.IntPtr.Zero)
        {
          dnn_ClassificationModel_delete(css);
        }
        css = System.IntPtr.Zero;
      }
    }
    finally
    {
      base.Dispose(disposing);
    }
  }
  protected internal ClassificationModel(System.IntPtr addr) : base(addr)
  {
  }
  /// <summary>
  /// Passes the native constructor's result directly to the base constructor; unlike the factory
  /// methods, no ThrowIfNullIntPtr check runs here.
  /// </summary>
  public ClassificationModel(string model) : base(dnn_ClassificationModel_ClassificationModel_11(model))
  {
  }
  public static ClassificationModel FromAddress(System.IntPtr addr)
  {
    return new ClassificationModel(addr);
  }
  /// <summary>
  /// Calls the native setter with the bool and wraps the pointer it returns in a new
  /// ClassificationModel; the returned object has its own Dispose, separate from this one.
  /// </summary>
  public ClassificationModel Clone(bool enable)
  {
    ThrowIfDisposed();
    return new ClassificationModel(
    ThrowIfNullIntPtr(dnn_ClassificationModel_setEnableSoftmaxPostProcessing_10(css, enable)));
  }
  /// <summary>
  /// Returns whatever bool the native getter reports for css, read as a single byte.
  /// </summary>
  public bool IsEmpty(
  )
  {
    ThrowIfDisposed();
    return dnn_ClassificationModel_getEnableSoftmaxPostProcessing_10(css);
  }
  /// <summary>
  /// Runs native classification of frame and copies one result into each non-null output array;
  /// null classId or conf simply skips that copy.
  /// </summary>
  public void Classify(Interop.Mat frame,
  int[] classId,
  float[] conf)
  {
    ThrowIfDisposed();
    if (frame != null)
    {
      frame.ThrowIfDisposed();
    }
    // Both output buffers have the length IntSetting018 times IntSetting019, and the native call
    // writes its results into them in place.
    double[] classIdOut = new double[
    ResourceConstants.IntSetting018 *
    ResourceConstants.IntSetting019];
    double[] confOut = new double[
    ResourceConstants.IntSetting018 *
    ResourceConstants.IntSetting019];
    // The frame's native pointer is passed through frame.css, so frame must still be live at this
    // point.
    dnn_ClassificationModel_classify_10(
    css,
    frame.css,
    classIdOut,
    confOut);
    // Only one element is copied back, at the index formed by adding IntSetting001 to the fixed
    // offset; the caller arrays must be long enough for that index.
    if (classId != null)
    {
      // The cast from double to int truncates toward zero, so a native value of 3.9 becomes class
      // id 3 and -1.5 becomes -1.
      classId[-770875376 +
      ResourceConstants.IntSetting001] = (int)
      classIdOut[-770875376 +
      ResourceConstants.IntSetting001];
    }
    if (conf != null)
    {
      // The cast from double to float narrows precision; values beyond float range become infinity
      // rather than throwing.
      conf[-770875376 +
      ResourceConstants.IntSetting001] = (float)
      confOut[-770875376 +
      ResourceConstants.IntSetting001];
    }
  }
}
}
