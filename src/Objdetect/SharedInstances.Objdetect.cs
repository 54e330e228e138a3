using System;

/// <summary>
/// Proxy members used only in src/Objdetect.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Action<IntPtr, int> qet = Objdetect.QRCodeEncoderParams.NativeSetVersion;
    internal static readonly Func<IntPtr, int> qfv = Objdetect.QRCodeEncoderParams.NativeGetVersion;
    internal static readonly Func<IntPtr, int> sjj = Objdetect.QRCodeEncoderParams.NativeGetStructureNumber;
    internal static readonly Action<IntPtr, int> tdr = Objdetect.QRCodeEncoderParams.NativeSetStructureNumber;
    /// <summary>
    /// Each pointer from tlk is freed through tfw.
    /// </summary>
    internal static readonly Action<IntPtr> tfw = Objdetect.QRCodeEncoderParams.NativeDelete;
    internal static readonly Func<IntPtr> tlk = Objdetect.QRCodeEncoderParams.NativeCreate;
    /// <summary>
    /// Returns the pointer unchanged, or throws when it is zero.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr> NonNullPointer = Disposables.DisposableBase.ValidateHandle;
    /// <summary>
    /// Wraps an existing native pointer as a FloatBuffer.
    /// </summary>
    internal static readonly Func<IntPtr, Interop.FloatBuffer> FloatBufferFromPointer = Interop.FloatBuffer.FromHandle;
}
