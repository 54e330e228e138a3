// Stand-in for the app's own natives (App/Security/PlatformInfo.cs, PlatformHelpers.cs), whose meaning
// the code does not show: no version text, no screen, no scaling, a negative answer.
#include "jnienv.h"
#include <cstdlib>

extern "C" {
EXPORT char* _getVersion() { return nullptr; }
EXPORT void _freeMemory(void* p) { free(p); }
EXPORT void GetScreenResolution(float* w, float* h) { *w = 0; *h = 0; }
EXPORT float GetScaleFactor() { return 1; }
EXPORT jint uv_m8r2q6z1() { return 0; }
}
