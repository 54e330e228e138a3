namespace App.Interop
{
    using System;

    public class HandleHolder : DisposableBase
    {
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!NativeHandleApi.CanDispose.Invoke(this))
                {
                    return;
                }

                if (handle != System.IntPtr.Zero)
                {
                    NativeHandleApi.ReleaseHandle.Invoke(handle);
                }
                // Zeroing stops a repeat Dispose from releasing the handle again.
                handle = System.IntPtr.Zero;
            }
            finally
            {
                // Runs even after the early return or a failed release.
                NativeHandleApi.DisposeBase.Invoke(this, (byte)(disposing ? 1 : 0));
            }
        }
    }
}
