using System.Collections.Generic;

namespace Objdetect
{
    // Stands in for the missing converter hub that QRCodeDetector and QRCodeEncoder call as MatConverter.
    internal static class MatConverter
    {
        internal static readonly System.Action<Interop.Mat, List<string>> ToStringList = MatConversion.MatConverter.ReadStringsFromMat;
        internal static readonly System.Action<Interop.Mat, List<Interop.Mat>> ToMatList = MatConversion.MatConverter.ReadMatHandles;
    }
}
