/*
 * Exposes two static wrappers over native rectangle grouping. Each checks its non-null RectMatrix
 * and IntVector arguments for disposal, then passes their pointers along with the plain numbers.
 * The overload that also takes double d uses entry point _10, and the other uses _11.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Objdetect
{
public class RectangleGrouping
{
    /// <summary>
    /// Returns nothing, so any grouping result reaches the caller only through the objects behind a
    /// and b.
    /// </summary>
    public static void GroupRectangles(RectMatrix a, IntVector b, int c, double d){
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        NativeGroupRectanglesWithEps(a1, a2, c, d);
    }

    public static void GroupRectanglesOut(RectMatrix a, IntVector b, int c){
        if (a != null) a.throwIfDisposed();
        if (b != null) b.throwIfDisposed();
        nint a1 = a.css;
        nint a2 = b.css;
        NativeGroupRectangles(a1, a2, c);
    }

    [DllImport("__Internal", EntryPoint = "objdetect_Objdetect_groupRectangles_10")]
    private static extern void NativeGroupRectanglesWithEps(nint p0, nint p1, int p2, double p3);

    [DllImport("__Internal", EntryPoint = "objdetect_Objdetect_groupRectangles_11")]
    private static extern void NativeGroupRectangles(nint p0, nint p1, int p2);
}
}
