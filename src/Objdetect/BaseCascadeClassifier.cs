/*
 * Wraps a native cascade-classifier object held by address. It adds only its own native delete on
 * top of the shared algorithm base. Instances come from FromPointer, and Dispose frees the native
 * object before the base class runs its own cleanup.
 */
using System.Runtime.InteropServices;

namespace Objdetect
{
    public class BaseCascadeClassifier : Interop.Algorithm
    {
        [DllImport("__Internal", EntryPoint = "objdetect_BaseCascadeClassifier_delete")]
        private static extern void objdetect_BaseCascadeClassifier_delete(System.IntPtr self);

        /// <summary>
        /// Zeroing nativeObj here makes a second Dispose skip the native delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
                if (this.IsEnabledDispose) {
                    if (this.nativeObj != System.IntPtr.Zero) {
                        System.IntPtr handle = this.nativeObj;
                        Objdetect.BaseCascadeClassifier.objdetect_BaseCascadeClassifier_delete(handle);
                    }
                    this.nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal BaseCascadeClassifier(System.IntPtr addr) : base(addr)
        {
        }

        public static Objdetect.BaseCascadeClassifier FromPointer(System.IntPtr addr)
        {
            return new Objdetect.BaseCascadeClassifier(addr);
        }
    }
}
