/*
 * Wraps an existing native MSD detector pointer as a Feature2D. It has no factory of its own, so
 * instances come only from FromPointer4 or the constructor. Dispose frees the pointer through
 * MSDDetector_delete when IsEnabledDispose is set.
 */
using System;
using System.Runtime.InteropServices;
using Features2D;

namespace XFeatures2D {

public class MsdDetector : Feature2D {
  [DllImport("__Internal", EntryPoint="xfeatures2d_MSDDetector_delete")]
  private static extern void MSDDetector_delete(IntPtr jarg1);

    protected override void Dispose(bool disposing) {
    try {
      if (IsEnabledDispose) {
        if (swigCPtr != IntPtr.Zero) {
          MSDDetector_delete(swigCPtr);
        }
        swigCPtr = IntPtr.Zero;
      }
    } finally {
      base.Dispose(disposing);
    }
  }

  protected internal MsdDetector(IntPtr cPtr) : base(cPtr) {
  }
  
  public static MsdDetector FromPointer4(IntPtr cPtr) 
  {
    return new MsdDetector(cPtr);
  }
}

}
