/*
 * Wraps a native QR code detector in a managed class. The constructor gets a native pointer and
 * stores it in css. Every public call first checks that this object and each non-null Mat argument
 * are not disposed, then passes css and the Mats' own pointers to an exported entry point.
 * Single-code methods return the native result directly, either as a bool or as a string copied
 * from a returned char pointer. Multi-code methods let native code fill temporary Mats, convert
 * those into the caller's lists through MatConverter, and dispose the temporaries; Dispose
 * releases the native object and then defers to the base class.
 */
using System;
using Interop;
using Runtime2;
using System.Runtime.InteropServices;

namespace Objdetect
{
public class QRCodeDetector : NativeObject
{
    /// <summary>
    /// Deletion is gated on IsEnabledDispose, so a wrapper whose disposal is disabled leaves the
    /// native object alive. Zeroing css afterwards means a second Dispose call skips NativeDelete
    /// instead of freeing the same pointer twice.
    /// </summary>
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
            // Runs in finally so the base cleanup still happens if NativeDelete throws.
            base.Dispose(a);
        }
    }

    /// <summary>
    /// Stores an existing native pointer without calling NativeConstruct; FromHandle relies on
    /// this.
    /// </summary>
    protected internal QRCodeDetector(nint addr) : base(addr)
    {
    }

    public nint GetHandle()
    {
        return css;
    }

    /// <summary>
    /// No null check is made here, unlike in the public constructor. The returned wrapper passes
    /// this pointer to NativeDelete on disposal whenever IsEnabledDispose is true.
    /// </summary>
    public static QRCodeDetector FromHandle(nint a)
    {
        return new QRCodeDetector(a);
    }

    public QRCodeDetector()
    {
        nint a1 = NativeConstruct();
        // The pointer goes through ThrowIfNullPointer before being stored as the handle that every
        // other method passes to native code.
        this.css = ThrowIfNullPointer(a1);
    }

    /// <summary>
    /// Forwards the value unchanged; the managed side checks no range.
    /// </summary>
    public void SetEpsX(double a)
    {
        this.throwIfDisposed();
        NativeSetEpsX(css, a);
    }

    public void SetEpsY(double a)
    {
        this.throwIfDisposed();
        NativeSetEpsY(css, a);
    }

    /// <summary>
    /// Both Mats are handed over by pointer, so anything the native detect writes lands in the
    /// caller's Mats.
    /// </summary>
    public bool Detect(Mat a, Mat b)
    {
        this.throwIfDisposed();
        // The disposal checks run only for non-null Mats, but the css reads below dereference
        // every argument, so each Mat must be non-null.
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        return NativeDetect(css, a1, a2);
    }

    /// <summary>
    /// ThrowIfNullPointer rejects a zero result before Marshal.PtrToStringAnsi copies the ANSI
    /// text, up to its terminating zero, into a new managed string.
    /// </summary>
    public string Decode(Mat a, Mat b, Mat c)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        if (c != null) c.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        nint p3 = c.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDecode10(css, a1, a2, p3)));
    }

    /// <summary>
    /// Same as the three-Mat overload, but it calls the _11 entry point, which takes no third Mat.
    /// </summary>
    public string Decode(Mat a, Mat b)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDecode11(css, a1, a2)));
    }

    /// <summary>
    /// Mirrors Decode argument for argument, but targets the decodeCurved entry points.
    /// </summary>
    public string DecodeCurved(Mat a, Mat b, Mat c)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        if (c != null) c.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        nint p3 = c.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDecodeCurved10(css, a1, a2, p3)));
    }

    public string DecodeCurved(Mat a, Mat b)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDecodeCurved11(css, a1, a2)));
    }

    /// <summary>
    /// The three overloads map to entry points _10, _11 and _12, dropping the trailing Mat handles
    /// one at a time; the image Mat is passed in every form.
    /// </summary>
    public string DetectAndDecode(Mat a, Mat b, Mat c)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        if (c != null) c.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        nint p3 = c.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDetectAndDecode10(css, a1, a2, p3)));
    }

    public string DetectAndDecode(Mat a, Mat b)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDetectAndDecode11(css, a1, a2)));
    }

    public string DetectAndDecode(Mat a)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        nint a1 = a.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDetectAndDecode12(css, a1)));
    }

    /// <summary>
    /// Follows the same overload pattern as DetectAndDecode, against the detectAndDecodeCurved
    /// entry points.
    /// </summary>
    public string DetectAndDecodeCurved(Mat a, Mat b, Mat c)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        if (c != null) c.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        nint p3 = c.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDetectAndDecodeCurved10(css, a1, a2, p3)));
    }

    public string DetectAndDecodeCurved(Mat a, Mat b)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDetectAndDecodeCurved11(css, a1, a2)));
    }

    public string DetectAndDecodeCurved(Mat a)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        nint a1 = a.css;
        return Marshal.PtrToStringAnsi(ThrowIfNullPointer(NativeDetectAndDecodeCurved12(css, a1)));
    }

    /// <summary>
    /// Like Detect but calls detectMulti; any output goes into Mat b by pointer.
    /// </summary>
    public bool DetectMulti(Mat a, Mat b)
    {
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        return NativeDetectMulti(css, a1, a2);
    }

    /// <summary>
    /// Native code writes the strings and the per-code Mats into the temporaries e and g rather
    /// than into the caller's lists, because only Mat handles cross the boundary. MatConverter then
    /// moves the results into c and d.
    /// </summary>
    public bool DecodeMulti(Mat a, Mat b, System.Collections.Generic.List<string> c, System.Collections.Generic.List<Mat> d)
    {
        Mat e = null;
        Mat g = null;
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        // The temporaries are created after the disposal checks, so a failed check allocates
        // nothing.
        e = new Mat();
        g = new Mat();
        nint a1 = a.css;
        nint a2 = b.css;
        nint p3 = e.css;
        nint p4 = g.css;
        // The result is saved and returned only after both conversions, so the lists are filled
        // whether the call reports true or false.
        bool r=NativeDecodeMulti10(css, a1, a2, p3, p4);
        MatConverter.ToStringList(e,c);
        // e is disposed right after its contents are read into c, before g is converted into d.
        e.Dispose();
        MatConverter.ToMatList(g,d);
        g.Dispose();
        return r;
    }

    /// <summary>
    /// Same flow without the list of Mats, so only one temporary is needed.
    /// </summary>
    public bool DecodeMulti(Mat a, Mat b, System.Collections.Generic.List<string> c)
    {
        Mat d = null;
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        d = new Mat();
        nint a1 = a.css;
        nint a2 = b.css;
        nint p3 = d.css;
        bool r=NativeDecodeMulti11(css, a1, a2, p3);
        MatConverter.ToStringList(d,c);
        d.Dispose();
        return r;
    }

    /// <summary>
    /// This calls the native detectAndDecodeMulti entry point; the output string
    /// list comes second and the points Mat third.
    /// </summary>
    public bool DetectAndDecodeMulti(Mat a, System.Collections.Generic.List<string> b, Mat c, System.Collections.Generic.List<Mat> d)
    {
        // The temporary e fills the native string slot and g fills the trailing Mat-list slot,
        // while c is the caller's own Mat passed straight through.
        Mat e = null;
        Mat g = null;
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (c != null) c.throwIfDisposed();
        e = new Mat();
        g = new Mat();
        nint a1 = a.css;
        nint a2 = e.css;
        nint a3 = c.css;
        nint p4 = g.css;
        // Argument order follows the native entry: image, strings temporary, caller's Mat, then
        // Mat-list temporary.
        bool r=NativeDetectAndDecodeMulti10(css, a1, a2, a3, p4);
        MatConverter.ToStringList(e,b);
        e.Dispose();
        MatConverter.ToMatList(g,d);
        g.Dispose();
        return r;
    }

    /// <summary>
    /// Drops the trailing Mat-list output and its temporary; the string temporary is converted and
    /// disposed as in the four-argument form.
    /// </summary>
    public bool DetectAndDecodeMulti(Mat a, System.Collections.Generic.List<string> b, Mat c)
    {
        Mat d = null;
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        if (c != null) c.throwIfDisposed();
        d = new Mat();
        nint a1 = a.css;
        nint a2 = d.css;
        nint p3 = c.css;
        bool r=NativeDetectAndDecodeMulti11(css, a1, a2, p3);
        MatConverter.ToStringList(d,b);
        d.Dispose();
        return r;
    }

    /// <summary>
    /// Here c is the internal temporary for the strings, not a caller Mat.
    /// </summary>
    public bool DetectAndDecodeMulti(Mat a, System.Collections.Generic.List<string> b)
    {
        Mat c = null;
        this.throwIfDisposed();
        if (a != null) a.throwIfDisposed();
        c = new Mat();
        nint a1 = a.css;
        nint p2 = c.css;
        bool r=NativeDetectAndDecodeMulti12(css, a1, p2);
        MatConverter.ToStringList(c,b);
        c.Dispose();
        return r;
    }

    /// <summary>
    /// Every import binds to "__Internal", so the entry points must be linked into the running
    /// executable rather than loaded from a named library.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_QRCodeDetector_10")]
    private static extern nint NativeConstruct();

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_setEpsX_10")]
    private static extern void NativeSetEpsX(nint p0, double p1);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_setEpsY_10")]
    private static extern void NativeSetEpsY(nint p0, double p1);

    /// <summary>
    /// U1 marshals the native return as a single byte, where nonzero means true.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detect_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool NativeDetect(nint p0, nint p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_decode_10")]
    private static extern nint NativeDecode10(nint p0, nint p1, nint p2, nint p3);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_decode_11")]
    private static extern nint NativeDecode11(nint p0, nint p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_decodeCurved_10")]
    private static extern nint NativeDecodeCurved10(nint p0, nint p1, nint p2, nint p3);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_decodeCurved_11")]
    private static extern nint NativeDecodeCurved11(nint p0, nint p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecode_10")]
    private static extern nint NativeDetectAndDecode10(nint p0, nint p1, nint p2, nint p3);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecode_11")]
    private static extern nint NativeDetectAndDecode11(nint p0, nint p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecode_12")]
    private static extern nint NativeDetectAndDecode12(nint p0, nint p1);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecodeCurved_10")]
    private static extern nint NativeDetectAndDecodeCurved10(nint p0, nint p1, nint p2, nint p3);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecodeCurved_11")]
    private static extern nint NativeDetectAndDecodeCurved11(nint p0, nint p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecodeCurved_12")]
    private static extern nint NativeDetectAndDecodeCurved12(nint p0, nint p1);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectMulti_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool NativeDetectMulti(nint p0, nint p1, nint p2);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_decodeMulti_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool NativeDecodeMulti10(nint p0, nint p1, nint p2, nint p3, nint p4);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_decodeMulti_11")]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool NativeDecodeMulti11(nint p0, nint p1, nint p2, nint p3);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecodeMulti_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool NativeDetectAndDecodeMulti10(nint p0, nint p1, nint p2, nint p3, nint p4);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecodeMulti_11")]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool NativeDetectAndDecodeMulti11(nint p0, nint p1, nint p2, nint p3);

    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_detectAndDecodeMulti_12")]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool NativeDetectAndDecodeMulti12(nint p0, nint p1, nint p2);

    /// <summary>
    /// Called only from Dispose, after the css check.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "objdetect_QRCodeDetector_delete")]
    private static extern void NativeDelete(nint p0);
}
}
