// The list forms the C# side packs in Mats (MatConversion/MatConverter.cs), shared by the
// hand-written symbols (core.cpp holds them).
#pragma once
#include "jnienv.h"
#include <string>
#include <vector>
#include <opencv2/core.hpp>

typedef std::vector<std::string> Strings;
// A string list is one 1 x N CV_8SC1 row of UTF-8 text, the items joined by a separator. The C#
// side reads its separator from a hidden value, so this one is the shim's own choice.
Strings strings_in(jlong m);
void strings_out(const Strings& v, jlong m);
// A Mat list is an N x 1 CV_32SC2 Mat of Mat pointers, high word first (MatConverter's handles).
std::vector<cv::Mat> mats_in(jlong m);
void mats_out(const std::vector<cv::Mat>& v, jlong m);
