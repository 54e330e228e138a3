// Hand-written symbols with no Java counterpart that the core needs.
#include "jnienv.h"
#include <cstring>
#include <opencv2/core.hpp>

extern "C" {
// Mat over the caller's buffer (not copied); step 0 means rows are packed.
EXPORT jlong core_Mat_n_1Mat__IIIVL(jint rows, jint cols, jint type, void* data, jlong step) {
    try { return (jlong) new cv::Mat(rows, cols, type, data, step ? (size_t)step : cv::Mat::AUTO_STEP); }
    catch (const std::exception& e) { report(e.what()); return 0; }
}
EXPORT jlong core_Mat_n_1Mat__DDIVL(jdouble width, jdouble height, jint type, void* data, jlong step) {
    return core_Mat_n_1Mat__IIIVL((int)height, (int)width, type, data, step);
}

// Byte copies between a Mat and a caller's buffer of rows * cols * elemSize bytes.
EXPORT void OpenCVForUnity_MatDataToByteArray(jlong mat, unsigned char* buf) {
    cv::Mat& m = *(cv::Mat*)mat;
    size_t n = m.cols * m.elemSize();
    for (int r = 0; r < m.rows; r++) memcpy(buf + r * n, m.ptr(r), n);
}
EXPORT void OpenCVForUnity_ByteArrayToMatData(const unsigned char* buf, jlong mat) {
    cv::Mat& m = *(cv::Mat*)mat;
    size_t n = m.cols * m.elemSize();
    for (int r = 0; r < m.rows; r++) memcpy(m.ptr(r), buf + r * n, n);
}
}
