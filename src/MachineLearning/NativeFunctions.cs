using System;

namespace MachineLearning
{
    // Stands in for the missing proxy hub NativeFunctions, for the members SVM.cs calls.
    internal static class NativeFunctions
    {
        /// <summary>
        /// Both checks call ThrowIfDisposed on the object, so a null object throws
        /// NullReferenceException from the call itself.
        /// </summary>
        internal static readonly Action<Runtime2.NativeObject> ThrowIfDisposed = o => o.ThrowIfDisposed();
        internal static readonly Action<Runtime2.NativeObject> ThrowIfNullOrDisposed = o => o.ThrowIfDisposed();
        internal static readonly Func<Runtime2.NativeObject, bool> IsDisposeEnabled = o => o.IsEnabledDispose;
        /// <summary>
        /// Returns the pointer unchanged, or throws when it is zero.
        /// </summary>
        internal static readonly Func<IntPtr, IntPtr> ThrowIfNullPointer = Disposables.DisposableBase.ValidateHandle;
        internal static readonly Func<ParamGrid, IntPtr> GetNativeAddress = g => g.GetHandle();
        internal static readonly Func<IntPtr, ParamGrid> ParamGridFromPointer = ParamGrid.FromHandle;
        internal static readonly Func<IntPtr, SVM> SvmFromPointer = SVM.FromNativeAddress;
    }
}
