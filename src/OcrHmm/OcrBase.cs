/*
 * Base wrapper for native OCR objects: it stores the pointer through NativeObject, exposes it raw,
 * and deletes it through the base OCR delete entry point on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Runtime2;

namespace OcrHmm
{
    public class OcrBase : NativeObject
    {
        [DllImport("__Internal", EntryPoint = "text_BaseOCR_delete")]
        private static extern void NativeDelete(IntPtr self);

        /// <summary>
        /// Subclasses such as BeamSearchOcrDecoder delete and zero the pointer before calling this,
        /// so the non-zero check here stops a second delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (this.nativePtr != IntPtr.Zero)
                    {
                        NativeDelete(this.nativePtr);
                    }
                    this.nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal OcrBase(IntPtr addr) :
            base(addr)
        {
        }

        public IntPtr GetNativePointer()
        {
            return this.nativePtr;
        }

        public static OcrBase FromNativePointer(IntPtr addr)
        {
            return new OcrBase(addr);
        }
    }
}
