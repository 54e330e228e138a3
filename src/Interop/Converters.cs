using System.Collections.Generic;
using M = MatConversion.MatConverter;

namespace Interop
{
    /// <summary>
    /// The list converters under the names their callers use; each forwards to MatConversion.MatConverter.
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// Several pairs of public names forward to the same converter method, so a change in
        /// MatConverter affects both names of a pair.
        /// </summary>
        public static Mat vector_Mat_to_Mat(List<Mat> mats) => M.CreateMatFromMatHandles(mats);
        public static Mat MatListToMat(List<Mat> mats) => M.CreateMatFromMatHandles(mats);
        public static void Mat_to_vector_Mat(Mat m, List<Mat> mats) => M.ReadMatHandles(m, mats);
        public static void MatToMatList(Mat m, List<Mat> mats) => M.ReadMatHandles(m, mats);
        public static Mat vector_String_to_Mat(List<string> list) => M.CreateMatFromStrings(list);
        public static Mat StringListToMat(List<string> list) => M.CreateMatFromStrings(list);
        public static void MatToStringList(Mat m, List<string> list) => M.ReadStringsFromMat(m, list);
        public static Mat IntVectorListToMat(List<IntVector> list) => M.CreateMatFromHandleRecords(list);
        /// <summary>
        /// Unlike the other list-to-Mat converters, this one takes a second list, mats, which is
        /// passed on as well.
        /// </summary>
        public static Mat vector_vector_Point2f_to_Mat(List<PointMatrix> pts, List<Mat> mats) => M.AppendMatsFromWrapperD(pts, mats);
        public static void Mat_to_vector_vector_Point2f(Mat m, List<PointMatrix> pts) => M.WrapMatsIntoWrapperD(m, pts);
        public static void MatToPointMatrixList(Mat m, List<PointMatrix> pts) => M.WrapMatsIntoWrapperD(m, pts);
        public static void Mat_to_vector_MatOfPoint3f(Mat m, List<Point3Matrix> pts) => M.WrapMatsIntoWrapperF(m, pts);
    }
}
