using System;
using System.Collections.Generic;

/// <summary>
/// Proxy members used only in src/OcrHmm.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Func<string, string, IntPtr> TextDetectorCnnCreate = OcrHmm.TextDetectorCnn.NativeCreate;
    internal static readonly Action<IntPtr> TextDetectorCnnDelete = OcrHmm.TextDetectorCnn.NativeDelete;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> TextDetectorCnnDetect = OcrHmm.TextDetectorCnn.NativeDetect;
    internal static readonly Action<IntPtr> TextDetectorDelete = OcrHmm.TextDetector.NativeDelete;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> TextDetectorDetect = OcrHmm.TextDetector.NativeDetect;
    /// <summary>
    /// The numeric suffix selects the native overload. Each delegate's parameter list must match
    /// that overload exactly, or the call reads the wrong arguments.
    /// </summary>
    internal static readonly Func<IntPtr, int, float, float, float, IntPtr> pyb = OcrHmm.TextNative.text_Text_createERFilterNM1_12;
    internal static readonly Func<IntPtr, int, float, float, IntPtr> pyz = OcrHmm.TextNative.text_Text_createERFilterNM1_13;
    internal static readonly Func<string, IntPtr> pzx = OcrHmm.TextNative.text_Text_loadOCRHMMClassifierCNN_10;
    /// <summary>
    /// The byte flag becomes a bool through p2 != 0, so any nonzero value counts as true, not just
    /// 1.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, byte, IntPtr> qee = (p0, p1, p2, p3) => OcrHmm.TextNative.text_Text_detectTextSWT_11(p0, p1, p2 != 0, p3);
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, int, string> qej = OcrHmm.TextNative.text_Text_detectRegions_12;
    internal static readonly Func<string, int, IntPtr> qex = OcrHmm.TextNative.text_Text_loadOCRHMMClassifier_10;
    internal static readonly Action<IntPtr, IntPtr, byte> qhu = (p0, p1, p2) => OcrHmm.TextNative.text_Text_detectTextSWT_12(p0, p1, p2 != 0);
    internal static readonly Func<string, int, float, float, IntPtr> qrj = OcrHmm.TextNative.text_Text_createERFilterNM1_110;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> qvn = OcrHmm.TextNative.text_Text_erGrouping_13;
    internal static readonly Func<string, int, float, float, float, IntPtr> qwx = OcrHmm.TextNative.text_Text_createERFilterNM1_19;
    internal static readonly Action<IntPtr, IntPtr> rav = OcrHmm.TextNative.text_Text_computeNMChannels_11;
    internal static readonly Func<string, IntPtr> rbk = OcrHmm.TextNative.text_Text_loadClassifierNM2_10;
    /// <summary>
    /// p5 turns into a bool by != 0 before the native call, e.g. 2 is true.
    /// </summary>
    internal static readonly Func<string, int, float, float, float, byte, IntPtr> rfe = (p0, p1, p2, p3, p4, p5) => OcrHmm.TextNative.text_Text_createERFilterNM1_18(p0, p1, p2, p3, p4, p5 != 0);
    internal static readonly Func<string, IntPtr> rgv = OcrHmm.TextNative.text_Text_loadOCRHMMClassifierNM_10;
    internal static readonly Func<string, IntPtr> rsd = OcrHmm.TextNative.text_Text_loadClassifierNM1_10;
    internal static readonly Func<string, int, float, IntPtr> sdj = OcrHmm.TextNative.text_Text_createERFilterNM1_111;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, int> slc = OcrHmm.TextNative.text_Text_detectRegions_13;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, int, string, float> spo = OcrHmm.TextNative.text_Text_detectRegions_11;
    internal static readonly Func<IntPtr, int, IntPtr> srw = OcrHmm.TextNative.text_Text_createERFilterNM1_15;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, int> tdw = OcrHmm.TextNative.text_Text_erGrouping_12;
    internal static readonly Func<IntPtr, IntPtr> tgl = OcrHmm.TextNative.text_Text_createERFilterNM1_16;
    internal static readonly Func<string, IntPtr> tkb = OcrHmm.TextNative.text_Text_loadOCRBeamSearchClassifierCNN_10;
    internal static readonly Func<IntPtr, IntPtr> tlz = OcrHmm.TextNative.text_Text_createERFilterNM2_11;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, int, string, float> tms = OcrHmm.TextNative.text_Text_erGrouping_10;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, int, string> trw = OcrHmm.TextNative.text_Text_erGrouping_11;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> txk = OcrHmm.TextNative.text_Text_detectRegions_14;
    internal static readonly Func<IntPtr, float, IntPtr> tys = OcrHmm.TextNative.text_Text_createERFilterNM2_10;
    internal static readonly Func<string, float, IntPtr> uew = OcrHmm.TextNative.text_Text_createERFilterNM2_12;
    internal static readonly Func<IntPtr, int, float, IntPtr> ugl = OcrHmm.TextNative.text_Text_createERFilterNM1_14;
    /// <summary>
    /// p5 is the only byte here; p6 passes through as a float unchanged.
    /// </summary>
    internal static readonly Func<string, int, float, float, float, byte, float, IntPtr> ujl = (p0, p1, p2, p3, p4, p5, p6) => OcrHmm.TextNative.text_Text_createERFilterNM1_17(p0, p1, p2, p3, p4, p5 != 0, p6);
    /// <summary>
    /// Same byte-to-bool step as rfe, but this overload starts from a pointer rather than a file
    /// name.
    /// </summary>
    internal static readonly Func<IntPtr, int, float, float, float, byte, IntPtr> uqy = (p0, p1, p2, p3, p4, p5) => OcrHmm.TextNative.text_Text_createERFilterNM1_11(p0, p1, p2, p3, p4, p5 != 0);
    /// <summary>
    /// Adds a trailing float p6 to the uqy form; p5 again maps nonzero to true.
    /// </summary>
    internal static readonly Func<IntPtr, int, float, float, float, byte, float, IntPtr> uvh = (p0, p1, p2, p3, p4, p5, p6) => OcrHmm.TextNative.text_Text_createERFilterNM1_10(p0, p1, p2, p3, p4, p5 != 0, p6);
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr> uwm = OcrHmm.TextNative.text_Text_detectRegions_10;
    internal static readonly Func<string, IntPtr> vqk = OcrHmm.TextNative.text_Text_createERFilterNM1_113;
    internal static readonly Action<IntPtr, IntPtr, int> vzi = OcrHmm.TextNative.text_Text_computeNMChannels_10;
    internal static readonly Func<string, IntPtr, IntPtr> wcq = OcrHmm.TextNative.text_Text_createOCRHMMTransitionsTable_10;
    /// <summary>
    /// p2 maps to true when nonzero; the two trailing pointers pass through untouched.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, byte, IntPtr, IntPtr> wdj = (p0, p1, p2, p3, p4) => OcrHmm.TextNative.text_Text_detectTextSWT_10(p0, p1, p2 != 0, p3, p4);
    internal static readonly Func<string, int, IntPtr> whi = OcrHmm.TextNative.text_Text_createERFilterNM1_112;
    internal static readonly Func<string, IntPtr> wjs = OcrHmm.TextNative.text_Text_createERFilterNM2_13;
    /// <summary>
    /// The four RunDecoder bindings differ by an optional mask pointer and by one or two trailing
    /// ints.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr, int, int, IntPtr> RunDecoderAt = OcrHmm.OcrHmmDecoder.NativeRunAt;
    internal static readonly Func<IntPtr, IntPtr, int, IntPtr> RunDecoderChannel = OcrHmm.OcrHmmDecoder.NativeRunChannel;
    internal static readonly Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr> RunDecoderWithMask = OcrHmm.OcrHmmDecoder.NativeRunWithMask;
    internal static readonly Func<IntPtr, IntPtr, IntPtr, int, IntPtr> RunDecoderWithMaskAndChannel = OcrHmm.OcrHmmDecoder.NativeRunWithMaskAndChannel;
    /// <summary>
    /// The decoder factories take either a classifier pointer or string arguments. The Defaults and
    /// Basic forms omit the trailing int arguments.
    /// </summary>
    internal static readonly Func<IntPtr, string, IntPtr, IntPtr, int, IntPtr> CreateDecoderWithClassifier = OcrHmm.OcrHmmDecoder.NativeCreateWithClassifier;
    internal static readonly Func<IntPtr, string, IntPtr, IntPtr, IntPtr> CreateDecoderWithClassifierDefaults = OcrHmm.OcrHmmDecoder.NativeCreateWithClassifierDefaults;
    internal static readonly Func<string, string, IntPtr, IntPtr, int, int, IntPtr> CreateDecoderWithEmissions = OcrHmm.OcrHmmDecoder.NativeCreateWithEmissions;
    internal static readonly Func<string, string, IntPtr, IntPtr, int, IntPtr> CreateDecoderWithTransitions = OcrHmm.OcrHmmDecoder.NativeCreateWithTransitions;
    internal static readonly Func<string, string, IntPtr, IntPtr, IntPtr> CreateDecoderBasic = OcrHmm.OcrHmmDecoder.NativeCreateBasic;
    /// <summary>
    /// Decoders and classifier callbacks each have their own delete; a pointer must go to the
    /// delete of the type that made it.
    /// </summary>
    internal static readonly Action<IntPtr> DeleteDecoder = OcrHmm.OcrHmmDecoder.NativeDelete;
    internal static readonly Action<IntPtr> DeleteClassifierCallback = OcrHmm.OcrHmmClassifierCallback.NativeDelete;

    /// <summary>
    /// Returns the pointer unchanged, or throws when it is zero.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr> CheckPointer = Disposables.DisposableBase.ValidateHandle;
    internal static readonly Func<IntPtr, OcrHmm.OcrHmmDecoder> WrapDecoder = OcrHmm.OcrHmmDecoder.FromAddress;
    internal static readonly Func<IntPtr, OcrHmm.TextDetectorCnn> WrapTextDetectorCnn = OcrHmm.TextDetectorCnn.Wrap;
    internal static readonly Func<IntPtr, OcrHmm.ErFilterCallback> pwa = OcrHmm.ErFilterCallback.FromNativePointer;
    internal static readonly Func<IntPtr, OcrHmm.OcrHmmClassifierCallback> pzo = OcrHmm.OcrHmmClassifierCallback.FromAddress;
    internal static readonly Func<IntPtr, OcrHmm.ClassifierCallback> qmf = OcrHmm.ClassifierCallback.FromNativePointer;
    internal static readonly Func<IntPtr, OcrHmm.ErFilter> wkv = OcrHmm.ErFilter.FromNativePointer;
    /// <summary>
    /// Reads the callback's native pointer for passing back into the natives.
    /// </summary>
    internal static readonly Func<OcrHmm.OcrHmmClassifierCallback, IntPtr> GetClassifierPointer = c => c.GetNativePointer();
    internal static readonly Func<OcrHmm.ErFilterCallback, IntPtr> tkj = c => c.GetNativePointer();
    /// <summary>
    /// pjk and viv convert between a single Mat and lists of PointBuffer through MatConverter.
    /// </summary>
    internal static readonly Func<List<Interop.PointBuffer>, List<Interop.Mat>, Interop.Mat> pjk = MatConversion.MatConverter.AppendMatsFromWrapperC;
    internal static readonly Action<Interop.Mat, List<Interop.PointBuffer>> viv = MatConversion.MatConverter.WrapMatsIntoWrapperC;
}
