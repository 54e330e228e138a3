// Hand-written symbols with no Java counterpart that the core needs.
#include "lists.h"
#include <cstring>

using cv::Mat;
using cv::Vec2i;

// A new Mat made by f, or 0 with the error reported.
template <class F> static jlong new_mat(F f) {
    try { return (jlong) new cv::Mat(f()); }
    catch (const std::exception& e) { report(e.what()); return 0; }
}
// Ranges come as start, end pairs; n counts ints.
static std::vector<cv::Range> ranges(const jint* r, jint n) {
    std::vector<cv::Range> v;
    for (jint i = 0; i + 1 < n; i += 2) v.emplace_back(r[i], r[i + 1]);
    return v;
}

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

// Get/put by index array: the Java forms take the arrays alone, the C# passes the index count beside.
#define JAVA(ret, name, ...) ret Java_org_opencv_core_Mat_##name(JNIEnv*, jclass, __VA_ARGS__);
#define IDX(name, T) JAVA(jint, name, jlong, jobject, jint, jobject) \
    EXPORT jint core_Mat_##name(jlong self, jint* idx, jint n, jint count, T* data) { \
        return Java_org_opencv_core_Mat_##name(E, 0, self, arr(idx, n), count, arr(data, count)); }
IDX(nPutBIdx, jbyte) IDX(nPutSIdx, jshort) IDX(nPutIIdx, jint) IDX(nPutFIdx, jfloat) IDX(nPutDIdx, jdouble)
IDX(nGetBIdx, jbyte) IDX(nGetSIdx, jshort) IDX(nGetIIdx, jint) IDX(nGetFIdx, jfloat) IDX(nGetDIdx, jdouble)

JAVA(jint, nPutBwIdxOffset, jlong, jobject, jint, jint, jobject)
EXPORT jint core_Mat_nPutBwIdxOffset(jlong self, jint* idx, jint n, jint count, jint offset, jbyte* data) {
    return Java_org_opencv_core_Mat_nPutBwIdxOffset(E, 0, self, arr(idx, n), count, offset, arr(data));
}

// One element's channels as doubles, into the caller's array of channels doubles; 0 when out of range.
JAVA(jobject, nGet, jlong, jint, jint)
JAVA(jobject, nGetIdx, jlong, jobject)
EXPORT jint core_Mat_nGet(jlong self, jint row, jint col, jint, jdouble* vals) {
    jobject a = Java_org_opencv_core_Mat_nGet(E, 0, self, row, col);
    ret_array(a, vals);
    return a != nullptr;
}
EXPORT jint core_Mat_nGetIdx(jlong self, jint* idx, jint n, jint, jdouble* vals) {
    jobject a = Java_org_opencv_core_Mat_nGetIdx(E, 0, self, arr(idx, n));
    ret_array(a, vals);
    return a != nullptr;
}

// n-dimensional forms: sizes holds one entry per dimension.
EXPORT jlong core_Mat_n_1Mat__I_3II(jint ndims, jint* sizes, jint, jint type) {
    return new_mat([&] { return cv::Mat(ndims, sizes, type); });
}
EXPORT jlong core_Mat_n_1Mat__I_3IIDDDD(jint ndims, jint* sizes, jint, jint type, jdouble v0, jdouble v1, jdouble v2, jdouble v3) {
    return new_mat([&] { return cv::Mat(ndims, sizes, type, cv::Scalar(v0, v1, v2, v3)); });
}
EXPORT jlong core_Mat_n_1zeros__I_3II(jint ndims, jint* sizes, jint, jint type) {
    return new_mat([&] { return cv::Mat(cv::Mat::zeros(ndims, sizes, type)); });
}
EXPORT jlong core_Mat_n_1ones__I_3II(jint ndims, jint* sizes, jint, jint type) {
    return new_mat([&] { return cv::Mat(cv::Mat::ones(ndims, sizes, type)); });
}
EXPORT void core_Mat_n_1create__JI_3II(jlong self, jint ndims, jint* sizes, jint, jint type) {
    try { ((cv::Mat*)self)->create(ndims, sizes, type); }
    catch (const std::exception& e) { report(e.what()); }
}
EXPORT jlong core_Mat_n_1reshape_11(jlong self, jint cn, jint ndims, jint* sizes, jint) {
    return new_mat([&] { return ((cv::Mat*)self)->reshape(cn, ndims, sizes); });
}
EXPORT jlong core_Mat_n_1Mat__J_3Lorg_opencv_core_Range_2(jlong m, jint* r, jint n) {
    return new_mat([&] { return cv::Mat(*(cv::Mat*)m, ranges(r, n)); });
}
EXPORT jlong core_Mat_n_1submat_1ranges(jlong self, jint* r, jint n) {
    return new_mat([&] { return (*(cv::Mat*)self)(ranges(r, n)); });
}
}

// List forms (lists.h).
static const char SEP = '\n';

Strings strings_in(jlong m) {
    Strings v;
    Mat& s = *(Mat*)m;
    if (s.empty()) return v;
    std::string all((const char*)s.data, s.total());
    for (size_t b = 0, e;; b = e + 1) {
        e = all.find(SEP, b);
        v.push_back(all.substr(b, e - b));
        if (e == std::string::npos) return v;
    }
}

void strings_out(const Strings& v, jlong m) {
    std::string all;
    for (size_t i = 0; i < v.size(); i++) all += (i ? std::string(1, SEP) : "") + v[i];
    Mat& d = *(Mat*)m;
    d.create(1, (int)all.size(), CV_8SC1);
    if (!all.empty()) memcpy(d.data, all.data(), all.size());
}

std::vector<Mat> mats_in(jlong m) {
    std::vector<Mat> v;
    Mat& s = *(Mat*)m;
    for (int i = 0; i < s.rows; i++) {
        Vec2i h = s.at<Vec2i>(i, 0);
        v.push_back(*(Mat*)(((int64)h[0] << 32) | (uint32_t)h[1]));
    }
    return v;
}

void mats_out(const std::vector<Mat>& v, jlong m) {
    Mat& d = *(Mat*)m;
    d.create((int)v.size(), 1, CV_32SC2);
    for (size_t i = 0; i < v.size(); i++) {
        int64 a = (int64) new Mat(v[i]);
        d.at<Vec2i>((int)i, 0) = Vec2i((int)(a >> 32), (int)(a & 0xffffffff));
    }
}
