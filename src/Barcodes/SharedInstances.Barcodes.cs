using System;
using System.Collections.Generic;

/// <summary>
/// Proxy members used only in src/Barcodes.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Action<Interop.Mat, List<string>> ujg = MatConversion.MatConverter.ReadStringsFromMat;
    internal static readonly Action<Interop.Mat, List<int>> pml = MatConversion.MatConverter.ReadIntsFromMat;
}
