// Hand-written symbols of objdetect, barcode and wechat_qrcode whose Java forms take or return a
// List: string lists go back packed in a Mat, lists of Mats as a Mat of handles.
#include "lists.h"
#include <opencv2/objdetect.hpp>
#include <opencv2/barcode.hpp>
#include <opencv2/wechat_qrcode.hpp>

using namespace cv;

static Mat& M(jlong p) { return *(Mat*)p; }
template <class T> static T& O(jlong self) { return **(Ptr<T>*)self; }

#define TRY(fail, ...) try { __VA_ARGS__ } catch (const std::exception& e) { report(e.what()); return fail; }

extern "C" {
EXPORT int objdetect_QRCodeDetector_decodeMulti_10(jlong self, jlong img, jlong points, jlong info, jlong straight) {
    TRY(0, Strings s; std::vector<Mat> q;
        bool r = O<QRCodeDetector>(self).decodeMulti(M(img), M(points), s, q);
        strings_out(s, info); mats_out(q, straight); return r;)
}
EXPORT int objdetect_QRCodeDetector_decodeMulti_11(jlong self, jlong img, jlong points, jlong info) {
    TRY(0, Strings s; bool r = O<QRCodeDetector>(self).decodeMulti(M(img), M(points), s); strings_out(s, info); return r;)
}
EXPORT int objdetect_QRCodeDetector_detectAndDecodeMulti_10(jlong self, jlong img, jlong info, jlong points, jlong straight) {
    TRY(0, Strings s; std::vector<Mat> q;
        bool r = O<QRCodeDetector>(self).detectAndDecodeMulti(M(img), s, M(points), q);
        strings_out(s, info); mats_out(q, straight); return r;)
}
EXPORT int objdetect_QRCodeDetector_detectAndDecodeMulti_11(jlong self, jlong img, jlong info, jlong points) {
    TRY(0, Strings s; bool r = O<QRCodeDetector>(self).detectAndDecodeMulti(M(img), s, M(points)); strings_out(s, info); return r;)
}
EXPORT int objdetect_QRCodeDetector_detectAndDecodeMulti_12(jlong self, jlong img, jlong info) {
    TRY(0, Strings s; bool r = O<QRCodeDetector>(self).detectAndDecodeMulti(M(img), s); strings_out(s, info); return r;)
}

// Argument orders as BarcodeDetector.cs passes them; types go back as an N x 1 CV_32SC1.
static void types_to_mat(const std::vector<barcode::BarcodeType>& t, jlong mat) {
    Mat& m = M(mat);
    m.create((int)t.size(), 1, CV_32SC1);
    for (size_t i = 0; i < t.size(); i++) m.at<int>((int)i) = t[i];
}
EXPORT int barcode_BarcodeDetector_decode_10(jlong self, jlong img, jlong info, jlong type, jlong points) {
    TRY(0, Strings s; std::vector<barcode::BarcodeType> t;
        bool r = O<barcode::BarcodeDetector>(self).decode(M(img), M(points), s, t);
        strings_out(s, info); types_to_mat(t, type); return r;)
}
EXPORT int barcode_BarcodeDetector_detectAndDecode_10(jlong self, jlong img, jlong points, jlong info, jlong type) {
    TRY(0, Strings s; std::vector<barcode::BarcodeType> t;
        bool r = O<barcode::BarcodeDetector>(self).detectAndDecode(M(img), s, t, M(points));
        strings_out(s, info); types_to_mat(t, type); return r;)
}
EXPORT int barcode_BarcodeDetector_detectAndDecode_11(jlong self, jlong img, jlong info, jlong type) {
    TRY(0, Strings s; std::vector<barcode::BarcodeType> t;
        bool r = O<barcode::BarcodeDetector>(self).detectAndDecode(M(img), s, t);
        strings_out(s, info); types_to_mat(t, type); return r;)
}

// The decoded strings come back as a new Mat the caller owns.
EXPORT jlong wechat_1qrcode_WeChatQRCode_detectAndDecode_10(jlong self, jlong img, jlong points) {
    TRY(0, std::vector<Mat> q; Mat* m = new Mat;
        strings_out(O<wechat_qrcode::WeChatQRCode>(self).detectAndDecode(M(img), q), (jlong)m);
        mats_out(q, points); return (jlong)m;)
}
EXPORT jlong wechat_1qrcode_WeChatQRCode_detectAndDecode_11(jlong self, jlong img) {
    TRY(0, Mat* m = new Mat; strings_out(O<wechat_qrcode::WeChatQRCode>(self).detectAndDecode(M(img)), (jlong)m); return (jlong)m;)
}
}
