/*
 * Declares a flat set of public delegate types in the global namespace. Each one fixes a single
 * call shape: the exact parameter types, their order and the return type. None has a body, field
 * or shared state, so no call order applies. Most shapes mix native-sized IntPtr values with
 * Double, Single, Int32 and Byte arguments. Others take object receivers, arrays or nothing, and
 * several return concrete types from the image-processing, Unity, HybridCLR and FlatBuffers
 * namespaces. Several groups repeat one long parameter list at decreasing lengths, so a shorter
 * type matches the leading parameters of a longer one.
 */
using System;
using IntPtr = System.IntPtr;
/// <summary>
/// A bound method must take three IntPtr values and then an Int32, and must return bool. A method
/// taking Int64 for p3 does not bind, because parameter variance applies only to reference types.
/// If several methods are combined into one instance, invocation runs each in order and returns
/// only the last one's bool, so an earlier false is discarded.
/// </summary>
public delegate bool TriPointerFlagPredicate(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3);
/// <summary>
/// The two Double coordinates sit between handle arguments, so order matters. Swapping p1 and p2 at
/// a call site still compiles, because both are Double, and the two values are exchanged without
/// any error. A Single passed for p1 or p2 widens to Double implicitly.
/// </summary>
public delegate bool RegionHitTestCallback(IntPtr p0, Double p1, Double p2, IntPtr p3, Int32 p4, IntPtr p5);
/// <summary>
/// A target must accept object and Int32 and must return a reference type. A method returning Int32
/// cannot bind directly, because return covariance covers only reference conversions. Such a method
/// needs a lambda wrapper that boxes its result, for example turning 7 into a boxed Int32.
/// </summary>
public delegate object ObjectIndexAccessor(object p0, Int32 p1);
/// <summary>
/// The UInt64 result spans 0 to 18446744073709551615. Converting it to Int64 unchecked wraps any
/// value above 9223372036854775807, so 9223372036854775808 becomes -9223372036854775808. A checked
/// conversion throws OverflowException instead.
/// </summary>
public delegate UInt64 ObjectPairUlongReader(object p0, Int32 p1, Int32 p2);
/// <summary>
/// The Byte argument carries 0 to 255. An Int32 such as 300 needs an explicit cast, and unchecked
/// it arrives as 44, because only the low eight bits are kept. The trailing object parameter
/// accepts any value, and value types are boxed at the call site.
/// </summary>
public delegate bool ObjectParamsFlagCallback(object p0, Byte p1, Int32 p2, Single p3, object p4);
public delegate IntPtr TripleIntHandleFactory(Int32 p0, Int32 p1, Int32 p2);
public delegate IntPtr QuadHandleTransform(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
/// <summary>
/// Takes one IntPtr and returns an OcrHmm.TextDetectorCnn, like the many single-handle resolver
/// types below that differ only in their return type. Delegate types are nominal, so an instance of
/// this type cannot be assigned to HandleToKtResolver or any sibling. A separate instance has to be
/// created from the method group.
/// </summary>
public delegate OcrHmm.TextDetectorCnn HandleToFoResolver(IntPtr p0);
/// <summary>
/// The void result and the absence of ref or out parameters mean any outcome can leave the target
/// only through side effects. The Single p1 keeps about seven significant digits, so 0.123456789
/// cast to Single arrives as roughly 0.1234568.
/// </summary>
public delegate void HandleFloatBlitCallback(IntPtr p0, Single p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);
/// <summary>
/// The Byte p5 sits between two Int32 parameters. A constant such as 1 converts to Byte implicitly,
/// but the literal 300 is a compile error there. An Int32 variable needs an explicit cast.
/// </summary>
public delegate Int32 SurfaceSampleCounter(IntPtr p0, IntPtr p1, Double p2, Double p3, Int32 p4, Byte p5, Int32 p6);
/// <summary>
/// Sixteen parameters, in this order: eight Double, two Int32, a Double, an Int32, a Double, a
/// Byte, an Int32 and a Byte. MatrixHandleFactoryShort repeats the first fourteen,
/// HandleDoubleFactoryWide the first twelve and HandleDoubleTenFactory the first ten, and all of
/// them return IntPtr. Optional parameters on a target method do not let it bind to a shorter type,
/// because parameter counts must match exactly.
/// </summary>
public delegate IntPtr LongMatrixHandleFactory(Double p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Int32 p8, Int32 p9, Double p10, Int32 p11, Double p12, Byte p13, Int32 p14, Byte p15);
/// <summary>
/// Ten parameters ending in Byte and Double, and MatrixApplyShort keeps the first eight.
/// HandleDualPointerSetter departs from this shape at p6, where it takes a second IntPtr instead of
/// Int32. From there on its remaining parameters sit one slot later.
/// </summary>
public delegate void MatrixApplyCallback(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, IntPtr p5, Int32 p6, Int32 p7, Byte p8, Double p9);
/// <summary>
/// The object p1 sits between the handle and the numbers. A target must declare that parameter as
/// object exactly, because contravariance would need a base type and object has none.
/// </summary>
public delegate void DoubleVectorSetCallback(IntPtr p0, object p1, Double p2, Double p3, Int32 p4, Double p5, Double p6, Double p7, Double p8, Double p9, Int32 p10);
public delegate void ObjectPairHandleSink(object p0, object p1, IntPtr p2);
/// <summary>
/// Point3 is taken from the PrivaNor.OpenCVForUnity.CoreModule namespace, not from a global
/// one. Replacing it with a same-named type from another namespace changes the signature.
/// </summary>
public delegate void Point3ArrayConsumer(object p0, PrivaNor.OpenCVForUnity.CoreModule.Point3[] p1);
public delegate IntPtr HandleBatchAllocator(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Int32 p6, Double p7);
/// <summary>
/// Parameterless, returning App.Security.InputProxy. Invoking a field of this type that holds null
/// throws NullReferenceException, so ?.Invoke() is the guarded form, and it yields null when the
/// field is unset.
/// </summary>
public delegate App.Security.InputProxy ParameterlessAwHandleProvider();
/// <summary>
/// Thirteen parameters: two IntPtr, a Single, six Int32, a Single and three Int32.
/// WideIntArgsVoidShort keeps the first eleven, WideIntFloatSetter the first nine,
/// HandleIntSevenSetter the first seven and HandleIntSetterFive the first five. Each step drops two
/// trailing parameters, so moving between these types means removing arguments from the end only.
/// </summary>
public delegate void WideIntArgsVoidCallback(IntPtr p0, IntPtr p1, Single p2, Int32 p3, Int32 p4, Int32 p5, Int32 p6, Int32 p7, Int32 p8, Single p9, Int32 p10, Int32 p11, Int32 p12);
public delegate void HandleDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3, Double p4, Double p5);
public delegate void QuadDoubleHandleSink(Double p0, Double p1, Double p2, Double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7);
public delegate void HandleByteFloatSink(IntPtr p0, Byte p1, Byte p2, Single p3);
public delegate IntPtr HandleIntFloatFactory(Int32 p0, Int32 p1, Single p2, Single p3, IntPtr p4, Int32 p5);
public delegate void HandleFloatPairSetter(IntPtr p0, IntPtr p1, Single p2, Single p3, Int32 p4, Int32 p5);
public delegate MachineLearning.SvmSgd HandleToKtResolver(IntPtr p0);
public delegate Int32 HandleQuadIntCounter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Int32 p4, Int32 p5);
public delegate Features2D.DescriptorMatcher HandleToLmResolver(IntPtr p0);
public delegate Double HandleDoubleQuery(IntPtr p0, Int32 p1, IntPtr p2, Int32 p3, Int32 p4, Double p5, Int32 p6, Int32 p7);
public delegate void HandleDoubleArrayCallback(IntPtr p0, Double p1, Double p2, IntPtr p3, Single p4, Byte p5, Double[] p6);
/// <summary>
/// The returned List&lt;object&gt; boxes any Int32 or Double stored in it. Reading an item back
/// needs an unboxing cast to the exact stored type: a boxed Int32 cast straight to Double throws
/// InvalidCastException, while casting to Int32 and then converting succeeds.
/// </summary>
public delegate System.Collections.Generic.List<object> ObjectToListProvider(object p0);
public delegate Int32 ObjectIndexCounter(object p0, Int32 p1);
public delegate void ObjectTripleSink(object p0, object p1, object p2);
public delegate IntPtr IntHandleFactory(Int32 p0);
public delegate IntPtr HandleIntFloatCreator(IntPtr p0, Int32 p1, Int32 p2, Single p3);
public delegate Int64 HandleLongGetter(IntPtr p0);
/// <summary>
/// Seven IntPtr in, Int32 out. HandleQuadResultCounter, HandleFivePointerCounter and
/// HandleOctetFactory take four, five and eight IntPtr with the same Int32 result. Argument count
/// alone tells them apart, so a missing handle is a compile error.
/// </summary>
public delegate Int32 HandleSevenPointerCounter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
public delegate Int32 HandleDoubleCounter(IntPtr p0, IntPtr p1, Double p2, Double p3, Int32 p4);
public delegate IntPtr MatrixHandleFactoryShort(Double p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Int32 p8, Int32 p9, Double p10, Int32 p11, Double p12, Byte p13);
public delegate void MatrixApplyShort(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, IntPtr p5, Int32 p6, Int32 p7);
public delegate Double TripleIntDoubleProvider(Int32 p0, Int32 p1, Int32 p2);
public delegate void HandleFloatQuadSetter(IntPtr p0, IntPtr p1, Single p2, Single p3, IntPtr p4, Single p5);
/// <summary>
/// Arrays are reference types, so the target receives the caller's Rect[] itself. If Rect is a
/// struct, assigning a field through p1[i] changes the caller's element. Copying p1[i] into a local
/// and editing that copy does not.
/// </summary>
public delegate void RectArrayConsumer(object p0, PrivaNor.OpenCVForUnity.CoreModule.Rect[] p1);
public delegate IntPtr HandleSixPointerFactory(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);
public delegate Byte[] ByteArrayProvider();
public delegate void WideIntArgsVoidShort(IntPtr p0, IntPtr p1, Single p2, Int32 p3, Int32 p4, Int32 p5, Int32 p6, Int32 p7, Int32 p8, Single p9, Int32 p10);
public delegate void HandleIntDoubleSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Double p4);
public delegate IntPtr ObjectTripleHandleFactory(object p0, object p1, object p2);
public delegate void HandleByteFloatsSetter(IntPtr p0, Byte p1, Single p2, Single p3, Single p4, Single p5, Single p6, Single p7, Single p8);
public delegate IntPtr ObjectIntHandleFactory(object p0, Int32 p1, IntPtr p2);
public delegate void HandleIntPairFloatSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Single p4, Int32 p5);
public delegate IntPtr HandleIntByteFactory(IntPtr p0, Int32 p1, Byte p2);
public delegate Int32 HandleQuadResultCounter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
public delegate void HandlePentaByteSink(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, Byte p5);
public delegate Int64 LongProvider();
public delegate void HandleDoubleArrayPairSetter(IntPtr p0, Double p1, Double p2, IntPtr p3, Double[] p4);
public delegate bool UshortPredicate(UInt16 p0);
public delegate void ObjectIntByteSink(object p0, Int32 p1, Byte p2, Int32 p3);
public delegate void ObjectPairByteSink(object p0, object p1, Byte p2);
public delegate void HandleIntFloatSetter(IntPtr p0, Int32 p1, Single p2);
public delegate IntPtr HandleIntPairFactory(IntPtr p0, Int32 p1, Int32 p2);
/// <summary>
/// The Double[] comes last, after two Int32 values. Only the array reference is copied on
/// invocation, so element writes made by the target are visible to the caller afterwards.
/// </summary>
public delegate bool HandleDoubleArrayPredicate(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Double[] p4);
public delegate void HandleSevenPointerSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, Single p7, Single p8, Byte p9, IntPtr p10);
public delegate void HandleSixPointerDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Double p6, Double p7, Int32 p8, Int32 p9, Int32 p10, Double p11, Int32 p12);
public delegate IntPtr HandleDoubleFactoryWide(Double p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Int32 p8, Int32 p9, Double p10, Int32 p11);
public delegate void HandleDualPointerSetter(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, IntPtr p5, IntPtr p6, Int32 p7, Int32 p8, Byte p9);
/// <summary>
/// Takes an Int32[] and a Double[] side by side. The signature enforces no relation between their
/// lengths, so arrays of 3 and 4 elements bind equally.
/// </summary>
public delegate void ObjectArraysSetter(object p0, Int32 p1, Double p2, Int32 p3, Int32[] p4, Double[] p5);
public delegate void HandleTriplePointerFloatSetter(IntPtr p0, IntPtr p1, IntPtr p2, Single p3, Single p4, IntPtr p5, Int64 p6, Single p7);
public delegate void Rect2dArrayConsumer(object p0, PrivaNor.OpenCVForUnity.CoreModule.Rect2d[] p1);
/// <summary>
/// Nine IntPtr, then an Int32, two Double and an IntPtr, returning Int32.
/// HandleNinePointerIntFactory keeps the first eleven parameters and HandleNinePointerFactory the
/// first nine, and both also return Int32.
/// </summary>
public delegate Int32 HandleNinePointerCounter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, Int32 p9, Double p10, Double p11, IntPtr p12);
public delegate void ByteArraySink(Byte[] p0);
public delegate void WideIntFloatSetter(IntPtr p0, IntPtr p1, Single p2, Int32 p3, Int32 p4, Int32 p5, Int32 p6, Int32 p7, Int32 p8);
public delegate void HandleIntDoubleTailSetter(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, Int32 p5);
public delegate bool HandleDoubleSextetPredicate(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Double p4, Double p5, Double p6);
public delegate void HandleByteFloatFiveSetter(IntPtr p0, Byte p1, Single p2, Single p3, Single p4, Single p5, Single p6);
public delegate bool HandleObjectPredicate(IntPtr p0, object p1);
public delegate void HandleQuadIntSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, IntPtr p4, Int32 p5, Int32 p6, Int32 p7);
public delegate void HandleIntByteSink(IntPtr p0, Int32 p1, Byte p2);
public delegate void HandleDoubleByteSink(IntPtr p0, IntPtr p1, Double p2, Byte p3);
/// <summary>
/// Sixteen parameters: six IntPtr, eight Double, an IntPtr and an Int32, and
/// HandleSixPointerEightDoubleSetter repeats the first fourteen. HandleSixteenArgSetter instead
/// puts an Int32 right after the six handles, giving seventeen parameters, and
/// HandleNineDoubleSetter is its first fifteen. Arguments written for one family shift every Double
/// by one slot in the other.
/// </summary>
public delegate void HandleSixteenDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Double p6, Double p7, Double p8, Double p9, Double p10, Double p11, Double p12, Double p13, IntPtr p14, Int32 p15);
public delegate void HandleQuadDoubleSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, IntPtr p5, IntPtr p6, Int32 p7);
public delegate void HandleFloatIntSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, Single p5, Int32 p6);
/// <summary>
/// SByte spans -128 to 127. An unchecked cast of the Int32 200 arrives as -56, because the low
/// eight bits are read as a signed value.
/// </summary>
public delegate void ObjectIntSbyteSink(object p0, Int32 p1, SByte p2);
public delegate void ObjectQuadFloatSink(object p0, Single p1, Single p2, Single p3, Single p4);
public delegate void HandleIntPairSink(IntPtr p0, Int32 p1, Int32 p2);
public delegate Ximgproc.RicInterpolator HandleToDiResolver(IntPtr p0);
public delegate void HandleDoublePairSetter(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Double p4, IntPtr p5);
public delegate void HandleFloatSetterSeven(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, Single p7, Single p8);
public delegate void HandleSixPointerIntSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Double p6, Double p7, Int32 p8);
public delegate IntPtr HandleDoubleTenFactory(Double p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Int32 p8, Int32 p9);
public delegate void HandleDualPointerSetterAlt(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, IntPtr p5, IntPtr p6, Int32 p7);
public delegate IntPtr HandleDoubleByteFactory(IntPtr p0, Double p1, Double p2, Int32 p3, Byte p4);
public delegate void HandlePointerFloatSetter(IntPtr p0, IntPtr p1, IntPtr p2, Single p3, Single p4, IntPtr p5);
public delegate void RotatedRectArrayConsumer(object p0, PrivaNor.OpenCVForUnity.CoreModule.RotatedRect[] p1);
public delegate Int32 HandleNinePointerIntFactory(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, Int32 p9, Double p10);
/// <summary>
/// Input and output are separate references. The signature allows a target to return p0 itself or a
/// new array, so the type alone does not say whether the caller's array stays unchanged.
/// </summary>
public delegate Byte[] ByteArrayTransform(Byte[] p0);
public delegate void HandleIntSevenSetter(IntPtr p0, IntPtr p1, Single p2, Int32 p3, Int32 p4, Int32 p5, Int32 p6);
public delegate IntPtr HandleDoubleSevenFactory(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Int32 p5, Double p6);
public delegate Interop.Rect2dVector HandleToNhResolver(IntPtr p0);
public delegate void HandleByteFloatQuadSetter(IntPtr p0, Byte p1, Single p2, Single p3, Single p4);
public delegate bool HandleIntPairPredicate(IntPtr p0, Int32 p1, Int32 p2);
public delegate void HandleIntPairTailSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, IntPtr p4, Int32 p5);
public delegate IntPtr HandleSevenPointerFactory(IntPtr p0, Int32 p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
public delegate void DoubleQuintSetter(Double p0, Double p1, Double p2, Double p3, Double p4, IntPtr p5);
public delegate void HandleSixPointerEightDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Double p6, Double p7, Double p8, Double p9, Double p10, Double p11, Double p12, Double p13);
public delegate void HandleQuadDoubleIntSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, IntPtr p5, Double p6, Int32 p7);
/// <summary>
/// Twelve parameters: two IntPtr, two Double, seven IntPtr and an Int32, returning Double.
/// DoubleFactoryThirteen looks alike but puts an Int32 right after the two Doubles and then nine
/// handles, fifteen parameters in all.
/// </summary>
public delegate Double HandleDoubleElevenFactory(IntPtr p0, IntPtr p1, Double p2, Double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, Int32 p11);
public delegate void ObjectIntUshortSink(object p0, Int32 p1, UInt16 p2);
public delegate void ObjectIntIntByteSink(object p0, Int32 p1, Int32 p2, Byte p3);
public delegate Single HandleIntIntFloatFactory(IntPtr p0, Int32 p1, Int32 p2);
public delegate IntPtr ObjectHandleFactory(object p0, IntPtr p1);
public delegate void HandleQuadDoubleSinkS(IntPtr p0, Double p1, Double p2, Double p3, Double p4);
public delegate void HandleSevenPointerSink(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
public delegate void HandlePointerIntDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Int32 p4, Int32 p5, Int32 p6, Int32 p7, Double p8, Int32 p9);
public delegate bool HandleObjectPairPredicate(IntPtr p0, object p1, object p2);
public delegate void HandleDoubleOctetSetter(IntPtr p0, IntPtr p1, Double p2, Double p3, Int32 p4, Double p5, Double p6, Double p7, Double p8);
public delegate void HandleDoubleByteSetter(IntPtr p0, Double p1, Double p2, IntPtr p3, Byte p4);
public delegate void HandleDoubleOctetByteSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Byte p8, Byte p9);
public delegate Double DoubleConverter(Double p0);
public delegate Int32 HandleNinePointerFactory(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8);
/// <summary>
/// Returns an array of separate Byte[] references. Rows may differ in length or be null, so a
/// result with outer Length 2 can hold rows of 5 and 0 elements.
/// </summary>
public delegate Byte[][] ByteJaggedTransform(Byte[] p0);
public delegate void HandleIntSetterFive(IntPtr p0, IntPtr p1, Single p2, Int32 p3, Int32 p4);
public delegate IntPtr HandleDoubleFiveFactory(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Int32 p5);
public delegate bool HandleDoubleArrayPredicate2(IntPtr p0, IntPtr p1, Double[] p2);
public delegate void HandleByteFloatSetterThree(IntPtr p0, Byte p1, Single p2);
public delegate bool HandleQuadPredicate(IntPtr p0, Int32 p1, Int32 p2, IntPtr p3);
public delegate void HandleIntFloatsSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Single p4, Single p5, Int32 p6, Int32 p7);
public delegate IntPtr HandleSixPointerFactory2(IntPtr p0, Int32 p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);
public delegate Double HandleDoubleFactoryPair(IntPtr p0, IntPtr p1, Int32 p2, Double p3);
public delegate void HandleSixteenArgSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Int32 p6, Double p7, Double p8, Double p9, Double p10, Double p11, Double p12, Double p13, Double p14, IntPtr p15, Int32 p16);
public delegate Interop.NativeBridge.MatchLine ObjectPairMmResolver(object p0, object p1);
/// <summary>
/// Twelve parameters ending in three Int32 and a Double. HandleDoubleEightFactory is its first
/// eight, stopping after the four handles that follow the two Doubles.
/// </summary>
public delegate Double HandleDoubleFactoryTriple(IntPtr p0, IntPtr p1, Double p2, Double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, Int32 p8, Int32 p9, Int32 p10, Double p11);
public delegate void ObjectIntLongSink(object p0, Int32 p1, Int64 p2);
public delegate void ObjectPairIntSink(object p0, object p1, Int32 p2);
public delegate void HandleQuadIntFloatByteSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Int32 p4, Int32 p5, Single p6, Byte p7);
public delegate void HandleTriPointerDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3, Double p4, Int32 p5, IntPtr p6);
public delegate PhaseUnwrapping.HistogramPhaseUnwrapping HandleToFwResolver(IntPtr p0);
public delegate void HandleIntIntSetter(IntPtr p0, Int32 p1, Int32 p2, IntPtr p3, Int32 p4);
public delegate Double HandleDoubleSevenFactory2(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3, Int32 p4, Int32 p5, Double p6, IntPtr p7, Int32 p8);
public delegate void HandleQuadDoubleSetterTwo(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Double p4, Double p5, Double p6, IntPtr p7);
public delegate void HandleDoubleSetterSeven(IntPtr p0, IntPtr p1, Double p2, Double p3, Int32 p4, Double p5, Double p6);
public delegate Int32 HandleIntDoubleFactory(IntPtr p0, Double p1, Double p2, IntPtr p3, IntPtr p4);
public delegate void HandleOctetDoubleSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7);
public delegate PrivaNor.OpenCVForUnity.CoreModule.Rect ObjectPairRectFactory(object p0, object p1);
public delegate Int32 HandleQuintDoubleIntFactory(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, Double p5, Double p6, Double p7);
/// <summary>
/// LoadImageErrorCode is an enum, and an enum variable can hold any value of its underlying type. A
/// result outside the named members is therefore representable, and a switch over it needs a
/// default branch to cover that case.
/// </summary>
public delegate HybridCLR.LoadImageErrorCode ByteBufferLoadCallback(Byte[] p0, Int32 p1);
public delegate void HandleFloatSetter(IntPtr p0, IntPtr p1, Single p2);
public delegate IntPtr HandleTripleDoubleFactory(IntPtr p0, Double p1, Double p2, Double p3);
public delegate Tracking.CsrtTracker HandleToEuResolver(IntPtr p0);
public delegate IntPtr DoubleByteFactory(Double p0, Double p1, Byte p2, Int32 p3, Byte p4, Single p5, Single p6);
public delegate bool HandleIntDoublePredicate(IntPtr p0, Int32 p1, Double p2);
public delegate void HandleIntFloatSetterPair(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Single p4, Single p5);
public delegate IntPtr HandlePointerIntFactory(IntPtr p0, Int32 p1, IntPtr p2, IntPtr p3);
public delegate Double DoubleByteFactoryPair(IntPtr p0, Double p1, Double p2, Byte p3);
public delegate void HandleNineDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Int32 p6, Double p7, Double p8, Double p9, Double p10, Double p11, Double p12, Double p13, Double p14);
public delegate IntPtr IntQuadDoubleFactory(Int32 p0, Int32 p1, Int32 p2, Double p3, Double p4, Double p5, Double p6);
public delegate Double HandleDoubleEightFactory(IntPtr p0, IntPtr p1, Double p2, Double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7);
public delegate void ObjectIntFloatSink(object p0, Int32 p1, Single p2);
public delegate void ObjectByteQuadSink(object p0, Byte p1, Byte p2, Byte p3, Byte p4);
public delegate void HandleQuadIntPairSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Int32 p4, Int32 p5);
public delegate XFeatures2D.BeblidDescriptor HandleToEaResolver(IntPtr p0);
public delegate Interop.DoubleBuffer HandleToMvResolver(IntPtr p0);
public delegate void HandleDoubleTwoSetter(IntPtr p0, Double p1, Double p2, IntPtr p3, Int32 p4, Int32 p5);
public delegate Double HandleDoubleFactoryTriple2(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3, Int32 p4, Int32 p5, Double p6);
public delegate void HandleNineDoubleSetterPointers(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, Double p6, Double p7, Double p8);
public delegate void HandleDoubleTenSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Double p4, Double p5, Double p6, Double p7, Double p8, Double p9);
public delegate void HandleIntQuadSetter(IntPtr p0, Int32 p1, Int32 p2, Int32 p3, Int32 p4);
public delegate Dnn.Layer HandleToMdResolver(IntPtr p0);
public delegate void ObjectDoublePairSink(object p0, Double p1, Double p2);
public delegate Int32 HandleFivePointerCounter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
/// <summary>
/// No parameters and no result, the same shape as System.Action but a distinct type. An Action
/// instance has to be wrapped, for example with new VoidCallback(action), before it can be stored
/// here.
/// </summary>
public delegate void VoidCallback();
public delegate void HandleDoubleIntSetter(IntPtr p0, IntPtr p1, Double p2, Int32 p3);
public delegate void HandleDoubleEightSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, Double p6, Double p7, Int32 p8);
public delegate Tracking.MedianFlowTracker HandleToEwResolver(IntPtr p0);
public delegate IntPtr HandleDoubleByteFactory2(Double p0, Double p1, Byte p2, Int32 p3, Byte p4);
public delegate bool IntPredicate(Int32 p0);
public delegate Photo.TonemapDrago HandleToJvResolver(IntPtr p0);
/// <summary>
/// Eight parameters: an Int32, six Double and an Int32. IntSixDoubleFactory keeps the first seven,
/// IntFourDoubleFactory the first five and IntDoubleFactory the first three, and all of them return
/// IntPtr.
/// </summary>
public delegate IntPtr IntDoubleSixFactory(Int32 p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Int32 p7);
public delegate App.Drawing.GeneralizedHoughBallard HandleToKxResolver(IntPtr p0);
public delegate void HandleSixPointerSetterInt(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Int32 p6);
public delegate IntPtr IntArrayFactory(Int32 p0, Int32[] p1, Int32 p2, Int32 p3, Double p4, Double p5, Double p6, Double p7);
public delegate Double DoubleFactoryThirteen(IntPtr p0, IntPtr p1, Double p2, Double p3, Int32 p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, IntPtr p13, Int32 p14);
public delegate void ObjectByteSink(object p0, Byte p1);
/// <summary>
/// A method typed string M(object) binds through return covariance, because string converts to
/// object by reference. int M(object) does not bind, because boxing is not a reference conversion.
/// </summary>
public delegate object ObjectIdentityProvider(object p0);
public delegate void HandleDoubleSetterPair(IntPtr p0, IntPtr p1, Double p2, Int32 p3, Int32 p4, Double p5, Int32 p6, Double p7);
public delegate XFeatures2D.BoostDescriptor HandleToEbResolver(IntPtr p0);
public delegate ImageHashing.ColorMomentHash HandleToGcResolver(IntPtr p0);
public delegate void HandleDoubleSetterThree(IntPtr p0, Double p1, Double p2, IntPtr p3);
public delegate Interop.Mat ObjectIntMsResolver(object p0, Int32 p1);
public delegate void HandleElevenDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, Double p6, Double p7, Double p8, Double p9, Double p10);
public delegate void HandleIntDoubleSetterEight(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, Double p5, Double p6, Int32 p7);
public delegate Int32 HandleDoubleArraysCounter(IntPtr p0, Double p1, Double p2, Double[] p3, Double[] p4);
public delegate void HandleObjectDoubleSetter(IntPtr p0, IntPtr p1, object p2, Double p3, Double p4, Double p5, Double p6, Double p7);
public delegate PrivaNor.OpenCVForUnity.CoreModule.Scalar ObjectScalarFactory(object p0, object p1, Double p2);
public delegate Int32 HandleSevenPointerCounter2(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, Double p6, IntPtr p7);
/// <summary>
/// Current on the non-generic IEnumerator is object. A target written with yield return produces a
/// fresh enumerator on each invocation, so each call starts again from the first element.
/// </summary>
public delegate System.Collections.IEnumerator EnumeratorProvider();
public delegate void HandleQuadIntSetterAlt(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3);
public delegate void HandleQuadDoubleSetterAlt(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, Double p6);
public delegate Tracking.MosseTracker HandleToEyResolver(IntPtr p0);
public delegate void HandleFloatTripleSetter(IntPtr p0, Single p1, Single p2, Single p3);
public delegate IntPtr ObjectDoubleHandleFactory(object p0, Int32 p1, Double p2, Double p3, Double p4, Byte p5);
public delegate Photo.TonemapMantiuk HandleToJwResolver(IntPtr p0);
public delegate IntPtr IntSixDoubleFactory(Int32 p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6);
public delegate void HandleDoubleNineIntSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Double p8, Int32 p9, Int32 p10, Int32 p11);
/// <summary>
/// IntDoubleByteFactory2 repeats the first five parameters. IntDoubleFactory3 matches the first
/// four, then takes Int32 where these two take Byte. A constant such as 1 fits either slot, but an
/// Int32 variable fits only the Int32 one.
/// </summary>
public delegate IntPtr IntDoubleByteFactory(Int32 p0, Double p1, Double p2, Int32 p3, Byte p4, Double p5);
public delegate IntPtr HandleArrayFactory(IntPtr p0, Int32[] p1, Int32 p2);
public delegate Double HandleDoubleFactoryFourteen(IntPtr p0, IntPtr p1, Double p2, Double p3, Int32 p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, Int32 p10, Int32 p11, Int32 p12, Double p13);
public delegate void ObjectShortSink(object p0, Int16 p1);
/// <summary>
/// Reference-type arrays are covariant, so a string[] can be passed as p1. If the target then
/// stores a non-string element in it, such as a boxed 5, the runtime throws
/// ArrayTypeMismatchException.
/// </summary>
public delegate void ObjectArraySink(object p0, object[] p1);
public delegate void HandleDoubleIntSetter2(IntPtr p0, IntPtr p1, Double p2, Int32 p3, Int32 p4, Double p5);
public delegate XFeatures2D.BriefDescriptorExtractor HandleToEcResolver(IntPtr p0);
public delegate void HandleFloatPairSetterAlt(IntPtr p0, IntPtr p1, Single p2, Single p3);
public delegate Double HandleDoubleFactoryFourteen2(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, Int32 p13);
/// <summary>
/// ObjectByteArrayCounter has the same shape apart from the element type. Arrays do not convert
/// between element types, so a Byte[] cannot be passed here, even though each Byte converts to
/// Single.
/// </summary>
public delegate Int32 ObjectFloatArrayCounter(object p0, Int32 p1, Int32 p2, Single[] p3);
public delegate Interop.FloatBuffer HandleToMwResolver(IntPtr p0);
public delegate void HandleDoubleSetterEleven(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Double p4, Int32 p5, Int32 p6, Double p7, Double p8, Double p9, Double p10);
public delegate void IntDoubleArraysSetter(IntPtr p0, Int32 p1, Double[] p2, Double[] p3);
public delegate void HandleObjectIntSink(IntPtr p0, object p1, Int32 p2, IntPtr p3);
public delegate PrivaNor.OpenCVForUnity.CoreModule.Scalar DoubleObjectScalarFactory(Double p0, object p1);
public delegate void HandleIntSetterFour(IntPtr p0, Int32 p1, IntPtr p2, IntPtr p3);
public delegate System.Collections.IEnumerator ObjectEnumeratorProvider(object p0);
public delegate void HandleIntPairSetterTwo(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3);
public delegate void HandleDoubleSetterFive(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4);
public delegate Tracking.CsrtTracker2 HandleToFaResolver(IntPtr p0);
public delegate Bioinspired.TransientAreasSegmentation HandleToHaResolver(IntPtr p0);
public delegate IntPtr ObjectIntDoubleFactory(object p0, Int32 p1, Int32 p2, Double p3, Double p4, Double p5, Byte p6);
public delegate Photo.AlignMtb HandleToJlResolver(IntPtr p0);
public delegate IntPtr IntFourDoubleFactory(Int32 p0, Double p1, Double p2, Double p3, Double p4);
public delegate void HandleNineDoubleIntSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Double p8, Int32 p9);
public delegate IntPtr IntDoubleByteFactory2(Int32 p0, Double p1, Double p2, Int32 p3, Byte p4);
public delegate IntPtr DoubleIntLongFactory(Double p0, Double p1, Int32 p2, IntPtr p3, Int64 p4);
public delegate Double HandleDoubleFactoryTen(IntPtr p0, IntPtr p1, Double p2, Double p3, Int32 p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9);
public delegate void ObjectUintSink(object p0, UInt32 p1);
/// <summary>
/// Returns a Func&lt;object&gt; rather than a value, so the caller must invoke the result to get
/// the object. A null result makes that second call throw NullReferenceException unless it is
/// written as ?.Invoke().
/// </summary>
public delegate System.Func<object> ObjectFuncProvider(object p0);
public delegate void HandlePairIntByteSetter(IntPtr p0, IntPtr p1, Int32 p2, Byte p3);
public delegate XFeatures2D.DaisyDescriptor HandleToEdResolver(IntPtr p0);
public delegate ImageHashing.MarrHildrethHash HandleToGfResolver(IntPtr p0);
public delegate Double HandleDoubleFactoryFourteen3(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, Int32 p10, Int32 p11, Int32 p12, Double p13);
public delegate Int32 ObjectByteArrayCounter(object p0, Int32 p1, Int32 p2, Byte[] p3);
public delegate void HandleObjectPointerSink(IntPtr p0, object p1, IntPtr p2);
public delegate void HandlePointerIntDoubleSetter2(IntPtr p0, IntPtr p1, Int32 p2, IntPtr p3, Double p4, Double p5, Int32 p6, Int32 p7);
public delegate Int32 IntPairIntCounter(IntPtr p0, Int32 p1, Int32 p2);
public delegate Int64 HandlePairLongGetter(IntPtr p0, IntPtr p1);
public delegate PrivaNor.OpenCVForUnity.CoreModule.Scalar ObjectScalarProvider(object p0);
public delegate void HandleDoubleIntDoubleSetter(IntPtr p0, Double p1, Int32 p2, Double p3);
public delegate String[] StringArrayProvider();
/// <summary>
/// IntPtr is eight bytes in a 64-bit process and four in a 32-bit one. In a 64-bit process, calling
/// ToInt32 on a result beyond the Int32 range throws OverflowException.
/// </summary>
public delegate IntPtr HandleTransform(IntPtr p0);
public delegate Ximgproc.FastGlobalSmootherFilter HandleToDdResolver(IntPtr p0);
public delegate App.VideoAnalysis.Tracker HandleToIeResolver(IntPtr p0);
public delegate IntPtr IntIntDoubleFactory(Int32 p0, Int32 p1, Double p2, Double p3);
public delegate IntPtr ObjectIntDoubleFactory2(object p0, Int32 p1, Double p2, Double p3, Double p4, IntPtr p5);
public delegate Photo.CalibrateRobertson HandleToJoResolver(IntPtr p0);
public delegate IntPtr IntDoubleFactory(Int32 p0, Double p1, Double p2);
public delegate void HandleDoubleNineSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Double p8, Int32 p9, Int32 p10, Int32 p11, Double p12);
public delegate IntPtr IntIntDoubleFactory2(Int32 p0, Double p1, Double p2, Int32 p3, Int32 p4, Byte p5, Double p6);
public delegate void HandleIntArraySetter(IntPtr p0, Int32 p1, Int32[] p2, Int32 p3, Int32 p4);
/// <summary>
/// Eighteen parameters returning Double: seven IntPtr, two Double, five IntPtr, three Int32 and a
/// Double. HandleDoubleFactoryFourteen4 is its first fourteen. HandleDoubleFactoryFourteen5 shares
/// the first thirteen but ends with an Int32 where Fourteen4 has another IntPtr.
/// </summary>
public delegate Double HandleDoubleFactoryEighteen(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, Double p7, Double p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, IntPtr p13, Int32 p14, Int32 p15, Int32 p16, Double p17);
public delegate void ObjectUlongSink(object p0, UInt64 p1);
/// <summary>
/// With the default comparer, string keys compare ordinally and case-sensitively, so "Id" and "id"
/// are distinct keys. The indexer throws KeyNotFoundException for a missing key, while TryGetValue
/// returns false.
/// </summary>
public delegate System.Collections.Generic.Dictionary<string, object> ObjectDictionaryProvider(object p0, UIntPtr p1);
public delegate Ximgproc.DisparityWLSFilter HandleToCwResolver(IntPtr p0);
public delegate IntPtr FloatIntFactory(Single p0, Int32 p1, Int32 p2, Int32 p3, IntPtr p4);
public delegate IntPtr DoubleIntFactory(Double p0, Int32 p1);
/// <summary>
/// Ten parameters returning Double: four IntPtr, two Double and four IntPtr. It is the first ten of
/// HandleDoubleFactoryFourteen3, and HandleDoubleFactoryEight is its own first eight.
/// </summary>
public delegate Double HandleDoubleFactoryTen2(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9);
public delegate Int64 ObjectLongGetter(object p0);
public delegate void HandleIntDoubleSetter3(IntPtr p0, Int32 p1, Double p2);
public delegate void HandleDoubleFactoryFour(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Int32 p4, Int32 p5, Double p6, Double p7, Double p8, Double p9);
public delegate bool ObjectHandleIntPredicate(object p0, IntPtr p1, Int32 p2);
public delegate void HandleIntArraysSetter(IntPtr p0, Int32 p1, IntPtr p2, Double[] p3, Double[] p4);
public delegate IntPtr HandleIntDoubleFactory2(IntPtr p0, IntPtr p1, Int32 p2, Double p3, IntPtr p4, Int32 p5);
public delegate void HandlePointerByteSetter(IntPtr p0, IntPtr p1, IntPtr p2, Byte p3, Int32 p4);
public delegate Byte[] ByteArrayMerge(Byte[] p0, Byte[] p1, Byte p2);
public delegate IntPtr QuadFloatFactory(Single p0, Single p1, Single p2, Single p3);
public delegate void HandleTripleDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Double p4, Double p5);
public delegate IntPtr HandlePointerIntFactory2(IntPtr p0, IntPtr p1, Int32 p2);
public delegate IntPtr IntIntDoubleFactory3(Int32 p0, Int32 p1, Double p2);
public delegate bool HandleObjectDoubleSetter2(IntPtr p0, object p1, Int32 p2, Double p3, Double p4, Double p5, Byte p6);
public delegate Photo.MertensMerge HandleToJrResolver(IntPtr p0);
public delegate void HandleQuadIntByteSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Int32 p4, Byte p5, Int32 p6);
public delegate void HandleIntFourDoubleSetter(IntPtr p0, Int32 p1, Int32 p2, Int32 p3, Int32 p4, Double p5, Double p6, Double p7, Double p8, Int32 p9, Int32 p10);
public delegate IntPtr IntDoubleFactory3(Int32 p0, Double p1, Double p2, Int32 p3, Int32 p4);
public delegate IntPtr HandlePointerQuadDoubleFactory(IntPtr p0, Double p1, Double p2, Double p3, Double p4, IntPtr p5);
public delegate Double HandleDoubleFactoryFourteen4(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, Double p7, Double p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, IntPtr p13);
public delegate void ObjectDoubleSink(object p0, Double p1);
public delegate System.Collections.Generic.Dictionary<string, System.Reflection.MemberInfo> ObjectMemberMapProvider(object p0);
public delegate IntPtr ByteHandleFactory(Byte p0);
public delegate IntPtr FloatIntHandleFactory(Single p0, Int32 p1, Int32 p2);
public delegate Face.BifFeatures HandleToGjResolver(IntPtr p0);
public delegate Double HandleDoubleFactoryEight(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, IntPtr p6, IntPtr p7);
/// <summary>
/// Quaternion is a struct returned by value. default(Quaternion) is all zeros, not
/// Quaternion.identity (0, 0, 0, 1), so a target that returns default yields a value that is not a
/// rotation.
/// </summary>
public delegate UnityEngine.Quaternion ObjectQuaternionProvider(object p0);
public delegate MachineLearning.BoostClassifier HandleToKiResolver(IntPtr p0);
public delegate IntPtr DoubleQuadFactory(Double p0, Double p1, Double p2, Double p3);
public delegate bool ObjectHandlePairPredicate(object p0, IntPtr p1, Int32 p2, Int32 p3);
public delegate Int32 IntTripleCounter(Int32 p0, Int32 p1, Int32 p2);
public delegate IntPtr HandleIntDoubleFactory3(IntPtr p0, IntPtr p1, Int32 p2, Double p3);
public delegate Int32 HandlePointerDoubleCounter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4);
public delegate Int32 ByteArrayIndexCounter(Byte[] p0, Int32 p1);
public delegate IntPtr FloatPairFactory(Single p0, Single p1);
public delegate IntPtr IntFloatDoubleFactory(Int32 p0, Single p1, Double p2, Double p3, Int32 p4, Byte p5);
public delegate IntPtr HandlePointerIntFactory3(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3);
public delegate IntPtr IntByteFactory(Int32 p0, Byte p1, Int32 p2, Byte p3);
public delegate bool HandleObjectFlagPredicate(IntPtr p0, object p1, Int32 p2, Int32 p3, Double p4, Double p5, Double p6, Byte p7);
public delegate void HandleDoubleSetterPointer(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Double p4, IntPtr p5, Int32 p6);
public delegate IntPtr DoubleSevenFactory(Double p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Int32 p7);
public delegate void HandleIntFourDoubleSetter2(IntPtr p0, Int32 p1, Int32 p2, Int32 p3, Int32 p4, Double p5, Double p6, Double p7, Double p8);
public delegate Features2D.KazeDetector HandleToLsResolver(IntPtr p0);
public delegate string IntStringProvider(Int32 p0);
public delegate Double HandleDoubleFactoryFourteen5(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, Double p7, Double p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, Int32 p13);
public delegate Google.FlatBuffers.VectorOffset ObjectVectorOffsetProvider(object p0);
public delegate object ObjectNuintProvider(object p0, UIntPtr p1);
public delegate Double DoubleIntFactory4(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Int32 p4, Int32 p5);
public delegate XFeatures2D.FreakDescriptor HandleToEeResolver(IntPtr p0);
public delegate Face.EigenFaceRecognizer HandleToGkResolver(IntPtr p0);
public delegate Int32 HandleOctetFactory(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7);
public delegate UnityEngine.Quaternion NuintQuaternionProvider(UIntPtr p0);
public delegate Single FloatHandleFactory(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3);
public delegate void HandleDoubleQuadSetter(IntPtr p0, Double p1, Double p2, Double p3, Double p4, IntPtr p5);
public delegate IntPtr HandleIntFloatFactory2(IntPtr p0, Int32 p1, Int32 p2, Single p3, Single p4);
public delegate void HandleSixIntSetter(IntPtr p0, IntPtr p1, Int32 p2, Int32 p3, Int32 p4, Int32 p5, Int32 p6);
public delegate void HandleArrayDoubleSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, Double[] p5);
public delegate IntPtr HandleDoubleArrayFactory(IntPtr p0, IntPtr p1, Double[] p2);
public delegate bool ByteArrayEqualityPredicate(Byte[] p0, Byte[] p1);
public delegate App.WhiteBalance.SimpleWhiteBalancer HandleToCpResolver(IntPtr p0);
public delegate IntPtr IntFloatDoubleFactory2(Int32 p0, Single p1, Double p2, Double p3, Int32 p4);
public delegate OcrHmm.BeamSearchOcrDecoder HandleToFiResolver(IntPtr p0);
/// <summary>
/// Eleven parameters: two Int32, two Single, an Int32 and six Single. IntFloatsFactory keeps the
/// first ten and IntFloatFactory2 the first eight. FloatTwelveFactory and FloatElevenFactory form a
/// similar pair, starting instead with four Single.
/// </summary>
public delegate IntPtr IntFloatFactory(Int32 p0, Int32 p1, Single p2, Single p3, Int32 p4, Single p5, Single p6, Single p7, Single p8, Single p9, Single p10);
public delegate bool HandleObjectDoublePredicate(IntPtr p0, object p1, Int32 p2, Double p3, Double p4, Double p5, IntPtr p6);
public delegate void HandlePointerFloatSetter2(IntPtr p0, IntPtr p1, IntPtr p2, Single p3, Single p4);
public delegate IntPtr DoubleSixFactory(Double p0, Double p1, Double p2, Double p3, Double p4, Double p5);
public delegate void HandleDoubleSetterTen(IntPtr p0, Double p1, Double p2, Int32 p3, Double p4, Double p5, Double p6, Double p7, Int32 p8, Int32 p9);
/// <summary>
/// Nine parameters: three Int32, two Double, an Int32, two Double and an Int32. IntDoubleFactory6
/// keeps the first eight and IntDoubleFactory7 the first six.
/// </summary>
public delegate IntPtr IntDoubleFactory5(Int32 p0, Int32 p1, Int32 p2, Double p3, Double p4, Int32 p5, Double p6, Double p7, Int32 p8);
public delegate Int32 HandleIntArrayDoubleFactory(IntPtr p0, Int32[] p1, Int32 p2, Int32 p3, Double[] p4);
/// <summary>
/// Nineteen parameters ending in two Double[] arrays. HandleDoubleSetterSixteen repeats the first
/// seventeen and HandleDoubleSetterFourteen the first fourteen. HandleDoubleFactoryFourteen2 has
/// those same fourteen parameters but returns Double, so the two are distinct types despite
/// identical argument lists.
/// </summary>
public delegate void HandleDoubleSetterEighteen(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, Int32 p13, Double p14, Double p15, Double p16, Double[] p17, Double[] p18);
public delegate void ObjectIntObjectSink(object p0, Int32 p1, object p2);
public delegate String ObjectNuintStringProvider(object p0, UIntPtr p1);
public delegate IntPtr FloatTwelveFactory(Single p0, Single p1, Single p2, Single p3, Int32 p4, Single p5, Single p6, Single p7, Single p8, Single p9, Single p10, Single p11);
public delegate IntPtr ByteFloatFactory(Byte p0, Byte p1, Single p2);
public delegate bool HandleObjectPredicate2(IntPtr p0, IntPtr p1, object p2);
public delegate bool HandlePointerOctetPredicate(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, Byte p7);
/// <summary>
/// Color32 holds four Byte channels, so a 640 by 480 grid needs 307200 elements and 1228800 channel
/// bytes. Each of the four Byte parameters carries 0 to 255.
/// </summary>
public delegate void ColorArraySink(object p0, object p1, UnityEngine.Color32[] p2, Byte p3, Int32 p4, Byte p5, Byte p6, Byte p7);
public delegate bool HandlePointerOctetPredicate2(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7);
public delegate void HandleDoubleSevenSetter(IntPtr p0, IntPtr p1, Double p2, Double p3, Double p4, Double p5, Double p6, Int32 p7);
public delegate Features2D.AgastFeatureDetector HandleToLfResolver(IntPtr p0);
public delegate void DoubleHandlePairSink(Double p0, IntPtr p1, IntPtr p2);
/// <summary>
/// Fourteen parameters, all IntPtr. Because every argument has one type, the compiler cannot catch
/// two handles swapped in order, and the same holds for the twelve IntPtr of
/// HandlePointerTwelveSetter.
/// </summary>
public delegate void HandleFourteenPointerSink(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, IntPtr p13);
public delegate IntPtr HandleIntLongDoubleFactory(IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3, Double p4, Int64 p5, Double p6);
public delegate UInt32 ByteArrayUintProvider(Byte[] p0, Int32 p1);
public delegate IntPtr ObjectHandleProvider(object p0);
public delegate IntPtr IntFloatDoubleFactory22(Int32 p0, Single p1, Double p2);
public delegate IntPtr ObjectHandleFactory2(IntPtr p0, object p1, IntPtr p2, IntPtr p3);
public delegate IntPtr IntFloatsFactory(Int32 p0, Int32 p1, Single p2, Single p3, Int32 p4, Single p5, Single p6, Single p7, Single p8, Single p9);
/// <summary>
/// Arithmetic on UInt16 values is done in Int32, so 65535 + 1 yields 65536 instead of wrapping. The
/// result wraps only when it is cast back to UInt16, where unchecked 65536 becomes 0.
/// </summary>
public delegate Int32 UshortQuadCounter(UInt16 p0, UInt16 p1, UInt16 p2, UInt16 p3);
public delegate void HandleIntFloatSetter2(IntPtr p0, IntPtr p1, Int32 p2, Single p3, Single p4);
public delegate void HandleDoubleSetterEight2(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, Double p5, Double p6, Byte p7, Int32 p8);
public delegate void HandleDoubleSetterEight3(IntPtr p0, Double p1, Double p2, Int32 p3, Double p4, Double p5, Double p6, Double p7);
public delegate IntPtr IntDoubleFactory6(Int32 p0, Int32 p1, Int32 p2, Double p3, Double p4, Int32 p5, Double p6, Double p7);
public delegate Int32 HandleIntArrayFloatFactory(IntPtr p0, Int32[] p1, Int32 p2, Int32 p3, Single[] p4);
public delegate void HandleDoubleSetterSixteen(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, Int32 p13, Double p14, Double p15, Double p16);
public delegate Int16 ObjectIntShortProvider(object p0, Int32 p1);
/// <summary>
/// NewExpression describes a constructor call in an expression tree. Its Constructor property is
/// null when it represents parameterless construction of a value type, so code inspecting the
/// result must allow for that.
/// </summary>
public delegate System.Linq.Expressions.NewExpression ObjectNewExpressionProvider(object p0);
public delegate IntPtr FloatElevenFactory(Single p0, Single p1, Single p2, Single p3, Int32 p4, Single p5, Single p6, Single p7, Single p8, Single p9, Single p10);
public delegate IntPtr IntFloatsFactory2(Int32 p0, Single p1, Single p2, Int32 p3, Int32 p4);
public delegate bool ObjectHandleUshortPredicate(object p0, IntPtr p1, IntPtr p2, UInt16 p3, Single p4);
public delegate Double HandleDoubleFactoryFifteen(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Double p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11, Int32 p12, Int32 p13, Int32 p14, Double p15);
public delegate void HandleBytePairSetter(IntPtr p0, IntPtr p1, Byte p2, Int32 p3);
public delegate MachineLearning.ExpectationMaximizer HandleToKkResolver(IntPtr p0);
public delegate void HandleDoubleArraysSetter(IntPtr p0, IntPtr p1, IntPtr p2, Double[] p3, Double[] p4);
public delegate Features2D.Akaze HandleToLgResolver(IntPtr p0);
public delegate void HandleDoubleSetterSeven2(IntPtr p0, Double p1, IntPtr p2, Double p3, Double p4, IntPtr p5, Int32 p6);
public delegate void HandlePointerTwelveSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11);
public delegate void HandleNinePointerSetter(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, Int32 p6, IntPtr p7, IntPtr p8);
public delegate bool ByteArrayRangePredicate(Byte[] p0, Int32 p1, Int32 p2);
public delegate void HandleFloatTripleSetter2(IntPtr p0, IntPtr p1, Single p2, Single p3, Single p4);
public delegate Ximgproc.ContourFitting HandleToCuResolver(IntPtr p0);
public delegate IntPtr ObjectHandleFactory3(object p0, object p1, IntPtr p2, IntPtr p3, Int32 p4, Int32 p5);
public delegate IntPtr IntFloatFactory2(Int32 p0, Int32 p1, Single p2, Single p3, Int32 p4, Single p5, Single p6, Single p7);
public delegate IntPtr IntDoubleByteFactory3(Int32 p0, Double p1, Byte p2, Int32 p3, Int32 p4, Int32 p5, Double p6, Int32 p7);
public delegate void HandleDoubleSetterTen2(IntPtr p0, IntPtr p1, IntPtr p2, Double p3, Int32 p4, Int32 p5, Double p6, Double p7, Double p8, Double p9);
public delegate void HandleDoubleSetterFour(IntPtr p0, IntPtr p1, Int32 p2, Double p3, Double p4, Double p5, Double p6);
public delegate void HandleDoubleSetterTwelve(IntPtr p0, Double p1, Double p2, Double p3, Double p4, Double p5, Double p6, Double p7, Double p8, Double p9, Double p10, Double p11, Int32 p12, Int32 p13);
public delegate IntPtr IntDoubleFactory7(Int32 p0, Int32 p1, Int32 p2, Double p3, Double p4, Int32 p5);
/// <summary>
/// Two Int32[] arrays separated by two Int32 values. The same array may be passed as both p1 and
/// p4, in which case a target writing through one sees the change through the other.
/// </summary>
public delegate Int32 IntArrayPairCounter(IntPtr p0, Int32[] p1, Int32 p2, Int32 p3, Int32[] p4);
/// <summary>
/// Has the same parameters as HandleDoubleFactoryFourteen2 but returns nothing. A lambda whose body
/// is a single method call binds to both types, and when bound here that call's result is
/// discarded.
/// </summary>
public delegate void HandleDoubleSetterFourteen(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, Double p4, Double p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, IntPtr p11, IntPtr p12, Int32 p13);
