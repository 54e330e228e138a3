// Namespaces that callers import but that hold no type of this assembly.
namespace PrivaNor.OpenCVForUnity.UtilsModule { }
namespace PrivaNor.OpenCVForUnity.ImgcodecsModule { }
