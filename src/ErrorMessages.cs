/*
 * Declares a long set of standalone delegate types that fix only a return type and positional
 * parameters p0, p1 and so on. The parameters mix pointer-sized nint values, numeric scalars,
 * arrays and managed types. A method binds to one of these delegates only when its parameter list
 * matches in count, order and type. Among the delegates sits ErrorMessages, an internal class with
 * seven static byte-array fields that have no initializers, so each field stays null until
 * something assigns it.
 */
using System;
using HybridCLR;
using UnityEngine;

/// <summary>
/// sbyte ranges from -128 to 127, so a target that computes an int must cast its result. Unchecked,
/// (sbyte)200 gives -56.
/// </summary>
public delegate sbyte NativeCallback001(object p0, int p1);

/// <summary>
/// When several methods are combined into one instance with +=, invoking it runs them in order and
/// returns only the last method's bool.
/// </summary>
public delegate bool NativeCallback002(object p0, object p1, object p2);

/// <summary>
/// The int at p4 sits between floats. Passing an int to a float slot by mistake still compiles,
/// because int converts implicitly to float; only the reverse needs a cast.
/// </summary>
public delegate nint NativeCallback0032(
float p0,
float p1,
float p2,
float p3,
int p4,
float p5,
float p6,
float p7,
float p8);

/// <summary>
/// A target declared to return IntPtr also binds here, because nint and IntPtr are
/// identity-convertible.
/// </summary>
public delegate nint NativeCallback004(
int p0,
float p1,
float p2,
int p3);

/// <summary>
/// An int argument converts implicitly to nint, but an nint result needs an explicit cast back. In
/// a 64-bit process, unchecked (int)(nint)0x1_0000_0001 yields 1.
/// </summary>
public delegate bool NativeCallback005(object p0, nint p1, nint p2);

/// <summary>
/// Each nint takes 8 bytes in a 64-bit process and 4 in a 32-bit one, so the size of these ten
/// pointer-sized arguments varies with the platform while the two doubles stay at 8 bytes each.
/// </summary>
public delegate double NativeCallback006(
nint p0,
nint p1,
nint p2,
double p3,
double p4,
nint p5,
nint p6,
nint p7,
nint p8,
nint p9,
nint p10,
nint p11);

/// <summary>
/// A void delegate can still combine several targets, which run in order. An exception thrown by
/// one of them stops the rest from running.
/// </summary>
public delegate void NativeCallback007(
nint p0,
int p1,
int p2,
int p3);

/// <summary>
/// The float return means a target that computes in double must narrow explicitly. For example,
/// (float)0.1 reads back as about 0.10000000149.
/// </summary>
public delegate float NativeCallback008(
nint p0,
nint p1,
int p2,
nint p3,
nint p4);

public delegate void NativeCallback009(
nint p0,
double p1,
double p2,
int p3);

public delegate nint NativeCallback010(
int p0,
int p1,
int p2,
float p3,
int p4);

public delegate double NativeCallback011(nint p0, int p1, nint p2);

/// <summary>
/// All ten parameters share one type, so the compiler cannot catch two arguments given in the wrong
/// order; only their position tells them apart.
/// </summary>
public delegate void NativeCallback012(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
nint p6,
nint p7,
nint p8,
nint p9);

public delegate void NativeCallback013(
nint p0,
nint p1,
nint p2,
nint p3,
int p4,
int p5,
double p6);

/// <summary>
/// The byte array is passed as a reference to the same object, so anything a target writes into p1
/// is visible to the caller afterwards. A null p1 reaches the target unchanged.
/// </summary>
public delegate void NativeCallback014(
object p0,
byte[] p1,
int p2,
int p3);

/// <summary>
/// A method binds here when its return type is identical or, for a reference type, derives from the
/// declared one. Value-type returns must match exactly.
/// </summary>
public delegate Ximgproc.AdaptiveManifoldFilter NativeCallback015(nint p0);

public delegate Ximgproc.SuperpixelLSC NativeCallback016(nint p0);

/// <summary>
/// Because p0 and p1 are object, the widest type, a target must declare them as object; parameter
/// contravariance leaves no narrower type that could bind.
/// </summary>
public delegate nint NativeCallback017(
object p0,
object p1,
nint p2,
nint p3);

public delegate nint NativeCallback018(
int p0,
int p1,
float p2,
float p3,
int p4,
float p5);

/// <summary>
/// byte p2 accepts an int constant from 0 to 255 implicitly. An int variable needs a cast that
/// keeps only the low eight bits, so unchecked (byte)300 is 44.
/// </summary>
public delegate nint NativeCallback019(
int p0,
double p1,
byte p2,
int p3,
int p4,
int p5,
double p6);

public delegate void NativeCallback020(
nint p0,
nint p1,
nint p2,
double p3,
int p4,
int p5);

public delegate void NativeCallback021(
nint p0,
nint p1,
int p2,
nint p3,
double p4,
double p5,
double p6);

/// <summary>
/// The leading nint is followed by eleven doubles, p1 to p11. An argument list that is one short or
/// one too long fails to compile rather than shifting the values.
/// </summary>
public delegate void NativeCallback022(
nint p0,
double p1,
double p2,
double p3,
double p4,
double p5,
double p6,
double p7,
double p8,
double p9,
double p10,
double p11);

public delegate nint NativeCallback023(
int p0,
float p1,
int p2,
int p3,
int p4,
int p5,
int p6,
int p7,
int p8);

/// <summary>
/// The two arrays have different element types. An int[] cannot stand in for a short[], because
/// arrays of value types have no conversions between element types.
/// </summary>
public delegate int NativeCallback024(
nint p0,
int[] p1,
int p2,
int p3,
short[] p4);

public delegate bool NativeCallback025(
nint p0,
nint p1,
nint p2,
double p3,
double p4,
nint p5,
nint p6,
double p7);

public delegate int NativeCallback026(object p0, object p1, int p2);

/// <summary>
/// nuint is unsigned and pointer-sized, so a negative int cannot be passed without a cast.
/// Unchecked, (nuint)(-1) is the largest value, 2^64 - 1 in a 64-bit process.
/// </summary>
public delegate bool NativeCallback027(object p0, nuint p1);

public delegate nint NativeCallback028(
float p0,
float p1,
float p2,
float p3,
int p4,
float p5,
float p6);

public delegate nint NativeCallback029(
int p0,
byte p1,
int p2,
double p3);

public delegate bool NativeCallback030(object p0, nint p1, float p2);

public delegate double NativeCallback031(
nint p0,
nint p1,
nint p2,
double p3,
double p4,
nint p5,
nint p6,
nint p7,
nint p8,
int p9);

/// <summary>
/// An iterator method that uses yield return can bind here. Its body does not run when the delegate
/// is invoked, only as MoveNext is called on the returned enumerator.
/// </summary>
public delegate System.Collections.IEnumerator NativeCallback032(
object p0,
object p1,
object p2,
object p3,
byte p4,
int p5);

public delegate MachineLearning.KNearest NativeCallback033(nint p0);

public delegate double NativeCallback034(
nint p0,
nint p1,
double p2,
double p3,
int p4);

public delegate nint NativeCallback035(
int p0,
int p1,
int p2,
double p3,
int p4,
int p5);

public delegate double NativeCallback036(nint p0, nint p1, double p2);

public delegate void NativeCallback037(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
nint p6,
double p7);

/// <summary>
/// This matches NativeCallback037 with one nint fewer before the double: six nints here against
/// seven there. A method written for one will not bind to the other.
/// </summary>
public delegate void NativeCallback038(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
double p6);

/// <summary>
/// As with every delegate here, calling through a null variable throws NullReferenceException.
/// Writing callback?.Invoke(p0, p1) skips the call instead.
/// </summary>
public delegate void NativeCallback039(byte[] p0, int p1);

public delegate void NativeCallback040(
nint p0,
nint p1,
nint p2,
nint p3,
double[] p4);

public delegate void NativeCallback041(
nint p0,
nint p1,
double p2,
double p3,
double p4,
byte p5,
byte p6);

public delegate OcrHmm.ErFilter NativeCallback042(nint p0);

public delegate nint NativeCallback043(
int p0,
int p1,
float p2,
float p3);

public delegate nint NativeCallback044(
int p0,
double p1,
byte p2,
int p3,
int p4);

public delegate void NativeCallback045(
nint p0,
nint p1,
nint p2,
nint p3,
double p4,
int p5,
int p6,
double p7,
double p8);

public delegate void NativeCallback046(
nint p0,
nint p1,
int p2,
nint p3);

public delegate void NativeCallback047(
nint p0,
double p1,
double p2,
double p3,
double p4,
double p5,
double p6,
double p7,
double p8,
double p9,
int p10);

public delegate nint NativeCallback048(
int p0,
float p1,
int p2,
int p3,
int p4,
int p5,
int p6,
int p7);

/// <summary>
/// Identical to NativeCallback024 except that the final array is byte[] instead of short[], so a
/// single target method cannot serve both.
/// </summary>
public delegate int NativeCallback049(
nint p0,
int[] p1,
int p2,
int p3,
byte[] p4);

/// <summary>
/// The 27 parameters break down as 8 nints, 2 doubles, 11 nints, 3 doubles, 2 double arrays and a
/// final int: 8+2+11+3+2+1 = 27. Each argument must land in exactly that order.
/// </summary>
public delegate float NativeCallback050(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
nint p6,
nint p7,
double p8,
double p9,
nint p10,
nint p11,
nint p12,
nint p13,
nint p14,
nint p15,
nint p16,
nint p17,
nint p18,
nint p19,
nint p20,
double p21,
double p22,
double p23,
double[] p24,
double[] p25,
int p26);

/// <summary>
/// Arithmetic on short promotes to int, so a target returning p2 + 1 needs a cast. Unchecked,
/// (short)(32767 + 1) wraps to -32768.
/// </summary>
public delegate short NativeCallback051(object p0, int p1, short p2);

public delegate nint NativeCallback053(
float p0,
float p1,
float p2,
float p3,
int p4);

public delegate nint NativeCallback054(int p0, byte p1, int p2);

public delegate void NativeCallback055(
nint p0,
nint p1,
double p2,
double p3,
double p4,
double p5);

public delegate double NativeCallback056(
nint p0,
nint p1,
nint p2,
double p3,
double p4,
nint p5,
nint p6,
nint p7);

/// <summary>
/// Takes the same parameters as NativeCallback115 but returns double. A method returning int cannot
/// bind here even though int converts to double, because method binding allows only identity or
/// reference conversions of the return type.
/// </summary>
public delegate double NativeCallback057(
byte[] p0,
int p1,
int p2,
int p3);

public delegate float NativeCallback058(
nint p0,
nint p1,
nint p2,
nint p3,
int p4);

public delegate void NativeCallback059(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
byte p6);

public delegate nint NativeCallback060(
int p0,
int p1,
int p2,
double p3);

public delegate void NativeCallback061(
nint p0,
nint p1,
nint p2,
int p3,
nint p4,
int p5,
int p6,
nint p7,
int p8);

public delegate bool NativeCallback062(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
byte p6);

public delegate void NativeCallback063(
nint p0,
nint p1,
double p2,
double p3,
nint p4,
nint p5,
double p6,
double p7,
double p8,
double p9);

/// <summary>
/// Being internal, this class is visible only to code in the same assembly. Its public static
/// fields are neither readonly nor initialized, so each is null until assigned, and any
/// reassignment is seen by every reader.
/// </summary>
internal class ErrorMessages
{
    /// <summary>
    /// Reading Blob1.Length before an array is stored throws NullReferenceException. Because the
    /// array is shared, writing one of its elements changes it for every holder of the reference.
    /// </summary>
    public static byte[] Blob1;

    public static byte[] Blob2;

    public static byte[] Blob3;

    public static byte[] Blob4;

    public static byte[] Blob5;

    public static byte[] Blob6;

    public static byte[] Blob7;
}

public delegate bool NativeCallback064(object p0, object p1);

public delegate void NativeCallback065(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
int p5,
int p6,
int p7,
int p8);

public delegate void NativeCallback066(
nint p0,
nint p1,
double p2,
double p3,
double p4);

public delegate nint NativeCallback067(
nint p0,
int p1,
float p2,
float p3,
float p4);

public delegate BackgroundSegmentation.BackgroundSubtractorLSBP NativeCallback068(nint p0);

public delegate nint NativeCallback069(int p0, double p1, byte p2);

public delegate void NativeCallback070(
nint p0,
nint p1,
nint p2,
nint p3,
double p4,
int p5);

public delegate void NativeCallback071(
nint p0,
nint p1,
int p2,
nint p3,
nint p4,
double p5,
double p6,
double p7);

public delegate void NativeCallback072(
nint p0,
double p1,
double p2,
double p3,
double p4,
double p5,
double p6,
int p7,
int p8,
int p9,
int p10);

public delegate nint NativeCallback073(
int p0,
float p1,
int p2,
int p3,
int p4,
int p5);

/// <summary>
/// Has one more int before the byte array than NativeCallback049, so an argument list written for
/// that shape fails to compile here.
/// </summary>
public delegate int NativeCallback074(
nint p0,
int[] p1,
int p2,
int p3,
int p4,
byte[] p5);

public delegate nint NativeCallback075(
nint p0,
nint p1,
double p2,
double p3,
double p4,
double p5,
double p6,
double[] p7);

/// <summary>
/// Takes the same parameters as NativeCallback102. This one returns only a bool, while that one
/// returns checkElementStruct, which carries an offset alongside the validity flag.
/// </summary>
public delegate bool NativeCallback076(object p0, uint p1, ulong p2);

public delegate string NativeCallback077(object p0, int p1);

public delegate Ximgproc.EdgeDrawing NativeCallback078(nint p0);

public delegate XFeatures2D.PctSignatures NativeCallback079(nint p0);

public delegate int NativeCallback080(nint p0, nint p1);

public delegate void NativeCallback081(
nint p0,
nint p1,
nint p2,
float p3,
nint p4,
nint p5,
nint p6,
nint p7,
nint p8);

public delegate double NativeCallback082(object p0, int p1);

public delegate MachineLearning.NormalBayesClassifier NativeCallback083(nint p0);

public delegate App.Drawing.Clahe NativeCallback084(nint p0);

public delegate nint NativeCallback085(
nint p0,
nint p1,
float p2,
float p3,
nint p4);

public delegate void NativeCallback086(
nint p0,
nint p1,
nint p2,
int p3,
nint p4,
int p5,
int p6);

public delegate bool NativeCallback087(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
byte p6,
int p7,
float p8,
double p9,
nint p10);

public delegate void NativeCallback088(
nint p0,
nint p1,
double p2,
double p3,
nint p4,
nint p5,
double p6);

/// <summary>
/// Shares its (int, int) parameters with NativeCallback090, which returns bool. A method returning
/// int binds only here, and one returning bool only there.
/// </summary>
public delegate int NativeCallback089(int p0, int p1);

public delegate bool NativeCallback090(int p0, int p1);

public delegate double NativeCallback0912(nint p0);

public delegate Ximgproc.ScanSegment NativeCallback092(nint p0);

public delegate nint NativeCallback093(nint p0, float p1);

/// <summary>
/// Int values passed into the float slots p3 to p10 convert implicitly but may lose precision:
/// 16777217 arrives as 16777216.
/// </summary>
public delegate nint NativeCallback094(
int p0,
int p1,
int p2,
float p3,
float p4,
float p5,
float p6,
float p7,
float p8,
float p9,
float p10);

public delegate void NativeCallback095(nint p0, int p1, int p2, double p3);

public delegate void NativeCallback096(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
double p5,
int p6,
int p7,
double p8,
double p9,
double p10,
double p11);

public delegate void NativeCallback097(
nint p0,
nint p1,
int p2,
nint p3,
nint p4);

public delegate void NativeCallback098(
nint p0,
double p1,
double p2,
double p3,
double p4,
double p5,
double p6,
int p7,
int p8);

public delegate nint NativeCallback099(
int p0,
float p1,
int p2,
int p3);

public delegate PrivaNor.OpenCVForUnity.CoreModule.Size NativeCallback100(object p0);

public delegate void NativeCallback101(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
nint p6,
nint p7,
int p8);

/// <summary>
/// uint p1 and ulong p2 are unsigned, so a negative int argument needs an explicit cast. If the
/// target returns default, the checkElementStruct result has elementValid false and elementOffset
/// 0.
/// </summary>
public delegate Google.FlatBuffers.checkElementStruct NativeCallback102(object p0, uint p1, ulong p2);

public delegate float NativeCallback103(nint p0);

public delegate Ximgproc.DTFilter NativeCallback1042(nint p0);

public delegate Interop.PointMatrix NativeCallback105(nint p0);

public delegate void NativeCallback106(nint p0, int p1, object p2);

public delegate void NativeCallback107(
nint p0,
nint p1,
nint p2,
float p3,
nint p4,
nint p5,
nint p6);

public delegate Videoio.VideoCapture NativeCallback108(object p0);

public delegate MachineLearning.ParamGrid NativeCallback109(nint p0);

public delegate void NativeCallback110(
nint p0,
nint p1,
double p2,
double p3,
int p4,
int p5,
int p6,
double p7);

public delegate nint NativeCallback111(nint p0, nint p1, float p2);

public delegate void NativeCallback112(
nint p0,
nint p1,
double p2,
double p3,
int p4,
int p5,
nint p6);

/// <summary>
/// Matches the first nine parameters of NativeCallback087, which adds a double and an nint. A
/// target must match one list exactly, so none fits both.
/// </summary>
public delegate bool NativeCallback113(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
byte p6,
int p7,
float p8);

/// <summary>
/// The 18 parameters break down as 4 nints, 2 doubles, 7 nints, 1 int and 4 doubles: 4+2+7+1+4 =
/// 18.
/// </summary>
public delegate void NativeCallback114(
nint p0,
nint p1,
nint p2,
nint p3,
double p4,
double p5,
nint p6,
nint p7,
nint p8,
nint p9,
nint p10,
nint p11,
nint p12,
int p13,
double p14,
double p15,
double p16,
double p17);

public delegate int NativeCallback115(
byte[] p0,
int p1,
int p2,
int p3);

public delegate void NativeCallback1162(nint p0);

/// <summary>
/// A target can fill p1 in place but cannot replace the caller's array, because the reference
/// itself is passed by value.
/// </summary>
public delegate void NativeCallback1172(nint p0, double[] p1);

public delegate Ximgproc.SuperpixelSEEDS NativeCallback118(nint p0);

public delegate nint NativeCallback119(
object p0,
int p1,
float p2,
float p3,
float p4,
byte p5);

public delegate nint NativeCallback120(
int p0,
int p1,
int p2,
float p3,
float p4,
float p5,
float p6,
float p7,
float p8);

public delegate App.VideoAnalysis.SparsePyrLKOpticalFlow NativeCallback121(nint p0);

public delegate void NativeCallback122(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
double p5,
int p6,
int p7);

public delegate void NativeCallback123(
nint p0,
nint p1,
int p2,
int p3,
int p4,
int p5,
double p6,
double p7);

public delegate void NativeCallback124(
nint p0,
double p1,
double p2,
double p3,
double p4,
double p5,
double p6);

public delegate nint NativeCallback125(
int p0,
int p1,
double p2,
double p3,
double p4);

/// <summary>
/// Takes no arguments, so a lambda such as () =&gt; range binds here. Any input the lambda needs
/// must be captured when it is created.
/// </summary>
public delegate PrivaNor.OpenCVForUnity.CoreModule.Range NativeCallback126();

public delegate nint NativeCallback127(
nint p0,
nint p1,
int p2,
double p3,
double p4,
int p5);

/// <summary>
/// uint arithmetic wraps in an unchecked context: a target returning p1 + 1 when p1 is 4294967295
/// yields 0.
/// </summary>
public delegate uint NativeCallback128(object p0, uint p1);

public delegate void NativeCallback1292(nint p0, nint p1, nint p2);

public delegate nint NativeCallback1302(nint p0, double p1, double p2);

public delegate XFeatures2D.PctSignaturesSqfd NativeCallback131(nint p0);

public delegate Face.FisherFaceRecognizer NativeCallback132(nint p0);

public delegate Aruco.ArucoDictionary NativeCallback133(nint p0);

public delegate PrivaNor.OpenCVForUnity.UnityUtils.Helper.VideoCaptureToMatHelper.ja NativeCallback134(object p0);

public delegate bool NativeCallback135(
nint p0,
nint p1,
int p2,
nint p3);

public delegate void NativeCallback136(
nint p0,
nint p1,
int p2,
int p3,
int p4,
int p5,
nint p6,
nint p7,
int p8);

public delegate nint NativeCallback137(
int p0,
int p1,
nint p2,
nint p3,
float p4,
float p5);

public delegate void NativeCallback138(
nint p0,
double p1,
double p2,
double p3,
double p4,
double p5,
double p6,
double p7,
double p8,
nint p9);

public delegate void NativeCallback139(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
int p6,
int p7,
double p8);

public delegate double NativeCallback140(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
nint p6,
double p7,
double p8,
nint p9,
nint p10,
int p11,
int p12,
int p13,
double p14);

public delegate int NativeCallback1412(object p0);

public delegate PrivaNor.UniWebViewLogger NativeCallback1422();

public delegate bool NativeCallback1432(nint p0);

public delegate nint NativeCallback144(
int p0,
int p1,
int p2,
int p3,
int p4,
int p5);

public delegate nint NativeCallback145(
object p0,
int p1,
float p2,
float p3);

public delegate nint NativeCallback146(
int p0,
int p1,
int p2,
float p3,
float p4,
float p5,
float p6);

public delegate nint NativeCallback147(
double p0,
double p1,
int p2,
int p3,
int p4,
double p5);

public delegate void NativeCallback148(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
double p5);

public delegate void NativeCallback149(
nint p0,
nint p1,
int p2,
int p3,
int p4,
double p5,
double p6,
int p7);

public delegate void NativeCallback150(
nint p0,
nint p1,
double p2,
double p3,
double p4,
double p5,
int p6,
int p7,
double p8,
double p9);

public delegate nint NativeCallback151(
int p0,
int p1,
double p2,
double p3,
double p4,
int p5);

public delegate int NativeCallback152(
object p0,
int p1,
int p2,
byte[] p3,
int p4,
int p5);

public delegate nint NativeCallback153(
nint p0,
nint p1,
int p2,
double p3,
double p4);

public delegate bool NativeCallback1542(object p0, uint p1, object p2);

/// <summary>
/// Shares its first eleven parameters with NativeCallback1812 and its first nine with
/// NativeCallback2072. It adds two ints at the end, p11 and p12, so a target written for one of the
/// shorter shapes does not bind here.
/// </summary>
public delegate void NativeCallback1552(
nint p0,
nint p1,
nint p2,
float p3,
int p4,
int p5,
int p6,
int p7,
int p8,
int p9,
float p10,
int p11,
int p12);

public delegate void NativeCallback1562(
nint p0,
nint p1,
nint p2,
double p3,
double p4,
int p5);

public delegate XFeatures2D.StarDetector NativeCallback157(nint p0);

public delegate Face.LbphFaceRecognizer NativeCallback158(nint p0);

public delegate nint NativeCallback159(
int p0,
int p1,
nint p2);

public delegate System.Collections.IEnumerator NativeCallback160(
object p0,
object p1,
byte p2,
int p3);

public delegate bool NativeCallback161(
nint p0,
nint p1,
int p2,
nint p3,
int p4,
nint p5,
nint p6,
nint p7,
nint p8,
nint p9,
nint p10,
byte p11);

/// <summary>
/// The double[] at p8 sits among sixteen scalars. Passing a double where the array belongs, or the
/// reverse, fails to compile because no conversion exists.
/// </summary>
public delegate int NativeCallback162(
nint p0,
nint p1,
double p2,
double p3,
double p4,
double p5,
double p6,
double p7,
double[] p8,
double p9,
double p10,
double p11,
double p12,
double p13,
double p14,
double p15,
double p16);

public delegate nint NativeCallback163(
int p0,
int p1,
nint p2,
nint p3);

public delegate void NativeCallback164(
nint p0,
nint p1,
nint p2,
nint p3,
byte p4);

public delegate int NativeCallback165(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
byte p6,
int p7,
nint p8,
nint p9,
nint p10);

public delegate double NativeCallback1662(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
nint p6,
double p7,
double p8,
nint p9,
nint p10);

public delegate string NativeCallback1672(
byte[] p0,
int p1,
int p2,
int p3,
int p4);

public delegate App.Security.ch NativeCallback1682();

public delegate void NativeCallback1692(
nint p0,
nint p1,
nint p2,
byte p3,
double p4,
double p5,
double p6,
double p7,
int p8);

public delegate Ximgproc.GraphSegmentation NativeCallback170(nint p0);

public delegate nint NativeCallback171(object p0, int p1);

public delegate nint NativeCallback172(
int p0,
int p1,
int p2,
float p3,
float p4);

public delegate App.VideoAnalysis.TrackerDaSiamRPN NativeCallback173(nint p0);

/// <summary>
/// NativeCallback200 drops this delegate's last int and NativeCallback226 drops its last three.
/// That gives three distinct shapes over one shared prefix of two objects, two doubles and two
/// floats.
/// </summary>
public delegate nint NativeCallback174(
object p0,
object p1,
double p2,
double p3,
float p4,
float p5,
int p6,
int p7,
int p8);

public delegate void NativeCallback175(
nint p0,
nint p1,
int p2,
int p3,
int p4,
double p5);

public delegate void NativeCallback176(
nint p0,
nint p1,
byte p2,
double p3,
double p4,
double p5,
double p6,
int p7,
int p8);

public delegate void NativeCallback177(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
float p5,
float p6);

public delegate Interop.FeatureMatch[] NativeCallback178(object p0);

public delegate nint NativeCallback1792(
nint p0,
nint p1,
nint p2,
int p3,
double p4,
double p5,
int p6);

public delegate byte NativeCallback1802(object p0, int p1);

public delegate void NativeCallback1812(
nint p0,
nint p1,
nint p2,
float p3,
int p4,
int p5,
int p6,
int p7,
int p8,
int p9,
float p10);

public delegate nint NativeCallback1822(
nint p0,
int p1,
double p2);

public delegate nint NativeCallback183(
int p0,
float p1,
byte p2,
byte p3,
float p4,
byte p5);

public delegate Face.StandardCollector NativeCallback184(nint p0);

public delegate nint NativeCallback185(
int p0,
int p1,
float p2,
float p3,
nint p4);

public delegate void NativeCallback186(
object p0,
byte p1,
float p2,
byte p3);

public delegate bool NativeCallback187(
nint p0,
nint p1,
int p2,
nint p3,
int p4,
nint p5,
nint p6,
nint p7,
nint p8,
nint p9);

public delegate int NativeCallback188(
nint p0,
nint p1,
double p2,
double p3,
double p4,
double p5,
double p6,
double p7,
double[] p8);

public delegate void NativeCallback189(
nint p0,
nint p1,
nint p2,
nint p3,
int p4,
nint p5);

public delegate bool NativeCallback190(
nint p0,
byte p1,
double p2);

public delegate int NativeCallback1912(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
byte p6,
int p7,
nint p8);

/// <summary>
/// Eleven ints run in a row from p0 to p10. No compile-time check catches a transposed pair, so
/// call sites must follow the positional order exactly.
/// </summary>
public delegate nint NativeCallback1922(
int p0,
int p1,
int p2,
int p3,
int p4,
int p5,
int p6,
int p7,
int p8,
int p9,
int p10);

public delegate void NativeCallback1932(object p0, byte[] p1);

public delegate void NativeCallback1942(
object p0,
byte p1,
byte p2,
float p3);

public delegate void NativeCallback1952(
nint p0,
nint p1,
nint p2,
byte p3);

public delegate nint NativeCallback196(double p0);

public delegate OcrHmm.ErFilterCallback NativeCallback197(nint p0);

public delegate nint NativeCallback198(
nint p0,
nint p1,
double p2,
double p3,
double p4,
double p5);

public delegate App.VideoAnalysis.TrackerMil NativeCallback199(nint p0);

public delegate nint NativeCallback200(
object p0,
object p1,
double p2,
double p3,
float p4,
float p5,
int p6,
int p7);

public delegate void NativeCallback201(
nint p0,
nint p1,
double p2,
double p3,
int p4,
byte p5);

public delegate void NativeCallback202(
nint p0,
nint p1,
byte p2,
double p3,
double p4,
double p5,
double p6);

public delegate nint NativeCallback2032(object p0, byte p1, byte p2);

public delegate void NativeCallback2042(object p0, float[] p1);

public delegate nint NativeCallback2052(
nint p0,
nint p1,
nint p2,
int p3,
double p4);

public delegate void NativeCallback2062(nint p0, int p1);

public delegate void NativeCallback2072(
nint p0,
nint p1,
nint p2,
float p3,
int p4,
int p5,
int p6,
int p7,
int p8);

public delegate void NativeCallback2082(
nint p0,
nint p1,
nint p2,
int p3,
double p4,
int p5);

public delegate nint NativeCallback209(
int p0,
float p1,
byte p2,
byte p3,
float p4);

public delegate void NativeCallback210(
nint p0,
byte p1,
byte p2,
float p3,
float p4,
float p5,
float p6,
float p7,
float p8,
float p9);

public delegate Interop.Point3Matrix NativeCallback211(nint p0);

public delegate void NativeCallback212(
object p0,
object p1,
byte p2,
byte p3);

public delegate bool NativeCallback213(
nint p0,
nint p1,
int p2,
nint p3,
int p4,
nint p5,
nint p6,
nint p7);

public delegate void NativeCallback214(nint p0, byte p1, double[] p2);

public delegate void NativeCallback215(
nint p0,
nint p1,
nint p2,
nint p3,
float p4,
nint p5);

public delegate void NativeCallback2162(
nint p0,
nint p1,
double p2,
nint p3,
double p4,
nint p5,
int p6);

public delegate int NativeCallback2172(
nint p0,
nint p1,
nint p2,
nint p3,
nint p4,
nint p5,
byte p6);

public delegate nint NativeCallback2182(
int p0,
int p1,
int p2,
int p3,
int p4,
int p5,
int p6,
int p7,
int p8,
int p9);

public delegate void NativeCallback2192(object p0, int p1, int p2);

/// <summary>
/// A lambda such as x =&gt; total += x binds here. It captures the variable total itself, not its
/// value at the time the lambda was created.
/// </summary>
public delegate void NativeCallback2202(int p0);

public delegate nint NativeCallback2212(
int p0,
int p1,
int p2,
int p3,
int p4,
double p5,
double p6,
int p7);

public delegate Ximgproc.SelectiveSearchSegmentationStrategySize NativeCallback222(nint p0);

/// <summary>
/// The object at p5 accepts any value, so passing an int or double boxes it. A target must unbox it
/// to the exact type, such as (int)p5, or an InvalidCastException is thrown.
/// </summary>
public delegate void NativeCallback223(
nint p0,
nint p1,
nint p2,
nint p3,
int p4,
object p5,
float p6);

public delegate nint NativeCallback224(
nint p0,
nint p1,
double p2,
double p3,
double p4);

public delegate App.VideoAnalysis.BackgroundSubtractorMog2 NativeCallback225(nint p0);

public delegate nint NativeCallback226(
object p0,
object p1,
double p2,
double p3,
float p4,
float p5);

public delegate void NativeCallback227(
nint p0,
nint p1,
int p2,
int p3,
double p4,
int p5);

public delegate void NativeCallback2282(
nint p0,
nint p1,
int p2,
double p3,
double p4,
double p5,
double p6,
int p7,
int p8,
nint p9,
int p10);

public delegate nint NativeCallback2292(
object p0,
nint p1,
nint p2);

public delegate void NativeCallback2302(object p0, int[] p1);

/// <summary>
/// The doubles at p2 to p4 and p6 to p7 are split by an int at p5, and another int follows at p8.
/// An int literal fits any double slot by implicit conversion, so a misplaced argument can compile
/// unnoticed.
/// </summary>
public delegate nint NativeCallback2312(
nint p0,
nint p1,
double p2,
double p3,
double p4,
int p5,
double p6,
double p7,
int p8);
