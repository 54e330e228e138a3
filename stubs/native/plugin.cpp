// Stand-in for the engine plugin's own helpers (OpenCVForUnity_*), written from their C# callers in
// Geometry/MatTextureBridge.cs. A texture's pixels are in managed memory here (the engine stand-in's
// GetNativeTexturePtr), and the render event runs when GL.IssuePluginEvent calls it.
#include "jnienv.h"
#include <algorithm>
#include <opencv2/imgproc.hpp>

using namespace cv;

// Colour code from cn channels to 4 (to4) or back; -1: same count, a plain copy.
static int code(int cn, bool to4) {
    if (cn == 4) return -1;
    if (cn == 1) return to4 ? COLOR_GRAY2RGBA : COLOR_RGBA2GRAY;
    return to4 ? COLOR_RGB2RGBA : COLOR_RGBA2RGB;
}
static void convert(const Mat& src, Mat& dst, int c) { if (c < 0) src.copyTo(dst); else cvtColor(src, dst, c); }

// The upload that the render event carries out: bytes of w x h pixels of cn bytes into an RGBA texture.
static const unsigned char* up_data;
static int up_w, up_h, up_cn;
static unsigned char* tex;
static int tex_w, tex_h, tex_cn;

static void on_render_event(int id) {
    if (id != 1 || !up_data || !tex) return;
    // Zero width, height and stride: the bytes have the texture's layout.
    int w = up_w ? up_w : tex_w, h = up_h ? up_h : tex_h, cn = up_cn ? up_cn : tex_cn;
    try {
        Mat src(h, w, CV_8UC(cn), (void*)up_data), dst(tex_h, tex_w, CV_8UC(tex_cn), tex);
        Rect r(0, 0, std::min(w, tex_w), std::min(h, tex_h));
        Mat d = dst(r);
        convert(src(r), d, cn == tex_cn ? -1 : code(cn, true));
    } catch (const std::exception& e) { report(e.what()); }
}

extern "C" {
// The shim always reports errors through the log callback (jnienv.cpp), so the mode changes nothing.
EXPORT void OpenCVForUnity_SetDebugMode(bool) {}
EXPORT void OpenCVForUnity_DebugLogTest() { report("OpenCVForUnity_DebugLogTest"); }

// Mat (8-bit, 1, 3 or 4 channels) into the caller's Color32 array of the same size; the mat is left as it is.
EXPORT void OpenCVForUnity_MatToTexture(jlong mat, void* pixels, bool flip, jint flipCode, jint) {
    try {
        Mat& m = *(Mat*)mat;
        Mat dst(m.rows, m.cols, CV_8UC4, pixels);
        convert(m, dst, code(m.channels(), true));
        if (flip) cv::flip(dst, dst, flipCode);
    } catch (const std::exception& e) { report(e.what()); }
}
// The caller's Color32 array into the mat, converted to its channel count.
EXPORT void OpenCVForUnity_TextureToMat(void* pixels, jlong mat, bool flip, jint flipCode) {
    try {
        Mat& m = *(Mat*)mat;
        convert(Mat(m.rows, m.cols, CV_8UC4, pixels), m, code(m.channels(), false));
        if (flip) cv::flip(m, m, flipCode);
    } catch (const std::exception& e) { report(e.what()); }
}

// stride: bytes a pixel (4 for RGBA, 3 for RGB).
EXPORT void OpenCVForUnity_SetByteArrayFromUnity(const unsigned char* data, jint w, jint h, jint stride) {
    up_data = data; up_w = w; up_h = h; up_cn = stride;
}
EXPORT void OpenCVForUnity_SetTextureFromUnity(unsigned char* texture, jint w, jint h, jint bytesPerPixel) {
    tex = texture; tex_w = w; tex_h = h; tex_cn = bytesPerPixel;
}
EXPORT void* OpenCVForUnity_GetRenderEventFunc() { return (void*)on_render_event; }
}
