// Hand-written ml symbol whose Java counterpart fills a java.util.List: the names go into a Mat,
// packed as lists.h says.
#include "lists.h"
#include <opencv2/ml.hpp>

extern "C" EXPORT void ml_TrainData_getNames_10(jlong self, jlong names) {
    try { std::vector<cv::String> v; (*(cv::Ptr<cv::ml::TrainData>*)self)->getNames(v); strings_out(v, names); }
    catch (const std::exception& e) { report(e.what()); }
}
