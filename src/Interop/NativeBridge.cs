/*
 * Declares P/Invoke entry points that forward managed calls to native functions linked into the
 * running executable, with no managed logic of their own. Every member is an internal static
 * extern method, and its EntryPoint string names the exact native export to bind. C# overloads of
 * one name differ in how many trailing arguments they pass, or in the type of an argument, and
 * each overload binds to its own export. Native objects cross the boundary as IntPtr handles and
 * booleans as single bytes. Strings come back as raw pointers, and some results are written into
 * double arrays that the caller allocates. The class keeps no state, so any rules about call order
 * or object lifetime are kept by the callers and the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop {
	public partial class NativeBridge {
		/// <summary>
		/// The "__Internal" library name makes the runtime look the symbol up in the process image
		/// itself rather than in a separate shared library, so each export must be statically
		/// linked into the app. Binding is resolved on the first call, so a misspelled or absent
		/// symbol surfaces then as EntryPointNotFoundException rather than at startup. The float
		/// argument and result are blittable and pass by value unchanged.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_cubeRoot_10")]
		internal static extern float CubeRoot (float p0);

		/// <summary>
		/// Arguments are passed strictly by position. Swapping p0 and p1 still compiles but
		/// computes a different result, so the order has to follow the native declaration.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_fastAtan2_10")]
		internal static extern float FastAtan2 (float p0, float p1);

		/// <summary>
		/// The return is marshalled as U1 because the default bool marshalling reads a four-byte
		/// Win32 BOOL. Against a one-byte native bool, the default would pick up three stray bytes,
		/// and a false result could read as true.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_useIPP_10")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool UseIpp ();

		/// <summary>
		/// U1 on the parameter sends exactly one byte, so true and false arrive as the one-byte
		/// values a native bool expects.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_setUseIPP_10")]
		internal static extern void SetUseIpp ([MarshalAs (UnmanagedType.U1)] bool p0);

		/// <summary>
		/// The result is declared IntPtr rather than string because a string return would make the
		/// marshaller copy the text and then free the native buffer with CoTaskMemFree. With IntPtr
		/// the buffer is left alone. Callers convert it themselves, for example with
		/// Marshal.PtrToStringAnsi, and nothing here decides who releases it.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_getIppVersion_10")]
		internal static extern System.IntPtr GetIppVersion ();

		/// <summary>
		/// The EntryPoint text must be copied exactly as exported, including the "1" segments
		/// inside the name. The C# method name has no effect on binding and can be renamed freely.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_useIPP_1NotExact_10")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool UseIppNotExact ();

		/// <summary>
		/// This is the one-byte setter paired with the getter above, and it is marshalled the same
		/// way.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_setUseIPP_1NotExact_10")]
		internal static extern void SetUseIppNotExact ([MarshalAs (UnmanagedType.U1)] bool p0);

		/// <summary>
		/// Three ints go in and an int comes back, all by value, with no handles involved.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_borderInterpolate_10")]
		internal static extern int BorderInterpolate (int p0, int p1, int p2);

		/// <summary>
		/// Two handles come first, then five ints, then four separate doubles passed by value
		/// instead of a struct. Only the order has to match the native signature, since there is no
		/// struct layout to keep in sync.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_copyMakeBorder_10")]
		internal static extern void CopyMakeBorder (System.IntPtr p0, System.IntPtr p1, int p2, int p3, int p4, int p5, int p6, double p7, double p8, double p9, double p10);

		/// <summary>
		/// This overload leaves out the four doubles and binds to a different export, so any values
		/// used in their place are chosen on the native side, not here.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_copyMakeBorder_11")]
		internal static extern void CopyMakeBorder (System.IntPtr p0, System.IntPtr p1, int p2, int p3, int p4, int p5, int p6);

		/// <summary>
		/// Each IntPtr is an opaque handle to a native object. Passing a bare IntPtr does not keep
		/// its managed owner reachable, so the caller must keep that owner alive, for example with
		/// GC.KeepAlive, until the call returns. Otherwise a finalizer could release the native
		/// object during the call.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_add_10")]
		internal static extern void Add (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, int p4);

		/// <summary>
		/// Arity picks the export. Add(a, b, c, d, 0) binds add_10, Add(a, b, c, d) binds add_11,
		/// and Add(a, b, c) binds add_12.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_add_11")]
		internal static extern void Add (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_add_12")]
		internal static extern void Add (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// This follows the same arity pattern as Add: five, four and three arguments bind
		/// subtract_10, subtract_11 and subtract_12.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_subtract_10")]
		internal static extern void Subtract (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_subtract_11")]
		internal static extern void Subtract (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_subtract_12")]
		internal static extern void Subtract (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// A double sits between the handles and the trailing int. Multiply(a, b, c, 2.0) binds
		/// multiply_11, and adding an int binds multiply_10.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_multiply_10")]
		internal static extern void Multiply (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_multiply_11")]
		internal static extern void Multiply (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_multiply_12")]
		internal static extern void Multiply (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// There are five handle and double forms of Divide. The _10 to _12 exports begin with a
		/// handle, while _13 and _14 begin with a double.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_divide_10")]
		internal static extern void Divide (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_divide_11")]
		internal static extern void Divide (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_divide_12")]
		internal static extern void Divide (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Overload resolution uses the compile-time type of the first argument. Divide(1.0, x, y)
		/// binds divide_14, while Divide(p, x, y) with an IntPtr p binds divide_12.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_divide_13")]
		internal static extern void Divide (double p0, System.IntPtr p1, System.IntPtr p2, int p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_divide_14")]
		internal static extern void Divide (double p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// A single double sits between the first handle and the last two.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_scaleAdd_10")]
		internal static extern void ScaleAdd (System.IntPtr p0, double p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		/// Two of the three doubles are adjacent (p3 and p4), so swapping them compiles silently,
		/// and only the order set by the native export is correct.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_addWeighted_10")]
		internal static extern void AddWeighted (System.IntPtr p0, double p1, System.IntPtr p2, double p3, double p4, System.IntPtr p5, int p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_addWeighted_11")]
		internal static extern void AddWeighted (System.IntPtr p0, double p1, System.IntPtr p2, double p3, double p4, System.IntPtr p5);

		/// <summary>
		/// This has three arities that end after the second double, after the first double, or
		/// after the two handles.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_convertScaleAbs_10")]
		internal static extern void ConvertScaleAbs (System.IntPtr p0, System.IntPtr p1, double p2, double p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_convertScaleAbs_11")]
		internal static extern void ConvertScaleAbs (System.IntPtr p0, System.IntPtr p1, double p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_convertScaleAbs_12")]
		internal static extern void ConvertScaleAbs (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_convertFp16_10")]
		internal static extern void ConvertFp16 (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The export is spelled "LUT" while the C# method is Lut. Only the EntryPoint string
		/// matters for binding.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_LUT_10")]
		internal static extern void Lut (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// The double array is blittable, so it is pinned for the call and the native code writes
		/// straight into its memory. No length is passed, so the array must be at least as long as
		/// the native side writes. A null array arrives as a null pointer.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_sumElems_10")]
		internal static extern void SumElems (System.IntPtr p0, double[] p1);

		/// <summary>
		/// The count comes back as a 32-bit int return value.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_countNonZero_10")]
		internal static extern int CountNonZero (System.IntPtr p0);

		[DllImport ("__Internal", EntryPoint = "core_Core_findNonZero_10")]
		internal static extern void FindNonZero (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The result is delivered through the caller's double array rather than a return value.
		/// The same length rule applies as for SumElems.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_mean_10")]
		internal static extern void Mean (System.IntPtr p0, System.IntPtr p1, double[] p2);

		/// <summary>
		/// This form omits the middle handle and binds mean_11.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_mean_11")]
		internal static extern void Mean (System.IntPtr p0, double[] p1);

		/// <summary>
		/// Four handles go in and nothing comes back, so any results reach the caller only through
		/// the objects the handles refer to.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_meanStdDev_10")]
		internal static extern void MeanStdDev (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_meanStdDev_11")]
		internal static extern void MeanStdDev (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Six Norm overloads return a double by value and differ by arity and by the type of the
		/// second argument.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_norm_10")]
		internal static extern double Norm (System.IntPtr p0, int p1, System.IntPtr p2);

		/// <summary>
		/// Norm(a, k) with an int k binds norm_11, while Norm(a, b) with an IntPtr b binds norm_15.
		/// The compile-time type of the second argument chooses the export.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_norm_11")]
		internal static extern double Norm (System.IntPtr p0, int p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_norm_12")]
		internal static extern double Norm (System.IntPtr p0);

		[DllImport ("__Internal", EntryPoint = "core_Core_norm_13")]
		internal static extern double Norm (System.IntPtr p0, System.IntPtr p1, int p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_norm_14")]
		internal static extern double Norm (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_norm_15")]
		internal static extern double Norm (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// PSNR comes in two arities, and the shorter one omits the trailing double.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_PSNR_10")]
		internal static extern double Psnr (System.IntPtr p0, System.IntPtr p1, double p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_PSNR_11")]
		internal static extern double Psnr (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// Handles and ints alternate across ten arguments, with a one-byte bool last. Each shorter
		/// overload below drops one trailing argument, ending at five arguments for
		/// batchDistance_15.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_batchDistance_10")]
		internal static extern void BatchDistance (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, System.IntPtr p4, int p5, int p6, System.IntPtr p7, int p8, [MarshalAs (UnmanagedType.U1)] bool p9);

		[DllImport ("__Internal", EntryPoint = "core_Core_batchDistance_11")]
		internal static extern void BatchDistance (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, System.IntPtr p4, int p5, int p6, System.IntPtr p7, int p8);

		[DllImport ("__Internal", EntryPoint = "core_Core_batchDistance_12")]
		internal static extern void BatchDistance (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, System.IntPtr p4, int p5, int p6, System.IntPtr p7);

		[DllImport ("__Internal", EntryPoint = "core_Core_batchDistance_13")]
		internal static extern void BatchDistance (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, System.IntPtr p4, int p5, int p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_batchDistance_14")]
		internal static extern void BatchDistance (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, System.IntPtr p4, int p5);

		[DllImport ("__Internal", EntryPoint = "core_Core_batchDistance_15")]
		internal static extern void BatchDistance (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, System.IntPtr p4);

		/// <summary>
		/// This has six arities, from seven arguments down to two handles. The dropped trailing
		/// values are supplied natively by each shorter export.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_normalize_10")]
		internal static extern void Normalize (System.IntPtr p0, System.IntPtr p1, double p2, double p3, int p4, int p5, System.IntPtr p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_normalize_11")]
		internal static extern void Normalize (System.IntPtr p0, System.IntPtr p1, double p2, double p3, int p4, int p5);

		[DllImport ("__Internal", EntryPoint = "core_Core_normalize_12")]
		internal static extern void Normalize (System.IntPtr p0, System.IntPtr p1, double p2, double p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_normalize_13")]
		internal static extern void Normalize (System.IntPtr p0, System.IntPtr p1, double p2, double p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_normalize_14")]
		internal static extern void Normalize (System.IntPtr p0, System.IntPtr p1, double p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_normalize_15")]
		internal static extern void Normalize (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The trailing flag is a one-byte bool, and the shorter form omits it.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_reduceArgMin_10")]
		internal static extern void ReduceArgMin (System.IntPtr p0, System.IntPtr p1, int p2, [MarshalAs (UnmanagedType.U1)] bool p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_reduceArgMin_11")]
		internal static extern void ReduceArgMin (System.IntPtr p0, System.IntPtr p1, int p2);

		/// <summary>
		/// This mirrors ReduceArgMin, with the same argument layout and one-byte bool.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_reduceArgMax_10")]
		internal static extern void ReduceArgMax (System.IntPtr p0, System.IntPtr p1, int p2, [MarshalAs (UnmanagedType.U1)] bool p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_reduceArgMax_11")]
		internal static extern void ReduceArgMax (System.IntPtr p0, System.IntPtr p1, int p2);

		/// <summary>
		/// Three ints follow two handles. The shorter form omits the last int.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_reduce_10")]
		internal static extern void Reduce (System.IntPtr p0, System.IntPtr p1, int p2, int p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_reduce_11")]
		internal static extern void Reduce (System.IntPtr p0, System.IntPtr p1, int p2, int p3);

		/// <summary>
		/// Merge and Split each take exactly two handles and have no other overloads.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_merge_10")]
		internal static extern void Merge (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_split_10")]
		internal static extern void Split (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_mixChannels_10")]
		internal static extern void MixChannels (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// The int argument follows both handles.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_extractChannel_10")]
		internal static extern void ExtractChannel (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_insertChannel_10")]
		internal static extern void InsertChannel (System.IntPtr p0, System.IntPtr p1, int p2);

		/// <summary>
		/// The int code is passed by value as the last argument.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_flip_10")]
		internal static extern void Flip (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_rotate_10")]
		internal static extern void Rotate (System.IntPtr p0, System.IntPtr p1, int p2);

		/// <summary>
		/// Two ints sit between the input handle and the output handle.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_repeat_10")]
		internal static extern void Repeat (System.IntPtr p0, int p1, int p2, System.IntPtr p3);

		/// <summary>
		/// HConcat and VConcat share the two-handle shape.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_hconcat_10")]
		internal static extern void HConcat (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_vconcat_10")]
		internal static extern void VConcat (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// Each bitwise operation has a four-handle and a three-handle form. The "1" in the export
		/// name is part of the symbol and must be kept.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1and_10")]
		internal static extern void BitwiseAnd (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1and_11")]
		internal static extern void BitwiseAnd (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1or_10")]
		internal static extern void BitwiseOr (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1or_11")]
		internal static extern void BitwiseOr (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1xor_10")]
		internal static extern void BitwiseXor (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1xor_11")]
		internal static extern void BitwiseXor (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Not takes one fewer operand, so its forms have three and two handles.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1not_10")]
		internal static extern void BitwiseNot (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_bitwise_1not_11")]
		internal static extern void BitwiseNot (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// This is the handle-only absdiff. A form taking four doubles comes later as absdiff_11.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_absdiff_10")]
		internal static extern void AbsDiff (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_copyTo_10")]
		internal static extern void CopyTo (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Eight doubles are passed in order as separate values before the output handle. There is
		/// no shorter overload, so all eight must always be supplied.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_inRange_10")]
		internal static extern void InRange (System.IntPtr p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, System.IntPtr p9);

		/// <summary>
		/// The int comparison code comes last. A form with four doubles in place of the second
		/// handle comes later as compare_11.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_compare_10")]
		internal static extern void Compare (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3);

		/// <summary>
		/// These are the handle-only Min and Max. Forms with four doubles come later as min_11 and
		/// max_11.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_min_10")]
		internal static extern void Min (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_max_10")]
		internal static extern void Max (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_sqrt_10")]
		internal static extern void Sqrt (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The double exponent sits between the two handles.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_pow_10")]
		internal static extern void Pow (System.IntPtr p0, double p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_exp_10")]
		internal static extern void Exp (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_log_10")]
		internal static extern void Log (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The trailing flag is a one-byte bool. Dropping it binds the _11 export.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_polarToCart_10")]
		internal static extern void PolarToCart (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, [MarshalAs (UnmanagedType.U1)] bool p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_polarToCart_11")]
		internal static extern void PolarToCart (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_cartToPolar_10")]
		internal static extern void CartToPolar (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, [MarshalAs (UnmanagedType.U1)] bool p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_cartToPolar_11")]
		internal static extern void CartToPolar (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		/// The same one-byte flag pattern as PolarToCart applies here, with three handles.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_phase_10")]
		internal static extern void Phase (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, [MarshalAs (UnmanagedType.U1)] bool p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_phase_11")]
		internal static extern void Phase (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_magnitude_10")]
		internal static extern void Magnitude (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Both the bool return and the bool parameter carry U1 so each matches a one-byte native
		/// bool. Removing either attribute changes how many bytes are read or sent.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_checkRange_10")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool CheckRange (System.IntPtr p0, [MarshalAs (UnmanagedType.U1)] bool p1, double p2, double p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_checkRange_11")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool CheckRange (System.IntPtr p0, [MarshalAs (UnmanagedType.U1)] bool p1, double p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_checkRange_12")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool CheckRange (System.IntPtr p0, [MarshalAs (UnmanagedType.U1)] bool p1);

		/// <summary>
		/// The single-handle form binds the checkRange_14 export, as written in the EntryPoint
		/// string.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_checkRange_14")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool CheckRange (System.IntPtr p0);

		/// <summary>
		/// The replacement value is passed as a double. The one-argument form lets the native side
		/// choose it.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_patchNaNs_10")]
		internal static extern void PatchNaNs (System.IntPtr p0, double p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_patchNaNs_11")]
		internal static extern void PatchNaNs (System.IntPtr p0);

		/// <summary>
		/// Doubles alternate with handles. The shorter form omits the final int.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_gemm_10")]
		internal static extern void Gemm (System.IntPtr p0, System.IntPtr p1, double p2, System.IntPtr p3, double p4, System.IntPtr p5, int p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_gemm_11")]
		internal static extern void Gemm (System.IntPtr p0, System.IntPtr p1, double p2, System.IntPtr p3, double p4, System.IntPtr p5);

		/// <summary>
		/// A one-byte bool sits third. The four overloads drop the int, the double, and then the
		/// last handle in turn.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_mulTransposed_10")]
		internal static extern void MulTransposed (System.IntPtr p0, System.IntPtr p1, [MarshalAs (UnmanagedType.U1)] bool p2, System.IntPtr p3, double p4, int p5);

		[DllImport ("__Internal", EntryPoint = "core_Core_mulTransposed_11")]
		internal static extern void MulTransposed (System.IntPtr p0, System.IntPtr p1, [MarshalAs (UnmanagedType.U1)] bool p2, System.IntPtr p3, double p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_mulTransposed_12")]
		internal static extern void MulTransposed (System.IntPtr p0, System.IntPtr p1, [MarshalAs (UnmanagedType.U1)] bool p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_mulTransposed_13")]
		internal static extern void MulTransposed (System.IntPtr p0, System.IntPtr p1, [MarshalAs (UnmanagedType.U1)] bool p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_transpose_10")]
		internal static extern void Transpose (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// Three handles are passed, the middle one holding the second input.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_transposeND_10")]
		internal static extern void TransposeND (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_transform_10")]
		internal static extern void Transform (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_perspectiveTransform_10")]
		internal static extern void PerspectiveTransform (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// The one-byte bool can be omitted by using the completeSymm_11 form.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_completeSymm_10")]
		internal static extern void CompleteSymm (System.IntPtr p0, [MarshalAs (UnmanagedType.U1)] bool p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_completeSymm_11")]
		internal static extern void CompleteSymm (System.IntPtr p0);

		/// <summary>
		/// Four doubles are passed by value after the handle, or the handle-only form uses native
		/// choices.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_setIdentity_10")]
		internal static extern void SetIdentity (System.IntPtr p0, double p1, double p2, double p3, double p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_setIdentity_11")]
		internal static extern void SetIdentity (System.IntPtr p0);

		/// <summary>
		/// The determinant is returned directly as a double.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_determinant_10")]
		internal static extern double Determinant (System.IntPtr p0);

		/// <summary>
		/// As with SumElems, the result is written into the caller's double array, whose length is
		/// not checked here.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_trace_10")]
		internal static extern void Trace (System.IntPtr p0, double[] p1);

		/// <summary>
		/// A double is returned, and the two-handle form omits the int flag.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_invert_10")]
		internal static extern double Invert (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_invert_11")]
		internal static extern double Invert (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The result is a one-byte bool. The int flag is dropped in solve_11.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_solve_10")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Solve (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_solve_11")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Solve (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Sort and SortIdx share the two-handle-plus-int shape.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_sort_10")]
		internal static extern void Sort (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_sortIdx_10")]
		internal static extern void SortIdx (System.IntPtr p0, System.IntPtr p1, int p2);

		/// <summary>
		/// An int is returned while the results go through the second handle.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_solveCubic_10")]
		internal static extern int SolveCubic (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// A double is returned. The shorter form omits the int.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_solvePoly_10")]
		internal static extern double SolvePoly (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_solvePoly_11")]
		internal static extern double SolvePoly (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// The one-byte bool result reports the native outcome, and the shorter form drops the last
		/// handle.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_eigen_10")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Eigen (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_eigen_11")]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Eigen (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_eigenNonSymmetric_10")]
		internal static extern void EigenNonSymmetric (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Two ints follow three handles. The shorter form keeps only the first int.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_calcCovarMatrix_10")]
		internal static extern void CalcCovarMatrix (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_calcCovarMatrix_11")]
		internal static extern void CalcCovarMatrix (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3);

		/// <summary>
		/// PcaCompute and PcaCompute2 each have an int form and a double form with the same arity.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_PCACompute_10")]
		internal static extern void PcaCompute (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_PCACompute_11")]
		internal static extern void PcaCompute (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_PCACompute2_10")]
		internal static extern void PcaCompute2 (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_PCACompute2_11")]
		internal static extern void PcaCompute2 (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		/// This has the same arity as the int form. PcaCompute(d, m, e, 5) binds PCACompute_10,
		/// while PcaCompute(d, m, e, 0.95) binds PCACompute_12, because the literal type picks the
		/// export.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_PCACompute_12")]
		internal static extern void PcaCompute (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3);

		/// <summary>
		/// The same int-versus-double split applies here: an int last argument binds
		/// PCACompute2_10, and a double binds PCACompute2_12.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_PCACompute2_12")]
		internal static extern void PcaCompute2 (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, double p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_PCAProject_10")]
		internal static extern void PcaProject (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_PCABackProject_10")]
		internal static extern void PcaBackProject (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		/// The trailing int is optional through the svDecomp_11 form.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_SVDecomp_10")]
		internal static extern void SvDecomp (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, int p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_SVDecomp_11")]
		internal static extern void SvDecomp (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

		/// <summary>
		/// Five handles are passed, with no scalar arguments.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_SVBackSubst_10")]
		internal static extern void SvBackSubst (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, System.IntPtr p4);

		/// <summary>
		/// Three handles go in and a double result is returned.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_Mahalanobis_10")]
		internal static extern double Mahalanobis (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

		/// <summary>
		/// Dft and Idft each have three arities, dropping the ints from the end.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_dft_10")]
		internal static extern void Dft (System.IntPtr p0, System.IntPtr p1, int p2, int p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_dft_11")]
		internal static extern void Dft (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_dft_12")]
		internal static extern void Dft (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_idft_10")]
		internal static extern void Idft (System.IntPtr p0, System.IntPtr p1, int p2, int p3);

		[DllImport ("__Internal", EntryPoint = "core_Core_idft_11")]
		internal static extern void Idft (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_idft_12")]
		internal static extern void Idft (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// Dct and Idct each have two arities, with or without the int.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_dct_10")]
		internal static extern void Dct (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_dct_11")]
		internal static extern void Dct (System.IntPtr p0, System.IntPtr p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_idct_10")]
		internal static extern void Idct (System.IntPtr p0, System.IntPtr p1, int p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_idct_11")]
		internal static extern void Idct (System.IntPtr p0, System.IntPtr p1);

		/// <summary>
		/// An int and a one-byte bool follow three handles. The shorter form drops the bool.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_mulSpectrums_10")]
		internal static extern void MulSpectrums (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, [MarshalAs (UnmanagedType.U1)] bool p4);

		[DllImport ("__Internal", EntryPoint = "core_Core_mulSpectrums_11")]
		internal static extern void MulSpectrums (System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3);

		/// <summary>
		/// An int is passed and an int returned, all by value.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_getOptimalDFTSize_10")]
		internal static extern int GetOptimalDftSize (int p0);

		[DllImport ("__Internal", EntryPoint = "core_Core_setRNGSeed_10")]
		internal static extern void SetRngSeed (int p0);

		/// <summary>
		/// RandU and RandN take two doubles each after the handle.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_randu_10")]
		internal static extern void RandU (System.IntPtr p0, double p1, double p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_randn_10")]
		internal static extern void RandN (System.IntPtr p0, double p1, double p2);

		/// <summary>
		/// This has a double-argument form and a handle-only form, which bind _10 and _12
		/// respectively.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_randShuffle_10")]
		internal static extern void RandShuffle (System.IntPtr p0, double p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_randShuffle_12")]
		internal static extern void RandShuffle (System.IntPtr p0);

		/// <summary>
		/// Nine arguments interleave ints, a double and handles, so the order is easy to get wrong.
		/// The _11 form drops only the last handle.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_kmeans_10")]
		internal static extern double KMeans (System.IntPtr p0, int p1, System.IntPtr p2, int p3, int p4, double p5, int p6, int p7, System.IntPtr p8);

		[DllImport ("__Internal", EntryPoint = "core_Core_kmeans_11")]
		internal static extern double KMeans (System.IntPtr p0, int p1, System.IntPtr p2, int p3, int p4, double p5, int p6, int p7);

		/// <summary>
		/// SetNumThreads, GetNumThreads and GetThreadNum are plain int calls with no handles.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_setNumThreads_10")]
		internal static extern void SetNumThreads (int p0);

		[DllImport ("__Internal", EntryPoint = "core_Core_getNumThreads_10")]
		internal static extern int GetNumThreads ();

		[DllImport ("__Internal", EntryPoint = "core_Core_getThreadNum_10")]
		internal static extern int GetThreadNum ();

		/// <summary>
		/// The text comes back as a raw pointer, for the same reasons and with the same conversion
		/// duty as GetIppVersion.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_getBuildInformation_10")]
		internal static extern System.IntPtr GetBuildInformation ();

		/// <summary>
		/// The C# name differs from the export, and binding follows the EntryPoint string alone.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_getVersionString_10")]
		internal static extern System.IntPtr GetVersionString2 ();

		[DllImport ("__Internal", EntryPoint = "core_Core_getVersionMajor_10")]
		internal static extern int GetVersionMajor ();

		[DllImport ("__Internal", EntryPoint = "core_Core_getVersionMinor_10")]
		internal static extern int GetVersionMinor ();

		[DllImport ("__Internal", EntryPoint = "core_Core_getVersionRevision_10")]
		internal static extern int GetVersionRevision ();

		/// <summary>
		/// The return is declared long to match a 64-bit native value. Declaring it int would drop
		/// the upper half.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_getTickCount_10")]
		internal static extern long GetTickCount ();

		[DllImport ("__Internal", EntryPoint = "core_Core_getTickFrequency_10")]
		internal static extern double GetTickFrequency ();

		[DllImport ("__Internal", EntryPoint = "core_Core_getCPUTickCount_10")]
		internal static extern long GetCpuTickCount ();

		/// <summary>
		/// An int is passed in and a raw string pointer comes back.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_getHardwareFeatureName_10")]
		internal static extern System.IntPtr GetHardwareFeatureName (int p0);

		[DllImport ("__Internal", EntryPoint = "core_Core_getCPUFeaturesLine_10")]
		internal static extern System.IntPtr GetCpuFeaturesLine ();

		[DllImport ("__Internal", EntryPoint = "core_Core_getNumberOfCPUs_10")]
		internal static extern int GetNumberOfCpus ();

		/// <summary>
		/// No CharSet is set, so the string argument uses the default ANSI marshalling, which means
		/// UTF-8 on non-Windows runtimes. The copy handed to native code is valid only during the
		/// call, and both bools are single bytes.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_findFile_10")]
		internal static extern System.IntPtr FindFile (string p0, [MarshalAs (UnmanagedType.U1)] bool p1, [MarshalAs (UnmanagedType.U1)] bool p2);

		[DllImport ("__Internal", EntryPoint = "core_Core_findFile_11")]
		internal static extern System.IntPtr FindFile (string p0, [MarshalAs (UnmanagedType.U1)] bool p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_findFile_12")]
		internal static extern System.IntPtr FindFile (string p0);

		/// <summary>
		/// This follows the same string and one-byte bool rules as FindFile.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_findFileOrKeep_10")]
		internal static extern System.IntPtr FindFileOrKeep (string p0, [MarshalAs (UnmanagedType.U1)] bool p1);

		[DllImport ("__Internal", EntryPoint = "core_Core_findFileOrKeep_11")]
		internal static extern System.IntPtr FindFileOrKeep (string p0);

		/// <summary>
		/// The string is copied for the duration of the call only.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_addSamplesDataSearchPath_10")]
		internal static extern void AddSamplesDataSearchPath (string p0);

		[DllImport ("__Internal", EntryPoint = "core_Core_addSamplesDataSearchSubDirectory_10")]
		internal static extern void AddSamplesDataSearchSubDirectory (string p0);

		[DllImport ("__Internal", EntryPoint = "core_Core_setErrorVerbosity_10")]
		internal static extern void SetErrorVerbosity ([MarshalAs (UnmanagedType.U1)] bool p0);

		/// <summary>
		/// The second operand is passed as four separate doubles rather than a handle. Add(a, 1.0,
		/// 2.0, 3.0, 4.0, d) therefore binds add_15, while the handle-only forms keep their own
		/// exports.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_add_13")]
		internal static extern void Add (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, System.IntPtr p6, int p7);

		[DllImport ("__Internal", EntryPoint = "core_Core_add_14")]
		internal static extern void Add (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, System.IntPtr p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_add_15")]
		internal static extern void Add (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5);

		/// <summary>
		/// This has the same four-double layout as Add. The shorter forms drop the int and then the
		/// mask handle.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_subtract_13")]
		internal static extern void Subtract (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, System.IntPtr p6, int p7);

		[DllImport ("__Internal", EntryPoint = "core_Core_subtract_14")]
		internal static extern void Subtract (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, System.IntPtr p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_subtract_15")]
		internal static extern void Subtract (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5);

		/// <summary>
		/// The trailing double and int are optional. Six arguments bind multiply_15.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_multiply_13")]
		internal static extern void Multiply (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, double p6, int p7);

		[DllImport ("__Internal", EntryPoint = "core_Core_multiply_14")]
		internal static extern void Multiply (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, double p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_multiply_15")]
		internal static extern void Multiply (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5);

		/// <summary>
		/// This continues the Divide numbering from divide_15 to divide_17, with the same layout as
		/// Multiply above.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_divide_15")]
		internal static extern void Divide (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, double p6, int p7);

		[DllImport ("__Internal", EntryPoint = "core_Core_divide_16")]
		internal static extern void Divide (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, double p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_divide_17")]
		internal static extern void Divide (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5);

		/// <summary>
		/// The four doubles stand in for the second operand, and no shorter form exists.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_absdiff_11")]
		internal static extern void AbsDiff (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5);

		/// <summary>
		/// The int comparison code follows the four doubles and the output handle.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_compare_11")]
		internal static extern void Compare (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5, int p6);

		[DllImport ("__Internal", EntryPoint = "core_Core_min_11")]
		internal static extern void Min (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5);

		[DllImport ("__Internal", EntryPoint = "core_Core_max_11")]
		internal static extern void Max (System.IntPtr p0, double p1, double p2, double p3, double p4, System.IntPtr p5);

		/// <summary>
		/// The result goes into the caller's double array, whose length is not passed, so it must
		/// be large enough for what the native side writes.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "core_Core_n_1minMaxLocManual")]
		internal static extern void MinMaxLocManual (System.IntPtr p0, System.IntPtr p1, double[] p2);
	}
}
