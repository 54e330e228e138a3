// Stands in for the missing list/Mat extension helpers the text models call (ToMat, CopyToList),
// over the shared converters in MatConversion.MatConverter.
using System.Collections.Generic;
using Interop;

namespace Dnn
{
    internal static class MatListExtensions
    {
        internal static Mat ToMat(this List<Mat> mats) => MatConversion.MatConverter.CreateMatFromMatHandles(mats);
        internal static Mat ToMat(this List<string> strings) => MatConversion.MatConverter.CreateMatFromStrings(strings);
        internal static void CopyToList(this Mat m, List<PointBuffer> list) => MatConversion.MatConverter.WrapMatsIntoWrapperC(m, list);
        internal static void CopyToList(this Mat m, List<string> list) => MatConversion.MatConverter.ReadStringsFromMat(m, list);
    }
}
