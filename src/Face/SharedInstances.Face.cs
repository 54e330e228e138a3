using System;

/// <summary>
/// Proxy members used only in src/Face.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Func<IntPtr, Interop.IntVector> ToIntVector = Interop.IntVector.FromHandle;
}
