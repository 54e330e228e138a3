using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy members used by Interop/HandleHolder.cs.
/// </summary>
internal static class NativeHandleApi
{
    internal static readonly Func<Disposables.DisposableBase, bool> CanDispose = o => o.IsDisposeEnabled;
    // The holder owns a block of unmanaged memory (Marshal.AllocHGlobal), freed on dispose.
    internal static readonly Action<IntPtr> ReleaseHandle = Marshal.FreeHGlobal;
}
