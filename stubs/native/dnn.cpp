// Hand-written dnn symbols whose Java counterparts take or return java.util.List: here the lists
// travel in Mats, as the C# callers pack them (MatConversion/MatConverter.cs).
#include "lists.h"
#include <opencv2/dnn.hpp>

using namespace cv;
using namespace cv::dnn;
// IntVector handles (N x 1 CV_32SC1 Mats) packed as a Mat list -> shapes.
static std::vector<MatShape> shapes_in(jlong m) {
    std::vector<MatShape> v;
    for (const Mat& s : mats_in(m)) v.push_back(MatShape((const int*)s.data, (const int*)s.data + s.total()));
    return v;
}

static jlong new_strings(const Strings& v) { Mat* m = new Mat(); strings_out(v, (jlong)m); return (jlong)m; }

// Errors go to the log callback, as the Java functions' do, and the call returns zero.
template <class F> static auto guard(F f) -> decltype(f()) {
    try { return f(); } catch (const std::exception& e) { report(e.what()); return decltype(f())(); }
}

extern "C" {
EXPORT jlong dnn_Dnn_getAvailableTargets_10(jint be) {
    return guard([&] { std::vector<Target> t = getAvailableTargets((Backend)be);
        return (jlong) new Mat(Mat(std::vector<int>(t.begin(), t.end()), true)); });
}
EXPORT void dnn_Dnn_shrinkCaffeModel_10(const char* src, const char* dst, jlong layersTypes) {
    guard([&] { shrinkCaffeModel(src, dst, strings_in(layersTypes)); });
}
EXPORT void dnn_Net_forward_14(jlong self, jlong outputBlobs, jlong outBlobNames) {
    guard([&] { std::vector<Mat> outs; ((Net*)self)->forward(outs, strings_in(outBlobNames)); mats_out(outs, outputBlobs); });
}
EXPORT jlong dnn_Net_getFLOPS_10(jlong self, jlong netInputShapes) {
    return guard([&] { return ((Net*)self)->getFLOPS(shapes_in(netInputShapes)); });
}
EXPORT jlong dnn_Net_getFLOPS_12(jlong self, jint layerId, jlong netInputShapes) {
    return guard([&] { return ((Net*)self)->getFLOPS(layerId, shapes_in(netInputShapes)); });
}
EXPORT jlong dnn_Net_getLayerNames_10(jlong self) {
    return guard([&] { return new_strings(((Net*)self)->getLayerNames()); });
}
EXPORT jlong dnn_Net_getUnconnectedOutLayersNames_10(jlong self) {
    return guard([&] { return new_strings(((Net*)self)->getUnconnectedOutLayersNames()); });
}
EXPORT void dnn_Net_getLayerTypes_10(jlong self, jlong layersTypes) {
    guard([&] { Strings v; ((Net*)self)->getLayerTypes(v); strings_out(v, layersTypes); });
}
EXPORT void dnn_Net_getMemoryConsumption_11(jlong self, jint layerId, jlong netInputShapes, double* weights, double* blobs) {
    guard([&] { size_t w = 0, b = 0; ((Net*)self)->getMemoryConsumption(layerId, shapes_in(netInputShapes), w, b);
        weights[0] = (double)w; blobs[0] = (double)b; });
}
EXPORT void dnn_Net_setInputsNames_10(jlong self, jlong inputBlobNames) {
    guard([&] { ((Net*)self)->setInputsNames(strings_in(inputBlobNames)); });
}
EXPORT jlong dnn_TextRecognitionModel_setVocabulary_10(jlong self, jlong vocabulary) {
    return guard([&] { return (jlong) new TextRecognitionModel(((TextRecognitionModel*)self)->setVocabulary(strings_in(vocabulary))); });
}
EXPORT jlong dnn_TextRecognitionModel_getVocabulary_10(jlong self) {
    return guard([&] { return new_strings(((TextRecognitionModel*)self)->getVocabulary()); });
}
EXPORT void dnn_TextRecognitionModel_recognize_11(jlong self, jlong frame, jlong roiRects, jlong results) {
    guard([&] { Strings v; ((TextRecognitionModel*)self)->recognize(*(Mat*)frame, mats_in(roiRects), v); strings_out(v, results); });
}
}
