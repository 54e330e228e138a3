/*
 * Releases the native handle on disposal when a permission check allows it, then zeroes the field
 * so a repeat call skips the release; base disposal runs in every case.
 */
namespace Interop
{
    using System;

    public class HandleHolder : Disposables.NativeObject
    {
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!NativeHandleApi.CanDispose.Invoke(this))
                {
                    // Returning here leaves the handle unreleased, but the finally block still
                    // runs base disposal.
                    return;
                }

                if (handle != System.IntPtr.Zero)
                {
                    NativeHandleApi.ReleaseHandle.Invoke(handle);
                }
                handle = System.IntPtr.Zero;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
