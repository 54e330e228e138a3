/*
 * Wraps a native ER filter pointer as an Algorithm, adding only a native delete on Dispose and a
 * factory that adopts an existing pointer.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace OcrHmm
{
    public class ErFilter : Algorithm
    {
        [DllImport("__Internal", EntryPoint = "text_ERFilter_delete")]
        private static extern void NativeDelete(IntPtr self);

        /// <summary>
        /// The pointer is zeroed before base.Dispose, so later reads see IntPtr.Zero rather than
        /// the deleted address, and a repeated Dispose skips the native delete.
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

        protected internal ErFilter(IntPtr addr) :
            base(addr)
        {
        }

        public static ErFilter FromNativePointer(IntPtr addr)
        {
            return new ErFilter(addr);
        }
    }
}
