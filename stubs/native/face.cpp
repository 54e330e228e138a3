// Hand-written face symbols whose Java forms take or fill a java.util.List: string lists travel packed
// in Mats (lists.h), and point lists as a Mat of handles to N x 1 CV_32FC2 Mats
// (MatConverter's form for lists of PointMatrix).
#include "lists.h"
#include <opencv2/face.hpp>

using namespace cv;
typedef std::vector<std::vector<Point2f>> Faces;

static void faces_out(const Faces& f, jlong mat) {
    std::vector<Mat> v;
    for (const auto& p : f) v.push_back(Mat(p, true));
    mats_out(v, mat);
}

// Runs a loader that fills images and faces, then hands both back; errors are reported and give false.
template <class F> static int load(jlong images, jlong points, F f) {
    try {
        Strings im; Faces pts;
        bool r = f(im, pts);
        strings_out(im, images); faces_out(pts, points);
        return r;
    } catch (const std::exception& e) { report(e.what()); return 0; }
}

extern "C" {
EXPORT int face_Face_loadDatasetList_10(const char* imgs, const char* anno, jlong images, jlong annotations) {
    try {
        Strings i, a;
        bool r = face::loadDatasetList(imgs, anno, i, a);
        strings_out(i, images); strings_out(a, annotations);
        return r;
    } catch (const std::exception& e) { report(e.what()); return 0; }
}
EXPORT int face_Face_loadTrainingData_10(const char* file, jlong images, jlong points, char delim, float offset) {
    return load(images, points, [&](Strings& i, Faces& p) { return face::loadTrainingData(file, i, p, delim, offset); });
}
EXPORT int face_Face_loadTrainingData_11(const char* file, jlong images, jlong points, char delim) {
    return face_Face_loadTrainingData_10(file, images, points, delim, 0.0f);
}
EXPORT int face_Face_loadTrainingData_12(const char* file, jlong images, jlong points) {
    return face_Face_loadTrainingData_10(file, images, points, ' ', 0.0f);
}
EXPORT int face_Face_loadTrainingData_13(const char* list, const char* truth, jlong images, jlong points, float offset) {
    return load(images, points, [&](Strings& i, Faces& p) { return face::loadTrainingData(list, truth, i, p, offset); });
}
EXPORT int face_Face_loadTrainingData_14(const char* list, const char* truth, jlong images, jlong points) {
    return face_Face_loadTrainingData_13(list, truth, images, points, 0.0f);
}
EXPORT int face_Face_loadTrainingData_15(jlong files, jlong landmarks, jlong images) {
    return load(images, landmarks, [&](Strings& i, Faces& p) { return face::loadTrainingData(strings_in(files), p, i); });
}
}
