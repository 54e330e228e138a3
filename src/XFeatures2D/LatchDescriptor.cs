/*
 * Wraps a native LATCH object as a Feature2D. Five static factories each call a native create
 * entry point with a shorter prefix of the same argument list, pass the returned pointer through
 * ThrowIfNullIntPtr, and wrap it via FromPointer2. Dispose releases the native object through
 * LATCH_delete.
 */
using System;
using System.Runtime.InteropServices;
using Features2D;

namespace XFeatures2D {

public class LatchDescriptor : Feature2D {
  [DllImport("__Internal", EntryPoint="xfeatures2d_LATCH_create_10")]
  private static extern IntPtr LATCH_create_10(int jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2, int jarg3, double jarg4);
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LATCH_create_11")]
  private static extern IntPtr LATCH_create_11(int jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2, int jarg3);
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LATCH_create_12")]
  private static extern IntPtr LATCH_create_12(int jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2);
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LATCH_create_13")]
  private static extern IntPtr LATCH_create_13(int jarg1);
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LATCH_create_14")]
  private static extern IntPtr LATCH_create_14();
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LATCH_delete")]
  private static extern void LATCH_delete(IntPtr jarg1);
  


    /// <summary>
    /// The native object is freed only when IsEnabledDispose is set and the pointer is non-zero.
    /// swigCPtr is then zeroed, so a second call skips LATCH_delete. base.Dispose sits in finally,
    /// so it still runs if the native delete throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
    try {
      if (IsEnabledDispose) {
        if (swigCPtr != IntPtr.Zero) {
          LATCH_delete(swigCPtr);
        }
        swigCPtr = IntPtr.Zero;
      }
    } finally {
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hands the raw pointer to Feature2D unchecked; the factories below check it before calling
  /// here.
  /// </summary>
  protected internal LatchDescriptor(IntPtr cPtr) : base(cPtr) {
  }
  
  public static LatchDescriptor FromPointer2(IntPtr cPtr) 
  {
    return new LatchDescriptor(cPtr);
  }

  /// <summary>
  /// This is the longest argument list. Each overload below drops one trailing argument, down to
  /// CreateDefault, which passes none, so the native side decides the omitted values.
  /// </summary>
  public static LatchDescriptor CreateWithSigma(int bytes, bool rotationInvariance, int half_ssd_size, double sigma) {
    IntPtr cPtr = LATCH_create_10(bytes, rotationInvariance, half_ssd_size, sigma);
     
    return FromPointer2(ThrowIfNullIntPtr(cPtr));
  }

  public static LatchDescriptor CreateWithSizeAndRotation(int bytes, bool rotationInvariance, int half_ssd_size) {
    IntPtr cPtr = LATCH_create_11(bytes, rotationInvariance, half_ssd_size);
     
    return FromPointer2(ThrowIfNullIntPtr(cPtr));
  }

  public static LatchDescriptor CreateWithRotation(int bytes, bool rotationInvariance) {
    IntPtr cPtr = LATCH_create_12(bytes, rotationInvariance);
     
    return FromPointer2(ThrowIfNullIntPtr(cPtr));
  }

  public static LatchDescriptor CreateWithBytes(int bytes) {
    IntPtr cPtr = LATCH_create_13(bytes);
     
    return FromPointer2(ThrowIfNullIntPtr(cPtr));
  }

  public static LatchDescriptor CreateDefault() {
    IntPtr cPtr = LATCH_create_14();
     
    return FromPointer2(ThrowIfNullIntPtr(cPtr));
  }

}

}
