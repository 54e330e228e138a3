// Shared by the generated forwarders and the hand-written symbols of lib__Internal.so.
#pragma once
#include <jni.h>

#define EXPORT __attribute__((visibility("default")))

// The fake JNIEnv handed to OpenCV's JNI functions (jnienv.cpp). A jstring is a UTF-8 char*; a Java
// array is an Arr over the caller's memory (n < 0: length not known).
extern JNIEnv* const E;
struct Arr { void* p; jsize n; };

// Wraps a pinned managed array for the duration of one call; null stays null.
inline jobject arr(void* p, jsize n = -1, Arr&& a = Arr()) { a = {p, n}; return p ? (jobject)&a : nullptr; }
const char* ret_string(jstring s);     // Java string return -> thread-local UTF-8 buffer
void ret_array(jobject a, void* out);  // Java array return -> the caller's trailing out-array
void report(const char* msg);          // error -> log callback, or stderr when none is set
