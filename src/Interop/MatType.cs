namespace Interop
{
    /// <summary>
    /// OpenCV element type codes: depth in the low three bits, channel count minus one above them.
    /// </summary>
    public class MatType
    {
        public const int CV_8U = 0, CV_8S = 1, CV_16U = 2, CV_16S = 3, CV_32S = 4, CV_32F = 5, CV_64F = 6;
        private const int CV_CN_SHIFT = 3, CV_DEPTH_MAX = 1 << CV_CN_SHIFT;

        public const int CV_8UC1 = 0, CV_8UC3 = 16, CV_8UC4 = 24, CV_8SC1 = 1;
        public const int CV_32SC1 = 4, CV_32SC2 = 12, CV_32SC3 = 20, CV_32SC4 = 28;
        public const int CV_32FC1 = 5, CV_32FC2 = 13, CV_32FC3 = 21;
        public const int CV_64FC1 = 6, CV_64FC2 = 14, CV_64FC3 = 22, CV_64FC4 = 30;

        public static int makeType(int depth, int channels) => (depth & (CV_DEPTH_MAX - 1)) + ((channels - 1) << CV_CN_SHIFT);
        public static int CV_32FC(int ch) => makeType(CV_32F, ch);
        public static int CV_64FC(int ch) => makeType(CV_64F, ch);
        public static int channels(int type) => (type >> CV_CN_SHIFT) + 1;
        public static int depth(int type) => type & (CV_DEPTH_MAX - 1);
    }

    /// <summary>The same type codes under the name the vector classes use.</summary>
    public class CvType : MatType
    {
    }
}
