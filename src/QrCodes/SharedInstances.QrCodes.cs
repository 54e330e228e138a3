using System;
using System.Collections.Generic;

/// <summary>
/// Proxy members used only in src/QrCodes.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Action<Interop.Mat, List<Interop.Mat>> MatToMats = MatConversion.MatConverter.ReadMatHandles;
    internal static readonly Action<Interop.Mat, List<string>> MatToStrings = MatConversion.MatConverter.ReadStringsFromMat;
}
