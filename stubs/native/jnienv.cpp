// Fake JNIEnv: only the table slots that OpenCV's JNI functions call are filled; any other slot
// aborts with its number.
#include "jnienv.h"
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <string>
#include <utility>

static void (*log_func)(const char*);

void report(const char* msg) {
    if (log_func) log_func(msg);
    else fprintf(stderr, "lib__Internal: %s\n", msg);
}

extern "C" EXPORT void OpenCVForUnity_SetDebugLogFunc(void (*f)(const char*)) { log_func = f; }

const char* ret_string(jstring s) {
    static thread_local std::string buf;
    if (!s) return nullptr;
    buf = (char*)s;
    free(s);
    return buf.c_str();
}

void ret_array(jobject a, void* out) {
    Arr* r = (Arr*)a;
    if (!r) return;
    memcpy(out, r->p, r->n * sizeof(jdouble));
    free(r->p);
    delete r;
}

template <int N> static void missing() { fprintf(stderr, "lib__Internal: JNI slot %d not provided\n", N); abort(); }
template <size_t... I> static void fill(void** t, std::index_sequence<I...>) { ((t[I] = (void*)&missing<I>), ...); }
template <class A, class T> static void set_region(JNIEnv*, A a, jsize start, jsize len, const T* buf) {
    memcpy((T*)((Arr*)a)->p + start, buf, len * sizeof(T));
}

static JNINativeInterface_ table = [] {
    JNINativeInterface_ t;
    fill((void**)&t, std::make_index_sequence<sizeof(t) / sizeof(void*)>());
    t.FindClass = [](JNIEnv*, const char* name) { return (jclass)name; };
    t.ThrowNew = [](JNIEnv*, jclass, const char* msg) { report(msg); return 0; };
    t.NewStringUTF = [](JNIEnv*, const char* s) { return (jstring)strdup(s); };
    t.GetStringUTFChars = [](JNIEnv*, jstring s, jboolean*) { return (const char*)s; };
    t.ReleaseStringUTFChars = [](JNIEnv*, jstring, const char*) {};
    t.GetArrayLength = [](JNIEnv*, jarray a) {
        if (((Arr*)a)->n < 0) { fprintf(stderr, "lib__Internal: length of a caller's array is not known\n"); abort(); }
        return ((Arr*)a)->n;
    };
    t.NewDoubleArray = [](JNIEnv*, jsize n) { return (jdoubleArray) new Arr{calloc(n, sizeof(jdouble)), n}; };
    t.SetDoubleArrayRegion = set_region<jdoubleArray, jdouble>;
    t.SetIntArrayRegion = set_region<jintArray, jint>;
    t.GetIntArrayElements = [](JNIEnv*, jintArray a, jboolean*) { return (jint*)((Arr*)a)->p; };
    t.ReleaseIntArrayElements = [](JNIEnv*, jintArray, jint*, jint) {};
    t.GetPrimitiveArrayCritical = [](JNIEnv*, jarray a, jboolean*) { return ((Arr*)a)->p; };
    t.ReleasePrimitiveArrayCritical = [](JNIEnv*, jarray, void*, jint) {};
    return t;
}();
static JNIEnv env{&table};
JNIEnv* const E = &env;
