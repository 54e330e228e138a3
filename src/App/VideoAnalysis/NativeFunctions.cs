// Stands in for the missing proxy hub NativeFunctions, for the members App/VideoAnalysis calls
// (its callers hand the wrapper over as object).
using System;

namespace App.VideoAnalysis
{
internal static class NativeFunctions
{
    internal static readonly Action<object> ThrowIfDisposed = o => ((Runtime2.NativeObject)o).ThrowIfDisposed();
    internal static readonly Action<object> ThrowIfArgumentDisposed = o => ((Runtime2.NativeObject)o).ThrowIfDisposed();
    internal static readonly Func<object, bool> IsEnabledDispose = o => ((Runtime2.NativeObject)o).IsEnabledDispose;
    internal static readonly Func<IntPtr, IntPtr> ThrowIfNullPointer = Disposables.DisposableBase.ValidateHandle;
}
}
