/*
 * Wraps a native classifier-callback handle as a managed object: the constructor or FromAddress
 * adopts an existing pointer, GetNativePointer hands it back for native calls, and Dispose deletes
 * it through SharedInstances before the base cleanup runs.
 */
using System;
using System.Runtime.InteropServices;

namespace OcrHmm
{
    public class OcrHmmClassifierCallback : Runtime2.NativeObject
    {
        [DllImport("__Internal", EntryPoint="text_OCRHMMDecoder_1ClassifierCallback_delete")]
        internal extern static void NativeDelete(System.IntPtr p0);

        /// <summary>
        /// The finally block makes base cleanup run even if the native delete throws; clearing
        /// nativePtr keeps a second Dispose from deleting again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled(this))
                {
                    if (nativePtr != System.IntPtr.Zero)
                    {
                        SharedInstances.DeleteClassifierCallback(nativePtr);
                    }

                    nativePtr = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal OcrHmmClassifierCallback(System.IntPtr addr): base(addr)
        {
        }

        public System.IntPtr GetNativePointer()
        {
            return nativePtr;
        }

        public static OcrHmmClassifierCallback FromAddress(System.IntPtr addr)
        {
            return new OcrHmmClassifierCallback(addr);
        }
    }
}
