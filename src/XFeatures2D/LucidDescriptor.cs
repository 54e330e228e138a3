/*
 * Wraps a native LUCID object as a Feature2D. Three factories call native create entry points with
 * two, one or no arguments, pass the pointer through ThrowIfNullIntPtr, and wrap it via
 * FromPointer3. Dispose frees the object through LUCID_delete.
 */
using System;
using System.Runtime.InteropServices;
using Features2D;

namespace XFeatures2D {

public class LucidDescriptor : Feature2D {
  [DllImport("__Internal", EntryPoint="xfeatures2d_LUCID_create_10")]
  private static extern IntPtr LUCID_create_10(int jarg1, int jarg2);
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LUCID_create_11")]
  private static extern IntPtr LUCID_create_11(int jarg1);
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LUCID_create_12")]
  private static extern IntPtr LUCID_create_12();
  
  [DllImport("__Internal", EntryPoint="xfeatures2d_LUCID_delete")]
  private static extern void LUCID_delete(IntPtr jarg1);
  


    /// <summary>
    /// The native object is deleted only when IsEnabledDispose is set and the pointer is non-zero.
    /// swigCPtr is zeroed so repeat calls do nothing native, and base.Dispose is always reached
    /// through finally.
    /// </summary>
    protected override void Dispose(bool disposing) {
    try {
      if (IsEnabledDispose) {
        if (swigCPtr != IntPtr.Zero) {
          LUCID_delete(swigCPtr);
        }
        swigCPtr = IntPtr.Zero;
      }
    } finally {
      base.Dispose(disposing);
    }
  }

  protected internal LucidDescriptor(IntPtr cPtr) : base(cPtr) {
  }
  
  public static LucidDescriptor FromPointer3(IntPtr cPtr) 
  {
    return new LucidDescriptor(cPtr);
  }

  public static LucidDescriptor CreateWithKernelAndDistance(int lucid_kernel, int blur_kernel) {
    IntPtr cPtr = LUCID_create_10(lucid_kernel, blur_kernel);
     
    return FromPointer3(ThrowIfNullIntPtr(cPtr));
  }

  public static LucidDescriptor CreateWithKernel(int lucid_kernel) {
    IntPtr cPtr = LUCID_create_11(lucid_kernel);
     
    return FromPointer3(ThrowIfNullIntPtr(cPtr));
  }

  public static LucidDescriptor CreateDefault() {
    IntPtr cPtr = LUCID_create_12();
     
    return FromPointer3(ThrowIfNullIntPtr(cPtr));
  }

}

}
