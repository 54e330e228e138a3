/*
 * Exposes static wrappers that pass Mat handles, numbers and flags to native delegates held in
 * SharedInstances, plus small helpers that return values built from ResourceData and
 * ResourceConstants. Every method that takes a Mat follows one pattern: each non-null Mat goes
 * through SharedInstances.ThrowIfDisposed, then each argument's NativeHandle is read and exactly
 * one delegate is invoked, so all disposal checks finish before any native call. Overloads of one
 * name each call their own delegate, and the shorter ones drop trailing arguments. Scalar data
 * goes in as separate doubles and comes back in a double array the native side fills. Boolean
 * settings go in as a 1 or 0 byte.
 */
using System;
using System.Runtime.InteropServices;
using Scalar = PrivaNor.OpenCVForUnity.CoreModule.Scalar;

namespace Interop
{
    public partial class NativeBridge
    {
        /// <summary>
        /// Returns the string that SharedInstances.DecodeString produces from a fixed slice of
        /// ResourceData.SixthBlob. ReadStringB and ReadStringC do the same with their own offset,
        /// length and numeric arguments.
        /// </summary>
        internal static string ReadStringA()
        {
            return SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 296, 9, 223, -401684838);
        }

        internal static string ReadStringB()
        {
            return SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 305, 14, 49, 776364925);
        }

        /// <summary>
        /// Returns IntSetting022 unchanged. SumElems uses the same constant as the length of the
        /// array it hands to native code.
        /// </summary>
        internal static int GetFirstCode()
        {
            return ResourceConstants.IntSetting022;
        }

        /// <summary>
        /// The product wraps on overflow under C#'s default unchecked int arithmetic rather than
        /// throwing.
        /// </summary>
        internal static int GetSecondCode()
        {
            return 1332775963 * ResourceConstants.IntSetting054;
        }

        /// <summary>
        /// Sums a fixed literal with IntSetting001. The sum wraps on overflow like the product in
        /// GetSecondCode.
        /// </summary>
        internal static int GetThirdCode()
        {
            return -770875376 + ResourceConstants.IntSetting001;
        }

        internal static string ReadStringC()
        {
            return SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 319, 4, 21, 1978406032);
        }

        /// <summary>
        /// Forwards the float to the native delegate and returns its result unchanged, with no
        /// checks on this side. CombineFloats does the same with two floats.
        /// </summary>
        public static float TransformFloat(float value)
        {
            return SharedInstances.TransformFloatNative.Invoke(value);
        }

        public static float CombineFloats(float first, float second)
        {
            return SharedInstances.CombineFloatsNative.Invoke(first, second);
        }

        /// <summary>
        /// Reads the setting back as a bool from the delegate that SetUseIPP pairs with.
        /// </summary>
        public static bool UseIPP()
        {
            return SharedInstances.IsReadyNative.Invoke();
        }

        public static void SetUseIPP(bool enabled)
        {
            // The native delegate takes a byte, so true is sent as 1 and false as 0.
            byte flag = (byte)(enabled ? 1 : 0);
            SharedInstances.SetFlagANative.Invoke(flag);
        }

        public static string GetNativeString()
        {
            // Works in two native steps: the first call gives a pointer that is passed to the
            // second, and the second returns the address of the text.
            IntPtr source = SharedInstances.NativeStringSourceNative.Invoke();
            // Copies the text into a managed string, reading ANSI bytes up to the first zero byte.
            // If the second call returns IntPtr.Zero, PtrToStringAnsi gives null.
            return Marshal.PtrToStringAnsi(SharedInstances.NativeStringPointerNative.Invoke(source));
        }

        /// <summary>
        /// Pairs with SetUseIPPNotExact through a separate pair of delegates, so it reports a
        /// setting kept apart from the one UseIPP reads.
        /// </summary>
        public static bool UseIPPNotExact()
        {
            return SharedInstances.IsEnabledNative.Invoke();
        }

        /// <summary>
        /// This uses the same 1/0 byte encoding as SetUseIPP.
        /// </summary>
        public static void SetUseIPPNotExact(bool enabled)
        {
            byte flag = (byte)(enabled ? 1 : 0);
            SharedInstances.SetFlagBNative.Invoke(flag);
        }

        /// <summary>
        /// Passes the three ints straight through and returns the native int result, with no range
        /// checks here.
        /// </summary>
        public static int ComputeInt(int first, int second, int third)
        {
            return SharedInstances.ComputeIntNative.Invoke(first, second, third);
        }

        /// <summary>
        /// A null Mat skips its disposal check, but reading its NativeHandle then throws
        /// NullReferenceException before any native call. The same holds for every Mat argument in
        /// the methods below.
        /// </summary>
        public static void CopyMakeBorder(Mat source, Mat target, int first, int second, int third, int fourth, int mode, Scalar value)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            IntPtr sourceHandle = source.NativeHandle;
            IntPtr targetHandle = target.NativeHandle;
            // Reads four elements of value.val and passes them to native code as separate doubles.
            // Each computed index must fall inside the array, or the read throws
            // IndexOutOfRangeException before the native call.
            double[] values = value.val;
            // This index uses the same literal and constant as GetThirdCode but combines them
            // through SharedInstances.IntAdd.
            double value0 = values[SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001)];
            double value1 = value.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            double value2 = value.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
            // Each of the four indices comes from a different combination of ResourceConstants
            // values, so changing one of those constants moves the element that is read.
            double value3 = value.val[-78201649 + ResourceConstants.IntSetting024];
            // The four ints and mode go through in the order given, followed by the four scalar
            // elements.
            SharedInstances.RunScaledTransferNative.Invoke(sourceHandle, targetHandle, first, second, third, fourth, mode, value0, value1, value2, value3);
        }

        /// <summary>
        /// Same checks as the Scalar overload, but it calls a different delegate and passes no
        /// border value.
        /// </summary>
        public static void CopyMakeBorder(Mat source, Mat target, int first, int second, int third, int fourth, int mode)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunPlainTransferNative.Invoke(source.NativeHandle, target.NativeHandle, first, second, third, fourth, mode);
        }

        /// <summary>
        /// Checks all four Mats for disposal, then passes their handles in parameter order along
        /// with mode.
        /// </summary>
        public static void Add(Mat first, Mat second, Mat third, Mat fourth, int mode)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);

            SharedInstances.RunQuadTransferNative.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle, mode);
        }

        /// <summary>
        /// Four-Mat overload without mode, calling its own delegate rather than the five-argument
        /// one.
        /// </summary>
        public static void Add(Mat first, Mat second, Mat third, Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);

            SharedInstances.RunQuadCopyNative.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle);
        }

        /// <summary>
        /// Three-Mat overload, calling its own delegate with the handles in parameter order.
        /// </summary>
        public static void Add(Mat first, Mat second, Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);

            SharedInstances.RunTripleCopyNative.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// Follows the same four Mats plus mode layout as the matching Add overload but calls a
        /// separate delegate.
        /// </summary>
        public static void Subtract(Mat first, Mat second, Mat third, Mat fourth, int mode)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);

            SharedInstances.RunQuadMergeNative.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle, mode);
        }

        /// <summary>
        /// Four-Mat Subtract without mode, forwarding through its own delegate.
        /// </summary>
        public static void Subtract(Mat first, Mat second, Mat third, Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);

            SharedInstances.RunQuadCompareNative.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle, fourth.NativeHandle);
        }

        /// <summary>
        /// Three-Mat Subtract, with handles passed in the order first, second, third.
        /// </summary>
        public static void Subtract(Mat first, Mat second, Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);

            SharedInstances.RunTripleMergeNative.Invoke(first.NativeHandle, second.NativeHandle, third.NativeHandle);
        }

        /// <summary>
        /// The scale and mode pass through unchanged after the three handles. This side does no
        /// validation of either value.
        /// </summary>
        public static void Multiply(Mat first, Mat second, Mat target, double scale, int mode)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScaledMergeNative.Invoke(first.NativeHandle, second.NativeHandle, target.NativeHandle, scale, mode);
        }

        /// <summary>
        /// Same as the five-argument Multiply without mode, through a different delegate.
        /// </summary>
        public static void Multiply(Mat first, Mat second, Mat target, double scale)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScaledCopyNative.Invoke(first.NativeHandle, second.NativeHandle, target.NativeHandle, scale);
        }

        /// <summary>
        /// Takes only handles. No scale value is passed from this side.
        /// </summary>
        public static void Multiply(Mat first, Mat second, Mat target)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunTripleAddNative.Invoke(first.NativeHandle, second.NativeHandle, target.NativeHandle);
        }

        /// <summary>
        /// Argument order matches the five-argument Multiply: three handles, then scale and mode.
        /// </summary>
        public static void Divide(Mat first, Mat second, Mat target, double scale, int mode)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScaledAddNative.Invoke(first.NativeHandle, second.NativeHandle, target.NativeHandle, scale, mode);
        }

        /// <summary>
        /// Four-argument Divide, passing scale after the handles through its own delegate.
        /// </summary>
        public static void Divide(Mat first, Mat second, Mat target, double scale)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScaledSubtractNative.Invoke(first.NativeHandle, second.NativeHandle, target.NativeHandle, scale);
        }

        /// <summary>
        /// Three-handle Divide with no scale passed from this side.
        /// </summary>
        public static void Divide(Mat first, Mat second, Mat target)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunTripleSubtractNative.Invoke(first.NativeHandle, second.NativeHandle, target.NativeHandle);
        }

        /// <summary>
        /// Here the double comes first and only two Mats are taken, which separates this overload
        /// from the Mat-first Divide overloads.
        /// </summary>
        public static void Divide(double scale, Mat source, Mat target, int mode)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            // The native call receives scale first, then the two handles, then mode.
            SharedInstances.RunScalarPairNative.Invoke(scale, source.NativeHandle, target.NativeHandle, mode);
        }

        /// <summary>
        /// Same as the previous overload without mode, through its own delegate.
        /// </summary>
        public static void Divide(double scale, Mat source, Mat target)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScalarSingleNative.Invoke(scale, source.NativeHandle, target.NativeHandle);
        }

        /// <summary>
        /// The scale sits between the two input Mats both here and in the native call, so argument
        /// order matters when editing.
        /// </summary>
        public static void ScaleAdd(Mat first, double scale, Mat second, Mat target)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScalarQuadNative.Invoke(first.NativeHandle, scale, second.NativeHandle, target.NativeHandle);
        }

        /// <summary>
        /// Only the three Mat arguments are checked; the two scales, the offset and mode pass
        /// through unchecked, in parameter order.
        /// </summary>
        public static void AddWeighted(Mat first, double firstScale, Mat second, double secondScale, double offset, Mat target, int mode)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScalarSevenNative.Invoke(first.NativeHandle, firstScale, second.NativeHandle, secondScale, offset, target.NativeHandle, mode);
        }

        /// <summary>
        /// This has the same layout as the 7-argument AddWeighted but no trailing mode.
        /// </summary>
        public static void AddWeighted(Mat first, double firstScale, Mat second, double secondScale, double offset, Mat target)
        {
            // Same three disposal checks as the seven-argument overload before forwarding to its
            // own delegate.
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScalarSixNative.Invoke(first.NativeHandle, firstScale, second.NativeHandle, secondScale, offset, target.NativeHandle);
        }

        /// <summary>
        /// Passes scale and offset after the two handles.
        /// </summary>
        public static void ConvertScaleAbs(Mat source, Mat target, double scale, double offset)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScalarFourNative.Invoke(source.NativeHandle, target.NativeHandle, scale, offset);
        }

        /// <summary>
        /// Drops offset and calls a separate three-argument delegate.
        /// </summary>
        public static void ConvertScaleAbs(Mat source, Mat target, double scale)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunScalarThreeNative.Invoke(source.NativeHandle, target.NativeHandle, scale);
        }

        /// <summary>
        /// Passes only the two handles, so no scale or offset goes to native code.
        /// </summary>
        public static void ConvertScaleAbs(Mat source, Mat target)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunPairOneNative.Invoke(source.NativeHandle, target.NativeHandle);
        }

        /// <summary>
        /// Two-handle forwarding with the same check pattern as ConvertScaleAbs but through a
        /// different delegate.
        /// </summary>
        public static void ConvertFp16(Mat source, Mat target)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunPairTwoNative.Invoke(source.NativeHandle, target.NativeHandle);
        }

        /// <summary>
        /// All three Mats are checked, then their handles go through in parameter order.
        /// </summary>
        public static void LUT(Mat first, Mat second, Mat target)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            SharedInstances.RunTripleSumNative.Invoke(first.NativeHandle, second.NativeHandle, target.NativeHandle);
        }

        public static Scalar SumElems(Mat source)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);

            // The native delegate writes results into this caller-owned array, whose length comes
            // from IntSetting022.
            double[] values = new double[ResourceConstants.IntSetting022];
            SharedInstances.ToScalarNative.Invoke(source.NativeHandle, values);
            // Wraps the filled array in a Scalar, so the result has IntSetting022 elements.
            return new Scalar(values);
        }

        /// <summary>
        /// Returns the delegate's int result directly for the single handle.
        /// </summary>
        public static int CountNonZero(Mat source)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);

            return SharedInstances.GetElementCountNative.Invoke(source.NativeHandle);
        }

        public static void FindNonZero(Mat source, Mat target)
        {
            if (source != null)
                SharedInstances.ThrowIfDisposed.Invoke(source);
            if (target != null)
                SharedInstances.ThrowIfDisposed.Invoke(target);

            // Passes the source handle first and the target handle second. This side returns
            // nothing, so any output reaches the caller only through the target Mat.
            SharedInstances.RunPairCheckNative.Invoke(source.NativeHandle, target.NativeHandle);
        }
    }
}
