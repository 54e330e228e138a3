using System;

/// <summary>
/// Proxy members used only in src/Tracking.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Func<IntPtr, IntPtr> EnsureNonNull = Disposables.DisposableBase.ValidateHandle;
    /// <summary>
    /// Reads IsEnabledDispose, a property or field, so it needs a lambda rather than a method
    /// group.
    /// </summary>
    internal static readonly Func<Runtime2.NativeObject, bool> OwnsNative = o => o.IsEnabledDispose;
    internal static readonly Func<Tracking.ObjectTracker, IntPtr> NativeAddressOf = o => o.GetNativePointer();
    internal static readonly Func<IntPtr, Interop.Rect2dVector> Rect2dVectorFromPointer = Interop.Rect2dVector.FromNative;
}
