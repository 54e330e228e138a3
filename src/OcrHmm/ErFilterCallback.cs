/*
 * Wraps a native ER filter callback pointer, exposes it raw through GetNativePointer and deletes
 * it through its own native delete on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Runtime2;

namespace OcrHmm
{
    public class ErFilterCallback : NativeObject
    {
        [DllImport("__Internal", EntryPoint = "text_ERFilter_1Callback_delete")]
        private static extern void NativeDelete(IntPtr self);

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

        protected internal ErFilterCallback(IntPtr addr) :
            base(addr)
        {
        }

        public IntPtr GetNativePointer()
        {
            return this.nativePtr;
        }

        /// <summary>
        /// Wraps addr without checking it for zero. The new object deletes that pointer on Dispose
        /// when IsEnabledDispose is set, so one native pointer should be wrapped by only one
        /// instance.
        /// </summary>
        public static ErFilterCallback FromNativePointer(IntPtr addr)
        {
            return new ErFilterCallback(addr);
        }
    }
}
