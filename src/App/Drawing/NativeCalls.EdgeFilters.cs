/*
 * Each method checks its Mat arguments with the shared disposed check, then passes their css
 * handles and its other arguments, in parameter order, to one delegate on NativeBindings.
 * Overloads of one name differ only in how many trailing arguments they take. Each overload calls
 * its own delegate rather than filling in values and forwarding to a longer overload. Point
 * arguments are split into x and y, and bool flags are sent as byte 1 or 0. No state is kept
 * between calls.
 */
using Interop;
using Point = PrivaNor.OpenCVForUnity.CoreModule.Point;
namespace App.Drawing;

/// <summary>
/// Thin wrappers that hand each Mat's native handle (css) and the plain values to one native
/// routine apiece. Every buffer parameter given is checked in declaration order before the native
/// call, so a disposed buffer is rejected before its handle is read.
/// </summary>
public partial class NativeCalls
{
    /// <summary>
    /// Three handles go to the native call, with the int placed between the second and third
    /// handles and the point last. Swapping Mat arguments still compiles, so the order here is the
    /// only thing fixing which buffer the native routine receives in each position.
    /// </summary>
    public static void Filter2D(Mat first, Mat second, int value, Mat third, Point point)
    {
        // The null test guards only the disposed check. A null first is not rejected here and
        // throws NullReferenceException once first.css is read for the native call.
        if (first != null)
        {
            // Checks run one Mat at a time in parameter order. If several Mats are disposed, the
            // check on the earliest parameter fails first, and no handle has been read yet.
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        // The point is passed as two separate values, x then y. For example, a point (-1, -1)
        // becomes the two trailing arguments -1 and -1.
        NativeBindings.usb.Invoke(first.css, second.css, value, third.css, point.x, point.y);
    }
    /// <summary>
    /// Same checks as the form with a point, but it calls a different delegate and sends no point
    /// values at all. No default point is chosen in this code.
    /// </summary>
    public static void Filter2D(Mat first, Mat second, int value, Mat third)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        NativeBindings.sqj.Invoke(first.css, second.css, value, third.css);
    }
    /// <summary>
    /// Four handles are sent, with value1 between the second and third handles. The point comes
    /// after the fourth handle, followed by scalar and then value2. value1 and value2 are both int,
    /// so passing them in the wrong order compiles silently.
    /// </summary>
    public static void SepFilter2D(Mat first, Mat second, int value1, Mat third, Mat fourth, Point point, double scalar, int value2)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        if (fourth != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(fourth);
        }
        // value2 is the final argument, after the double. Its position differs from value1's,
        // which sits among the handles.
        NativeBindings.tjk.Invoke(first.css, second.css, value1, third.css, fourth.css, point.x, point.y, scalar , value2);
    }
    /// <summary>
    /// The same as the eight-argument form without value2, sent to its own delegate.
    /// </summary>
    public static void SepFilter2D(Mat first, Mat second, int value, Mat third, Mat fourth, Point point, double scalar)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        if (fourth != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(fourth);
        }
        NativeBindings.vbp.Invoke(first.css, second.css, value, third.css, fourth.css, point.x, point.y , scalar);
    }
    /// <summary>
    /// Drops scalar as well, so the call ends with point.y.
    /// </summary>
    public static void SepFilter2D(Mat first, Mat second, int value, Mat third, Mat fourth, Point point)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        if (fourth != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(fourth);
        }
        NativeBindings.vjk.Invoke(first.css, second.css, value, third.css, fourth.css, point.x , point.y);
    }
    /// <summary>
    /// The shortest separable form takes no point, scalar or trailing int, and sends only the four
    /// handles and value.
    /// </summary>
    public static void SepFilter2D(Mat first, Mat second, int value, Mat third, Mat fourth)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        if (fourth != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(fourth);
        }
        NativeBindings.wkk.Invoke(first.css, second.css, value, third.css, fourth.css);
    }
    /// <summary>
    /// Only two Mats are checked, since the remaining inputs are plain values. The four leading
    /// ints go in order, then both doubles, then value5. Because value1 to value5 share a type, a
    /// transposed argument is not caught at compile time.
    /// </summary>
    public static void Sobel(Mat first, Mat second, int value1, int value2, int value3, int value4, double scalar1, double scalar2, int value5)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.uvk.Invoke(first.css, second.css, value1, value2, value3, value4, scalar1 , scalar2 , value5);
    }
    /// <summary>
    /// The same as the nine-argument form without value5, sent to its own delegate.
    /// </summary>
    public static void Sobel(Mat first, Mat second, int value1, int value2, int value3, int value4, double scalar1, double scalar2)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.til.Invoke(first.css, second.css, value1, value2, value3, value4, scalar1 , scalar2);
    }
    /// <summary>
    /// Keeps one double. It is passed in the slot that scalar1 takes in the longer forms.
    /// </summary>
    public static void Sobel(Mat first, Mat second, int value1, int value2, int value3, int value4, double scalar)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.rij.Invoke(first.css, second.css, value1, value2, value3, value4, scalar);
    }
    /// <summary>
    /// Sends only the two handles and the four ints.
    /// </summary>
    public static void Sobel(Mat first, Mat second, int value1, int value2, int value3, int value4)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.rgl.Invoke(first.css, second.css, value1, value2, value3, value4);
    }
    /// <summary>
    /// Sends only the two handles and three ints; value4 and every double are left out.
    /// </summary>
    public static void Sobel(Mat first, Mat second, int value1, int value2, int value3)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.pqi.Invoke(first.css, second.css, value1, value2, value3);
    }
    /// <summary>
    /// All three Mats are checked, and their handles are passed before any int.
    /// </summary>
    public static void SpatialGradient(Mat first, Mat second, Mat third, int value1, int value2)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        // value1 and value2 follow the third handle in that order.
        NativeBindings.rmt.Invoke(first.css, second.css, third.css, value1, value2);
    }
    /// <summary>
    /// The same as the five-argument form without value2.
    /// </summary>
    public static void SpatialGradient(Mat first, Mat second, Mat third, int value)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        NativeBindings.rgt.Invoke(first.css, second.css, third.css, value);
    }
    /// <summary>
    /// Sends only the three handles.
    /// </summary>
    public static void SpatialGradient(Mat first, Mat second, Mat third)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        NativeBindings.rkc.Invoke(first.css, second.css, third.css);
    }
    /// <summary>
    /// Two Mats, then three ints, two doubles and a final int. The doubles sit between value3 and
    /// value4.
    /// </summary>
    public static void Scharr(Mat first, Mat second, int value1, int value2, int value3, double scalar1, double scalar2, int value4)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.wfo.Invoke(first.css, second.css, value1, value2, value3, scalar1, scalar2 , value4);
    }
    /// <summary>
    /// Without value4, the call ends with the second double.
    /// </summary>
    public static void Scharr(Mat first, Mat second, int value1, int value2, int value3, double scalar1, double scalar2)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.ppm.Invoke(first.css, second.css, value1, value2, value3, scalar1 , scalar2);
    }
    /// <summary>
    /// The single double takes the position of scalar1 in the longer forms.
    /// </summary>
    public static void Scharr(Mat first, Mat second, int value1, int value2, int value3, double scalar)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.qcx.Invoke(first.css, second.css, value1, value2, value3, scalar);
    }
    /// <summary>
    /// Sends the two handles and three ints only.
    /// </summary>
    public static void Scharr(Mat first, Mat second, int value1, int value2, int value3)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.tjv.Invoke(first.css, second.css, value1, value2, value3);
    }
    /// <summary>
    /// Two ints precede the two doubles, and value3 is sent last.
    /// </summary>
    public static void Laplacian(Mat first, Mat second, int value1, int value2, double scalar1, double scalar2, int value3)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.qrb.Invoke(first.css, second.css, value1, value2, scalar1, scalar2 , value3);
    }
    /// <summary>
    /// The same as the seven-argument form without value3, sent to its own delegate.
    /// </summary>
    public static void Laplacian(Mat first, Mat second, int value1, int value2, double scalar1, double scalar2)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.vvn.Invoke(first.css, second.css, value1, value2, scalar1, scalar2);
    }
    /// <summary>
    /// One double after the two ints.
    /// </summary>
    public static void Laplacian(Mat first, Mat second, int value1, int value2, double scalar)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.qmw.Invoke(first.css, second.css, value1, value2, scalar);
    }
    /// <summary>
    /// Two ints only; no doubles are sent.
    /// </summary>
    public static void Laplacian(Mat first, Mat second, int value1, int value2)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.tpe.Invoke(first.css, second.css, value1, value2);
    }
    /// <summary>
    /// The shortest form sends a single int after the two handles.
    /// </summary>
    public static void Laplacian(Mat first, Mat second, int value)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.uxp.Invoke(first.css, second.css, value);
    }
    /// <summary>
    /// The doubles come before the int. The bool is turned into a byte before crossing to native
    /// code, so true is sent as 1 and false as 0.
    /// </summary>
    public static void Canny(Mat first, Mat second, double scalar1, double scalar2, int value, bool flag)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        // The conditional maps true to 1 and false to 0; no other byte value is ever produced.
        NativeBindings.uhf.Invoke(first.css, second.css, scalar1, scalar2, value, ((flag) ? ((byte) 1) : ((byte) 0)));
    }
    /// <summary>
    /// Without the flag, no byte is sent. This form calls its own delegate rather than passing a
    /// default flag.
    /// </summary>
    public static void Canny(Mat first, Mat second, double scalar1, double scalar2, int value)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.scu.Invoke(first.css, second.css, scalar1, scalar2, value);
    }
    /// <summary>
    /// Sends the two handles and both doubles, leaving out the int and the flag.
    /// </summary>
    public static void Canny(Mat first, Mat second, double scalar1, double scalar2)
    {
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        NativeBindings.sgx.Invoke(first.css, second.css, scalar1, scalar2);
    }
    /// <summary>
    /// The flag is converted to a byte in the same way as in the 6-argument Canny. The doubles
    /// follow all three buffer handles.
    /// </summary>
    public static void Canny(Mat first, Mat second, Mat third, double scalar1, double scalar2, bool flag)
    {
        // Unlike the other Canny forms, which check two Mats, this one checks a third Mat before
        // reading any handle.
        if (first != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(first);
        }
        if (second != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(second);
        }
        if (third != null)
        {
            SharedInstances.ThrowIfDisposed.Invoke(third);
        }
        NativeBindings.rqu.Invoke(first.css, second.css, third.css, scalar1, scalar2, ((flag) ? ((byte) 1) : ((byte) 0)));
    }
}
