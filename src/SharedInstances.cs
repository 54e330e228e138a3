using System;
using System.Collections.Generic;
using ConstReader = BlobReader.ConstDecoder<BlobReader.DefaultKey>;

/// <summary>
/// Proxy members used in several folders. Each folder's own members are in
/// src/&lt;Folder&gt;/SharedInstances.&lt;Folder&gt;.cs.
/// </summary>
internal static partial class SharedInstances
{
    // Arithmetic helpers, as their uses show.
    internal static readonly Func<int, int, int> IntAdd = (a, b) => a + b;
    /// <summary>
    /// Overflow wraps in an unchecked context: int.MaxValue * 2 gives -2.
    /// </summary>
    internal static readonly Func<int, int, int> IntMultiply = (a, b) => a * b;
    internal static readonly Func<int, int, int> IntXor = (a, b) => a ^ b;
    /// <summary>
    /// Throws DivideByZeroException when b is 0. The sign follows a: -7 % 3 is -1.
    /// </summary>
    internal static readonly Func<int, int, int> IntRemainder = (a, b) => a % b;
    /// <summary>
    /// Truncates toward zero: -7 / 3 is -2. A b of 0 throws, and int.MinValue / -1 overflows.
    /// </summary>
    internal static readonly Func<int, int, int> IntDivide = (a, b) => a / b;
    internal static readonly Func<double, double, double> DoubleAdd = (a, b) => a + b;
    internal static readonly Func<double, double, double> DoubleMultiply = (a, b) => a * b;
    internal static readonly Func<double, double, double> DoubleSubtract = (a, b) => a - b;

    // Readers of hidden values: bound to the obfuscator runtime's decoder.
    internal static readonly Func<byte[], int, int, int, int, string> FormatComponent = ConstReader.ReadString;
    /// <summary>
    /// Several names bind the same ConstReader methods; each alias behaves identically to the
    /// others.
    /// </summary>
    internal static readonly Func<byte[], int, int, int, int, string> uzw = ConstReader.ReadString;
    internal static readonly Func<byte[], int, int, int, int, string> DecodeString = ConstReader.ReadString;
    internal static readonly Func<byte[], int, int, int, int> MixHash = ConstReader.ReadInt;
    internal static readonly Func<byte[], int, int, int, int> vvt = ConstReader.ReadInt;
    internal static readonly Func<byte[], int, int, int, double> tff = ConstReader.ReadDouble;

    // ThrowIfDisposed on the object given.
    internal static readonly Action<object> EnsureNotDisposed = ThrowIfDisposedOf;
    /// <summary>
    /// All four names share ThrowIfDisposedOf, so they accept either wrapper base.
    /// </summary>
    internal static readonly Action<object> ThrowIfDisposed = ThrowIfDisposedOf;
    internal static readonly Action<object> DisposedCheck = ThrowIfDisposedOf;
    internal static readonly Action<object> rva = ThrowIfDisposedOf;

    // IsEnabledDispose of the object given.
    internal static readonly Func<object, bool> rgn = IsEnabledDisposeOf;
    /// <summary>
    /// All four names share IsEnabledDisposeOf.
    /// </summary>
    internal static readonly Func<object, bool> IsDisposeEnabled = IsEnabledDisposeOf;
    internal static readonly Func<object, bool> DisposeEnabled = IsEnabledDisposeOf;
    internal static readonly Func<object, bool> DisposeEnabledCheck = IsEnabledDisposeOf;

    // Null-pointer checks: the pointer back, or a throw when it is zero.
    internal static readonly Func<IntPtr, IntPtr> qml = Disposables.DisposableBase.ValidateHandle;
    /// <summary>
    /// Every name in this group binds the same ValidateHandle.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr> CheckHandle = Disposables.DisposableBase.ValidateHandle;
    internal static readonly Func<IntPtr, IntPtr> CheckNativePointer = Disposables.DisposableBase.ValidateHandle;
    internal static readonly Func<IntPtr, IntPtr> EnsureValidPointer = Disposables.DisposableBase.ValidateHandle;
    internal static readonly Func<IntPtr, IntPtr> NullPointerCheck = Disposables.DisposableBase.ValidateHandle;
    internal static readonly Func<IntPtr, IntPtr> RequireHandle = Disposables.DisposableBase.ValidateHandle;
    internal static readonly Func<IntPtr, IntPtr> ThrowIfNullPointer = Disposables.DisposableBase.ValidateHandle;
    internal static readonly Func<IntPtr, IntPtr> WrapHandle = Disposables.DisposableBase.ValidateHandle;

    /// <summary>
    /// Reads nativeObj directly, with no dispose check.
    /// </summary>
    internal static readonly Func<Runtime2.NativeObject, IntPtr> slt = o => o.nativeObj;

    // Mat lists and Mat release.
    internal static readonly Func<List<Interop.Mat>, Interop.Mat> ListToMat = MatConversion.MatConverter.CreateMatFromMatHandles;
    internal static readonly Func<List<Interop.Mat>, Interop.Mat> MatListToMat = MatConversion.MatConverter.CreateMatFromMatHandles;
    internal static readonly Func<List<Interop.Mat>, Interop.Mat> qti = MatConversion.MatConverter.CreateMatFromMatHandles;
    internal static readonly Action<Interop.Mat, List<Interop.Mat>> MatToList = MatConversion.MatConverter.ReadMatHandles;
    internal static readonly Action<Interop.Mat, List<Interop.Mat>> sti = MatConversion.MatConverter.ReadMatHandles;
    internal static readonly Func<List<string>, Interop.Mat> vsb = MatConversion.MatConverter.CreateMatFromStrings;
    /// <summary>
    /// ReleaseMat and vsj both call release on the Mat they are given.
    /// </summary>
    internal static readonly Action<Interop.Mat> ReleaseMat = m => m.release();
    internal static readonly Action<Interop.Mat> vsj = m => m.release();

    // Both wrapper bases pass through these proxies.
    private static void ThrowIfDisposedOf(object o)
    {
        // DisposableBase is tested first; any other object is cast to NativeObject. A type that is
        // neither throws InvalidCastException. Null passes the cast and then throws
        // NullReferenceException on the call.
        if (o is Disposables.DisposableBase d)
            d.ThrowIfDisposed();
        else
            ((Runtime2.NativeObject)o).ThrowIfDisposed();
    }

    private static bool IsEnabledDisposeOf(object o)
    {
        // Follows the same order and the same null and cast outcomes as ThrowIfDisposedOf.
        return o is Disposables.DisposableBase d ? d.IsDisposeEnabled : ((Runtime2.NativeObject)o).IsEnabledDispose;
    }

    internal static readonly Func<IntPtr, bool> NativeIsEmpty = App.Drawing.NativeCalls.imgproc_Imgproc_isContourConvex_10;
}
