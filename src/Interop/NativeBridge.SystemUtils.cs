/*
 * Static wrappers on the partial NativeBridge class that forward each call to a native entry point
 * on SharedInstances. No state is kept here, and each method is a single check-then-call. Before a
 * Mat's NativeHandle is passed, each non-null Mat argument goes through ThrowIfDisposed. Scalar
 * arguments are unpacked into four doubles, and TermCriteria into type, maxCount and epsilon.
 * Booleans become bytes of 1 or 0, and returned strings come back as pointers that are resolved
 * and read as ANSI text.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop
{
    public partial class NativeBridge
    {
        public static void MulSpectrums(Mat first, Mat second, Mat third, int flag)
        {
            // The disposal checks run in argument order, so when several Mats are disposed, the
            // first one checked is the one that throws, and no native call is made.
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            // The three handles keep their argument order, and flag is passed through untouched.
            SharedInstances.CallThreeHandlesWithFlagNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, flag);
        }

        public static int GetOptimalDFTSize(int index)
        {
            // The index is forwarded as is, and the native int comes back unchanged; no range
            // check is done on this side.
            return SharedInstances.QueryIndexedValueNative(index);
        }

        public static void SetRNGSeed(int value)
        {
            // The value is handed straight to native code with no validation or conversion.
            SharedInstances.SetIndexedValueNative(value);
        }

        public static void Randu(Mat mat, double first, double second)
        {
            if (mat != null) SharedInstances.ThrowIfDisposed(mat);
            // The two doubles keep their order (first, then second) and go to the Primary entry
            // point; Randn below uses the Secondary one with the same layout.
            SharedInstances.ApplyHandleDoublesPrimaryNative(mat.NativeHandle, first, second);
        }

        public static void Randn(Mat mat, double first, double second)
        {
            if (mat != null) SharedInstances.ThrowIfDisposed(mat);
            SharedInstances.ApplyHandleDoublesSecondaryNative(mat.NativeHandle, first, second);
        }

        public static void RandShuffle(Mat mat, double value)
        {
            if (mat != null) SharedInstances.ThrowIfDisposed(mat);
            // This overload forwards the double value to SetHandleValue2Native.
            SharedInstances.SetHandleValue2Native(mat.NativeHandle, value);
        }

        public static void RandShuffle(Mat mat)
        {
            // The one-argument overload supplies no default value; it reaches a separate native
            // entry point that takes only the handle.
            if (mat != null) SharedInstances.ThrowIfDisposed(mat);
            SharedInstances.ReleaseHandle2Native(mat.NativeHandle);
        }

        public static double Kmeans(Mat data, int count, Mat labels, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria, int attempts, int flags, Mat centers)
        {
            if (data != null) SharedInstances.ThrowIfDisposed(data);
            if (labels != null) SharedInstances.ThrowIfDisposed(labels);
            if (centers != null) SharedInstances.ThrowIfDisposed(centers);
            // The criteria struct is flattened at call time into its type, maxCount and epsilon
            // fields, in that order, between the labels handle and attempts. The double result is
            // returned unchanged.
            return SharedInstances.RunIterativeSolverNative(data.NativeHandle, count, labels.NativeHandle, criteria.type, criteria.maxCount, criteria.epsilon, attempts, flags, centers.NativeHandle);
        }

        public static double Kmeans(Mat data, int count, Mat labels, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria, int attempts, int flags)
        {
            if (data != null) SharedInstances.ThrowIfDisposed(data);
            if (labels != null) SharedInstances.ThrowIfDisposed(labels);
            // Same unpacking of the criteria as the 7-argument Kmeans, but with no centers handle.
            // The two native entry points take different argument counts, so they are not
            // interchangeable.
            return SharedInstances.EvaluateWithCriteriaNative(data.NativeHandle, count, labels.NativeHandle, criteria.type, criteria.maxCount, criteria.epsilon, attempts, flags);
        }

        /// <summary>
        /// The int flag is forwarded directly, with no range check here.
        /// </summary>
        public static void SetConfigFlag(int flag)
        {
            SharedInstances.SetConfigFlagNative(flag);
        }

        public static int GetStatusCode()
        {
            return SharedInstances.GetStatusCodeNative();
        }

        /// <summary>
        /// The Obsolete attribute makes call sites raise a compiler warning, but the method still
        /// calls GetLegacyStatusNative and returns its int.
        /// </summary>
        [Obsolete("This method is deprecated.")]
        public static int GetLegacyStatus()
        {
            return SharedInstances.GetLegacyStatusNative();
        }

        public static string GetDeviceName()
        {
            nint pointer = SharedInstances.GetDeviceNameNative();
            // The raw pointer goes through ResolveStringPointer before Marshal.PtrToStringAnsi
            // reads a null-terminated ANSI string from the result. If that result is zero,
            // PtrToStringAnsi returns null instead of throwing.
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static string GetVersionString()
        {
            nint pointer = SharedInstances.GetVersionStringNative();
            // Uses the same resolve-then-read pattern as GetDeviceName, so a zero pointer yields
            // null.
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static int GetCountValue()
        {
            return SharedInstances.GetCountValueNative();
        }

        public static int GetMaxLimit()
        {
            return SharedInstances.GetMaxLimitNative();
        }

        public static int GetMinLimit()
        {
            return SharedInstances.GetMinLimitNative();
        }

        /// <summary>
        /// The long from native is passed through with no unit conversion on this side.
        /// </summary>
        public static long GetTimestamp()
        {
            return SharedInstances.GetTimestampNative();
        }

        public static double GetScale()
        {
            return SharedInstances.GetScaleNative();
        }

        public static long GetCPUTickCount()
        {
            // Returns the long from GetElapsedTicksNative as is.
            return SharedInstances.GetElapsedTicksNative();
        }

        public static string GetNameAt(int index)
        {
            // The index is forwarded without a bounds check, and the returned pointer is read the
            // same way as the other string getters.
            nint pointer = SharedInstances.GetNameAtNative(index);
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static string GetCPUFeaturesLine()
        {
            nint pointer = SharedInstances.GetDescriptionNative();
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static int GetNumberOfCPUs()
        {
            // Returns the int from GetFlagsNative unchanged.
            return SharedInstances.GetFlagsNative();
        }

        public static string FormatWithOptions(string text, bool firstOption, bool secondOption)
        {
            // The bools are sent as single bytes, first option then second. For example,
            // firstOption true and secondOption false are sent as bytes 1 and 0. The text argument
            // is marshaled by the native declaration.
            nint pointer = SharedInstances.FormatWithOptionsNative(text, (byte)(firstOption ? 1 : 0), (byte)(secondOption ? 1 : 0));
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static string TransformText(string text, bool option)
        {
            // The option becomes 1 or 0 before the call, and the result string is resolved and
            // read as ANSI.
            nint pointer = SharedInstances.TransformTextNative(text, (byte)(option ? 1 : 0));
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static string LookupName(string name)
        {
            // The name is passed in and a pointer comes back, which is read like the other string
            // results.
            nint pointer = SharedInstances.LookupNameNative(name);
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static string ConvertText(string text, bool option)
        {
            // Same layout as TransformText: the text, then one byte for the option.
            nint pointer = SharedInstances.ConvertTextNative(text, (byte)(option ? 1 : 0));
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static string ReadText(string key)
        {
            // The key goes to native code, and the returned pointer is converted to a string; a
            // zero result gives null.
            nint pointer = SharedInstances.ReadTextNative(key);
            return Marshal.PtrToStringAnsi(SharedInstances.ResolveStringPointer(pointer));
        }

        public static void WriteText(string text)
        {
            // Nothing is returned; the text is handed to the native writer as is.
            SharedInstances.WriteTextNative(text);
        }

        public static void SetLabel(string label)
        {
            SharedInstances.SetLabelNative(label);
        }

        public static void SetEnabledFlag(bool enabled)
        {
            // The bool is reduced to a byte: true sends 1 and false sends 0.
            SharedInstances.SetEnabledFlagNative((byte)(enabled ? 1 : 0));
        }

        public static void Add(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, Mat mask, int type)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            if (mask != null) SharedInstances.ThrowIfDisposed(mask);
            // Scalar.val is read at indexes 0 through 3, so it must hold at least four elements or
            // an IndexOutOfRangeException is thrown before the native call. The type comes last,
            // after the mask handle.
            SharedInstances.RenderWithScalarNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, mask.NativeHandle, type);
        }

        public static void Add(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, Mat mask)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            if (mask != null) SharedInstances.ThrowIfDisposed(mask);
            // The four-argument overload drops the trailing type and calls a different native
            // entry point, so the overloads cannot be swapped by adding or removing an argument.
            SharedInstances.FillScalarRegionNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, mask.NativeHandle);
        }

        public static void Add(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // With no mask parameter, only source and destination are checked, and the six native
            // arguments are the handle, four scalar parts and the destination.
            SharedInstances.ApplyScalarSixNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle);
        }

        public static void Subtract(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, Mat mask, int type)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            if (mask != null) SharedInstances.ThrowIfDisposed(mask);
            // Mirrors the five-argument Add: source, four scalar parts, destination, mask, then
            // type.
            SharedInstances.ProcessScalarEightNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, mask.NativeHandle, type);
        }

        public static void Subtract(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, Mat mask)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            if (mask != null) SharedInstances.ThrowIfDisposed(mask);
            // Like the four-argument Add, this sends the mask handle but no type.
            SharedInstances.BlendScalarNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, mask.NativeHandle);
        }

        public static void Subtract(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // The three-argument form checks only source and destination and sends no mask.
            SharedInstances.MapScalarNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle);
        }

        public static void Multiply(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, double factor, int type)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // Here the double factor sits between the destination handle and the type; there is no
            // mask in the Multiply overloads.
            SharedInstances.ScaleWithScalarNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, factor, type);
        }

        public static void Multiply(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, double factor)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // Omits only the trailing type and routes to TransformScalarWithDoubleNative.
            SharedInstances.TransformScalarWithDoubleNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, factor);
        }

        public static void Multiply(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // Without factor or type, only the handles and the four scalar parts are sent.
            SharedInstances.ApplyScalarFiveNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle);
        }

        /// <summary>
        /// Same argument layout as the 5-argument Multiply: four scalar parts, destination, factor, then
        /// type.
        /// </summary>
        public static void Divide(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, double factor, int type)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            SharedInstances.ConvolveScalarNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, factor, type);
        }

        public static void Divide(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, double factor)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // Divide's four-argument form keeps the factor but drops the type.
            SharedInstances.ComputeScalarDoubleNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, factor);
        }

        public static void Divide(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // The three-argument Divide sends the handle, scalar parts and destination, with no
            // factor.
            SharedInstances.EvaluateScalarBlockNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle);
        }

        public static void Absdiff(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // Takes no mask, factor or type, so only the two Mats are checked before the call.
            SharedInstances.CalibrateScalarNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle);
        }

        public static void Compare(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination, int type)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // The int type follows the destination handle and is passed through without
            // validation.
            SharedInstances.ScaleScalarIntNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle, type);
        }

        public static void Min(Mat source, PrivaNor.OpenCVForUnity.CoreModule.Scalar scalar, Mat destination)
        {
            if (source != null) SharedInstances.ThrowIfDisposed(source);
            if (destination != null) SharedInstances.ThrowIfDisposed(destination);
            // Uses the same six-argument layout as the three-argument Add, Subtract and Divide,
            // but calls its own entry point, ProjectScalarNative.
            SharedInstances.ProjectScalarNative(source.NativeHandle, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], destination.NativeHandle);
        }
    }
}
