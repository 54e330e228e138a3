using System;
using System.Collections.Generic;

/// <summary>
/// Proxy members used only in src/Dnn.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// This has the same target as EnsureNotNullPointer in the WhiteBalance part.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr> CheckedPointer = Disposables.DisposableBase.ValidateHandle;
    /// <summary>
    /// Both readers return nothing and fill the list the caller passes in.
    /// </summary>
    internal static readonly Action<Interop.Mat, List<int>> MatToIntList = MatConversion.MatConverter.ReadIntsFromMat;
    internal static readonly Action<Interop.Mat, List<Interop.Mat>> MatToMatList = MatConversion.MatConverter.ReadMatHandles;
    internal static readonly Func<List<string>, Interop.Mat> StringListToMat = MatConversion.MatConverter.CreateMatFromStrings;
}
