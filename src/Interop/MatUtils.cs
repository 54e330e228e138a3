using System.Collections.Generic;

namespace Interop
{
    /// <summary>
    /// Copies between Mats and managed lists; forwards to MatConversion.MatConverter.
    /// </summary>
    public static class MatUtils
    {
        public static void copyFromMat(Mat mat, List<PointBuffer> list) => MatConversion.MatConverter.WrapMatsIntoWrapperC(mat, list);
    }
}
