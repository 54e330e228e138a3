using System;

namespace MachineLearning
{
    // Stands in for the missing proxy hub ExternUtils of the ml wrappers.
    internal static class ExternUtils
    {
        internal static readonly Func<IntPtr, IntPtr> ThrowIfNullIntPtr = Disposables.DisposableBase.ValidateHandle;
    }
}
