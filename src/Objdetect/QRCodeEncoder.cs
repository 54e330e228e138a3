/*
 * Wraps a native QR code encoder. Instances come from the static factories or from FromHandle:
 * each factory gets a pointer from a native create entry point, passes it through
 * ThrowIfNullPointer and wraps it with FromHandle. Dispose frees the pointer when IsEnabledDispose
 * is true.
 */
using System;
using Interop;
using Runtime2;
using System.Runtime.InteropServices;

namespace Objdetect
{
public class QRCodeEncoder : NativeObject
{
    protected override void Dispose(bool a)
    {
        try {
            if (IsEnabledDispose)
            {
                if(css!=System.IntPtr.Zero)
                {
                    NativeDelete(css);
                }
                css=System.IntPtr.Zero;
            }
        }
        finally
        {
            base.Dispose(a);
        }
    }

    protected internal QRCodeEncoder(nint addr) : base(addr)
    {
    }

    public nint GetHandle()
    {
        return css;
    }

    public static QRCodeEncoder FromHandle(nint a)
    {
        return new QRCodeEncoder(a);
    }

    /// <summary>
    /// Only the params handle is passed to create_10; the new wrapper keeps no reference to the
    /// params object.
    /// </summary>
    public static QRCodeEncoder FromNativeEncoder(QRCodeEncoderParams a)
    {
        if (a != null) a.throwIfDisposed();
        nint a1 = a.css;
        nint p2 = NativeCreateWithParams(a1);
        nint retval3 = ThrowIfNullPointer(p2);
        var ret = FromHandle(retval3);
        return ret;
    }

    public static QRCodeEncoder Create()
    {
        nint p0 = NativeCreate();
        nint retval1 = ThrowIfNullPointer(p0);
        var ret = FromHandle(retval1);
        return ret;
    }

    /// <summary>
    /// The text goes through the import's default string marshaling, and the output goes into the
    /// caller's Mat b by pointer.
    /// </summary>
    public void EncodeImage(string a, Mat b)
    {
        this.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = b.css;
        NativeEncode(css, a, a1);
    }

    /// <summary>
    /// Native code writes every part into one temporary Mat, which MatConverter splits into the
    /// caller's list before the temporary is disposed.
    /// </summary>
    public void EncodeStructured(string a, System.Collections.Generic.List<Mat> b)
    {
        Mat c = null;
        this.throwIfDisposed();
        c = new Mat();
        nint a2 = c.css;
        NativeEncodeStructuredAppend(css, a, a2);
        MatConverter.ToMatList(c, b);
        c.Dispose();
    }

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeEncoder_create_10")]
    private static extern nint NativeCreateWithParams(nint p0);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeEncoder_create_11")]
    private static extern nint NativeCreate();

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeEncoder_encode_10")]
    private static extern void NativeEncode(nint p0, string p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeEncoder_encodeStructuredAppend_10")]
    private static extern void NativeEncodeStructuredAppend(nint p0, string p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeEncoder_delete")]
    private static extern void NativeDelete(nint p0);
}
}
