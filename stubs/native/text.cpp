// Hand-written symbol of the text module whose Java form takes a List<String>: the lexicon comes packed
// in a Mat (lists.h).
#include "lists.h"
#include <opencv2/text.hpp>

extern "C" EXPORT jlong text_Text_createOCRHMMTransitionsTable_10(const char* vocabulary, jlong lexicon) {
    try {
        std::string voc(vocabulary);
        Strings words = strings_in(lexicon);
        return (jlong) new cv::Mat(cv::text::createOCRHMMTransitionsTable(voc, words));
    } catch (const std::exception& e) { report(e.what()); return 0; }
}
