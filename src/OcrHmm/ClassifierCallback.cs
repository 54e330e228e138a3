/*
 * Holds a native classifier callback pointer so it can be passed by raw pointer into the
 * beam-search decoder factories, and deletes it through its own native delete on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Runtime2;

namespace OcrHmm
{
    public class ClassifierCallback : NativeObject
    {
        [DllImport("__Internal", EntryPoint = "text_OCRBeamSearchDecoder_1ClassifierCallback_delete")]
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

        protected internal ClassifierCallback(IntPtr addr) :
            base(addr)
        {
        }

        /// <summary>
        /// Returns nativePtr as is, without a disposal check; after Dispose with IsEnabledDispose
        /// set, it is IntPtr.Zero.
        /// </summary>
        public IntPtr GetNativePointer()
        {
            return this.nativePtr;
        }

        public static ClassifierCallback FromNativePointer(IntPtr addr)
        {
            return new ClassifierCallback(addr);
        }
    }
}
