/*
 * Converts managed lists (2D and 3D points, numbers, bytes, rectangles, key points, matches,
 * rotated rectangles, strings and native object handles) to and from single-column Mats. Each
 * Create method packs its values into a flat array and copies it into a new count×1 Mat with a
 * single put call. Each Read method does the reverse with a get call: it checks type and shape,
 * clears the output list, then rebuilds items from the flat array. Handle lists split each 64-bit
 * native pointer across two 32-bit channels. Strings are joined into one 1×N byte row.
 */
namespace MatConversion
{
/// <summary>
/// Stateless: every member is static and the only shared data are the constants below, so the
/// methods can be called in any order.
/// </summary>
public class MatConverter {
    /// <summary>
    /// Depth selectors for FillPointMat and FillPoint3Mat; the values match OpenCV's depth codes
    /// for 32-bit signed int, 32-bit float and 64-bit float.
    /// </summary>
    private const int DepthInt32 = 4;
    private const int DepthFloat32 = 5;
    private const int DepthFloat64 = 6;
    /// <summary>
    /// Channel count of a key-point Mat row: location x and y, size, angle, response, octave and
    /// class id.
    /// </summary>
    private const int KeyPointFields = 7;
    /// <summary>
    /// Channel count of a rotated-rectangle Mat row: center x and y, width, height and angle.
    /// </summary>
    private const int RotatedRectFields = 5;

    /// <summary>
    /// Produces a CV_32SC2 Mat, so coordinates are truncated to int. The name does not decide the
    /// element type; the depth passed below does.
    /// </summary>
    public static Interop.Mat CreatePointMatDirect (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> points) {
        return FillPointMat (points, DepthInt32);
    }

    /// <summary>
    /// Produces a CV_32FC2 Mat holding the coordinates as floats.
    /// </summary>
    public static Interop.Mat CreatePointMatFromBlob (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> points) {
        return FillPointMat (points, DepthFloat32);
    }

    /// <summary>
    /// Produces a CV_64FC2 Mat that keeps the coordinates as doubles.
    /// </summary>
    public static Interop.Mat CreatePointMatWithSeed (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> points) {
        return FillPointMat (points, DepthFloat64);
    }

    /// <summary>
    /// Builds a count×1 two-channel Mat whose element type follows typeDepth. Only DepthInt32,
    /// DepthFloat32 and DepthFloat64 are accepted.
    /// </summary>
    public static Interop.Mat FillPointMat (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> points, int typeDepth)
    {
        // A null or empty list gives an empty Mat rather than null, and it does so before
        // typeDepth is checked. An empty list with an unsupported depth therefore does not throw.
        int count = points != null ? points.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat;
        switch (typeDepth) {
        case DepthInt32: {
            mat = new Interop.Mat (count, 1, Interop.MatType.CV_32SC2);
            // Interleaved layout: x0, y0, x1, y1, ... so element i fills channels 0 and 1 of row
            // i. For three points the buffer has six entries.
            int[] buff = new int[count * 2];
            for (int i = 0; i < count; i++) {
                PrivaNor.OpenCVForUnity.CoreModule.Point p = points [i];
                // Casting to int truncates toward zero: a point (2.7, -3.9) is stored as (2, -3).
                buff [i * 2] = (int)p.x;
                buff [i * 2 + 1] = (int)p.y;
            }
            // One bulk copy starting at row 0, column 0 fills the whole column, because the buffer
            // length equals rows × channels.
            mat.put (0, 0, buff);
            break;
        }
        case DepthFloat32: {
            mat = new Interop.Mat (count, 1, Interop.MatType.CV_32FC2);
            float[] buff = new float[count * 2];
            for (int i = 0; i < count; i++) {
                PrivaNor.OpenCVForUnity.CoreModule.Point p = points [i];
                buff [i * 2] = (float)p.x;
                buff [i * 2 + 1] = (float)p.y;
            }
            mat.put (0, 0, buff);
            break;
        }
        case DepthFloat64: {
            mat = new Interop.Mat (count, 1, Interop.MatType.CV_64FC2);
            double[] buff = new double[count * 2];
            for (int i = 0; i < count; i++) {
                PrivaNor.OpenCVForUnity.CoreModule.Point p = points [i];
                buff [i * 2] = p.x;
                buff [i * 2 + 1] = p.y;
            }
            mat.put (0, 0, buff);
            break;
        }
        // Any other depth value, for example 3, is rejected with a MatException.
        default:
            throw new Interop.MatException ("Unsupported type depth");
        }
        return mat;
    }

    /// <summary>
    /// Three-channel counterpart of CreatePointMatDirect: CV_32SC3 with truncated coordinates.
    /// </summary>
    public static Interop.Mat CreatePoint3MatDirect (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> points) {
        return FillPoint3Mat (points, DepthInt32);
    }

    /// <summary>
    /// Produces a CV_32FC3 Mat of float coordinates.
    /// </summary>
    public static Interop.Mat CreatePoint3MatFromBlob (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> points) {
        return FillPoint3Mat (points, DepthFloat32);
    }

    /// <summary>
    /// Produces a CV_64FC3 Mat of double coordinates.
    /// </summary>
    public static Interop.Mat CreatePoint3MatWithSeed (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> points) {
        return FillPoint3Mat (points, DepthFloat64);
    }

    /// <summary>
    /// Same scheme as FillPointMat with three channels per row, x, y and z. The buffer holds count
    /// × 3 values.
    /// </summary>
    public static Interop.Mat FillPoint3Mat (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> points, int typeDepth)
    {
        int count = points != null ? points.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat;
        switch (typeDepth) {
        case DepthInt32: {
            mat = new Interop.Mat (count, 1, Interop.MatType.CV_32SC3);
            // Layout x0, y0, z0, x1, ...; point i starts at index 3i, so point 2 occupies indices
            // 6 to 8.
            int[] buff = new int[count * 3];
            for (int i = 0; i < count; i++) {
                PrivaNor.OpenCVForUnity.CoreModule.Point3 p = points [i];
                buff [i * 3] = (int)p.x;
                buff [i * 3 + 1] = (int)p.y;
                buff [i * 3 + 2] = (int)p.z;
            }
            mat.put (0, 0, buff);
            break;
        }
        case DepthFloat32: {
            mat = new Interop.Mat (count, 1, Interop.MatType.CV_32FC3);
            float[] buff = new float[count * 3];
            for (int i = 0; i < count; i++) {
                PrivaNor.OpenCVForUnity.CoreModule.Point3 p = points [i];
                buff [i * 3] = (float)p.x;
                buff [i * 3 + 1] = (float)p.y;
                buff [i * 3 + 2] = (float)p.z;
            }
            mat.put (0, 0, buff);
            break;
        }
        case DepthFloat64: {
            mat = new Interop.Mat (count, 1, Interop.MatType.CV_64FC3);
            double[] buff = new double[count * 3];
            for (int i = 0; i < count; i++) {
                PrivaNor.OpenCVForUnity.CoreModule.Point3 p = points [i];
                buff [i * 3] = p.x;
                buff [i * 3 + 1] = p.y;
                buff [i * 3 + 2] = p.z;
            }
            mat.put (0, 0, buff);
            break;
        }
        default:
            throw new Interop.MatException ("Unsupported type depth");
        }
        return mat;
    }

    /// <summary>
    /// Only checks that m is not disposed and delegates to ReadPointsFromMat; m is neither released
    /// nor disposed here.
    /// </summary>
    public static void DisposeMatIntoPoints (Interop.Mat m, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> buff)
    {
        if (m != null)
            SharedInstances.ThrowIfDisposed.Invoke (m);
        ReadPointsFromMat (m, buff);
    }

    /// <summary>
    /// Same behaviour as DisposeMatIntoPoints.
    /// </summary>
    public static void DisposeMatIntoPointsAlt (Interop.Mat m, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> buff)
    {
        if (m != null)
            SharedInstances.ThrowIfDisposed.Invoke (m);
        ReadPointsFromMat (m, buff);
    }

    /// <summary>
    /// Accepts any single-column Mat of type CV_32SC2, CV_32FC2 or CV_64FC2 and replaces the
    /// contents of buff with one Point per row.
    /// </summary>
    public static void ReadPointsFromMat (Interop.Mat m, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> buff)
    {
        if (m != null)
            SharedInstances.ThrowIfDisposed.Invoke (m);
        // The null check on buff comes before any Mat access, so a null list is reported even for
        // a valid Mat.
        if (buff == null)
            throw new Interop.MatException ("buff == null");

        // Each row holds one point, so the row count is the point count.
        int count = m.rows ();
        int type = m.type ();
        // A Mat with several columns is rejected even if its type matches, because the flat
        // indexing below assumes one element per row.
        if (m.cols () != 1)
            throw new Interop.MatException ("Mat should have a single column\n" + m);

        // buff is cleared only after the shape check passes. When the shape check throws, the
        // caller's list keeps its old contents.
        buff.Clear ();

        // The branch is picked from the Mat's actual element type, so a Mat from any of the three
        // Fill depths reads back here.
        if (type == Interop.MatType.CV_32SC2) {
            int[] arr = new int[count * 2];
            m.get (0, 0, arr);
            for (int i = 0; i < count; i++) {
                buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.Point (arr [i * 2], arr [i * 2 + 1]));
            }
        } else if (type == Interop.MatType.CV_32FC2) {
            float[] arr = new float[count * 2];
            m.get (0, 0, arr);
            for (int i = 0; i < count; i++) {
                buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.Point (arr [i * 2], arr [i * 2 + 1]));
            }
        } else if (type == Interop.MatType.CV_64FC2) {
            double[] arr = new double[count * 2];
            m.get (0, 0, arr);
            for (int i = 0; i < count; i++) {
                buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.Point (arr [i * 2], arr [i * 2 + 1]));
            }
        } else {
            // Any other type, including three-channel point Mats, throws. buff has already been
            // cleared at this point.
            throw new Interop.MatException ("Can't convert illegal Mat" + m);
        }
    }

    /// <summary>
    /// Checks for disposal and delegates to ReadPoint3sFromMat; nothing is released.
    /// </summary>
    public static void DisposeMatIntoPoint3s (Interop.Mat m, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> buff)
    {
        if (m != null)
            SharedInstances.ThrowIfDisposed.Invoke (m);
        ReadPoint3sFromMat (m, buff);
    }

    /// <summary>
    /// Same behaviour as DisposeMatIntoPoint3s.
    /// </summary>
    public static void DisposeMatIntoPoint3sAlt (Interop.Mat m, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> buff)
    {
        if (m != null)
            SharedInstances.ThrowIfDisposed.Invoke (m);
        ReadPoint3sFromMat (m, buff);
    }

    /// <summary>
    /// Same behaviour as DisposeMatIntoPoint3s.
    /// </summary>
    public static void DisposeMatIntoPoint3sAltTwo (Interop.Mat m, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> buff)
    {
        if (m != null)
            SharedInstances.ThrowIfDisposed.Invoke (m);
        ReadPoint3sFromMat (m, buff);
    }

    /// <summary>
    /// Three-channel reader: accepts a single-column CV_32SC3, CV_32FC3 or CV_64FC3 Mat and refills
    /// buff with one Point3 per row.
    /// </summary>
    public static void ReadPoint3sFromMat (Interop.Mat m, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point3> buff)
    {
        if (m != null)
            SharedInstances.ThrowIfDisposed.Invoke (m);
        if (buff == null)
            throw new Interop.MatException ("buff == null");

        int count = m.rows ();
        int type = m.type ();
        if (m.cols () != 1)
            throw new Interop.MatException ("Mat should have a single column\n" + m);

        buff.Clear ();

        // Row i maps to arr[3i], arr[3i+1] and arr[3i+2] as x, y and z.
        if (type == Interop.MatType.CV_32SC3) {
            int[] arr = new int[count * 3];
            m.get (0, 0, arr);
            for (int i = 0; i < count; i++) {
                buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.Point3 (arr [i * 3], arr [i * 3 + 1], arr [i * 3 + 2]));
            }
        } else if (type == Interop.MatType.CV_32FC3) {
            float[] arr = new float[count * 3];
            m.get (0, 0, arr);
            for (int i = 0; i < count; i++) {
                buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.Point3 (arr [i * 3], arr [i * 3 + 1], arr [i * 3 + 2]));
            }
        } else if (type == Interop.MatType.CV_64FC3) {
            double[] arr = new double[count * 3];
            m.get (0, 0, arr);
            for (int i = 0; i < count; i++) {
                buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.Point3 (arr [i * 3], arr [i * 3 + 1], arr [i * 3 + 2]));
            }
        } else {
            // Two-channel or other types throw after buff has been cleared.
            throw new Interop.MatException ("Can't convert illegal Mat" + m);
        }
    }

    /// <summary>
    /// Encodes the native pointer of every Mat in the list into a count×1 CV_32SC2 Mat.
    /// ReadMatHandles decodes it.
    /// </summary>
    public static Interop.Mat CreateMatFromMatHandles (System.Collections.Generic.List<Interop.Mat> mats)
    {
        int count = mats != null ? mats.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_32SC2);
        int[] buff = new int[count * 2];

        for (int i = 0; i < count; i++) {
            // Each 64-bit pointer is split into its high half (channel 0) and its low half
            // (channel 1). For example, 0x0000000100000002 becomes (1, 2).
            long addr = mats [i].nativeObj.ToInt64 ();
            buff [i * 2] = (int)(addr >> 32);
            // A low half of 0xFFFFFFFF is stored as the int -1; ReadMatHandles masks it back to
            // unsigned.
            buff [i * 2 + 1] = (int)(addr & 0xFFFFFFFFL);
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Rebuilds Mat objects from a handle Mat made by CreateMatHandles-style encoding, appending
    /// one new Mat per row after clearing mats.
    /// </summary>
    public static void ReadMatHandles (Interop.Mat mat, System.Collections.Generic.List<Interop.Mat> mats)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (mats == null)
            throw new Interop.MatException ("mats == null");

        int count = mat.rows ();
        // Only a single-column CV_32SC2 Mat is accepted, which is the layout that
        // CreateMatFromMatHandles and CreateMatFromHandleRecords write.
        if (Interop.MatType.CV_32SC2 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        mats.Clear ();
        int[] buff = new int[count * 2];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; i++) {
            // The mask keeps the sign extension of a negative low half from overwriting the high
            // bits. Without it, (1, -1) would decode as -1 instead of 0x1FFFFFFFF.
            long addr = ((long)buff [i * 2] << 32) | ((long)buff [i * 2 + 1] & 0xFFFFFFFFL);
            // Each Mat built here wraps the decoded pointer. The Wrap methods release these
            // temporary objects after use.
            mats.Add (new Interop.Mat (new System.IntPtr (addr)));
        }
    }

    /// <summary>
    /// Packs the floats into a count×1 CV_32FC1 Mat, one value per row.
    /// </summary>
    public static Interop.Mat CreateMatFromFloats (System.Collections.Generic.List<float> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_32FC1);
        float[] buff = new float[count];

        for (int i = 0; i < count; ++i) {
            buff [i] = a [i];
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Counterpart of CreateMatFromFloats: requires exactly a single-column CV_32FC1 Mat and
    /// replaces values with its contents in row order.
    /// </summary>
    public static void ReadFloatsFromMat (Interop.Mat mat, System.Collections.Generic.List<float> values)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (values == null)
            throw new Interop.MatException ("values == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_32FC1 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        values.Clear ();
        float[] buff = new float[count];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; ++i) {
            values.Add (buff [i]);
        }
    }

    /// <summary>
    /// Stores the bytes in an unsigned 8-bit (CV_8UC1) column. ReadBytesFromMat, not
    /// ReadBytesFromMatAlt, matches this type.
    /// </summary>
    public static Interop.Mat CreateMatFromBytes (System.Collections.Generic.List<byte> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_8UC1);
        byte[] buff = new byte[count];

        for (int i = 0; i < count; ++i) {
            buff [i] = a [i];
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Accepts only a single-column CV_8UC1 Mat. A CV_8SC1 Mat of the same bytes is rejected here
    /// and must be read with ReadBytesFromMatAlt.
    /// </summary>
    public static void ReadBytesFromMat (Interop.Mat mat, System.Collections.Generic.List<byte> values)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (values == null)
            throw new Interop.MatException ("values == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_8UC1 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        values.Clear ();
        byte[] buff = new byte[count];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; i++) {
            values.Add (buff [i]);
        }
    }

    /// <summary>
    /// Same packing as CreateMatFromBytes but tagged as signed 8-bit (CV_8SC1), the type that
    /// ReadBytesFromMatAlt and the string readers check.
    /// </summary>
    public static Interop.Mat CreateMatFromByteBuffer (System.Collections.Generic.List<byte> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_8SC1);
        byte[] buff = new byte[count];

        for (int i = 0; i < count; i++) {
            buff [i] = a [i];
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Packs the ints into a count×1 CV_32SC1 Mat.
    /// </summary>
    public static Interop.Mat CreateMatFromInts (System.Collections.Generic.List<int> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_32SC1);
        int[] buff = new int[count];

        for (int i = 0; i < count; i++) {
            buff [i] = a [i];
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Accepts only a single-column CV_32SC1 Mat and refills values in row order.
    /// </summary>
    public static void ReadIntsFromMat (Interop.Mat mat, System.Collections.Generic.List<int> values)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (values == null)
            throw new Interop.MatException ("values == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_32SC1 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        values.Clear ();
        int[] buff = new int[count];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; i++) {
            values.Add (buff [i]);
        }
    }

    /// <summary>
    /// Signed 8-bit counterpart of ReadBytesFromMat. ReadByteListsFromMats also uses it for each
    /// decoded element Mat.
    /// </summary>
    public static void ReadBytesFromMatAlt (Interop.Mat mat, System.Collections.Generic.List<byte> buff)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (buff == null)
            throw new Interop.MatException ("buff == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_8SC1 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        buff.Clear ();
        byte[] temp = new byte[count];
        mat.get (0, 0, temp);

        for (int i = 0; i < count; i++) {
            buff.Add (temp [i]);
        }
    }

    /// <summary>
    /// Stores each Rect as one row of a CV_32SC4 Mat.
    /// </summary>
    public static Interop.Mat CreateMatFromRects (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Rect> rects)
    {
        int count = rects != null ? rects.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_32SC4);
        int[] buff = new int[4 * count];

        for (int i = 0; i < count; i++) {
            PrivaNor.OpenCVForUnity.CoreModule.Rect r = rects [i];
            // Channel order is x, y, width, height, and ReadRectsFromMat passes them to the Rect
            // constructor in the same order.
            buff [4 * i + 0] = r.x;
            buff [4 * i + 1] = r.y;
            buff [4 * i + 2] = r.width;
            buff [4 * i + 3] = r.height;
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Requires a single-column CV_32SC4 Mat. Row i becomes Rect(temp[4i], temp[4i+1], temp[4i+2],
    /// temp[4i+3]).
    /// </summary>
    public static void ReadRectsFromMat (Interop.Mat mat, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Rect> buff)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (buff == null)
            throw new Interop.MatException ("buff == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_32SC4 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        buff.Clear ();
        int[] temp = new int[4 * count];
        mat.get (0, 0, temp);

        for (int i = 0; i < count; i++) {
            buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.Rect (temp [4 * i + 0], temp [4 * i + 1], temp [4 * i + 2],
                temp [4 * i + 3]));
        }
    }

    /// <summary>
    /// Stores each KeyPoint as one row of a seven-channel 64-bit float Mat.
    /// </summary>
    public static Interop.Mat CreateMatFromRecords (System.Collections.Generic.List<Interop.KeyPoint> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        // The element type is built from KeyPointFields, so adding a field means changing that
        // constant and both index lists together.
        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_64FC (KeyPointFields));
        double[] buff = new double[count * KeyPointFields];

        for (int i = 0; i < count; i++) {
            Interop.KeyPoint p = a [i];
            buff [KeyPointFields * i + 0] = p.Location.x;
            buff [KeyPointFields * i + 1] = p.Location.y;
            buff [KeyPointFields * i + 2] = p.Size;
            buff [KeyPointFields * i + 3] = p.Angle;
            buff [KeyPointFields * i + 4] = p.Response;
            // Octave and class id are ints stored as doubles. Doubles hold every int exactly, so
            // they read back unchanged.
            buff [KeyPointFields * i + 5] = p.Octave;
            buff [KeyPointFields * i + 6] = p.ClassId;
        }
        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Requires a single-column Mat whose type is the seven-channel double type that
    /// CreateMatFromRecords produces.
    /// </summary>
    public static void ReadRecordsFromMat (Interop.Mat mat, System.Collections.Generic.List<Interop.KeyPoint> buff)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (buff == null)
            throw new Interop.MatException ("buff == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_64FC (KeyPointFields) != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        buff.Clear ();
        double[] temp = new double[KeyPointFields * count];
        mat.get (0, 0, temp);

        for (int i = 0; i < count; ++i) {
            // Float fields are cast back from double. Values that started as floats are restored
            // exactly, but octave and class id are truncated with (int), so 2.9 would become 2.
            buff.Add (new Interop.KeyPoint ((float)temp [KeyPointFields * i + 0], (float)temp [KeyPointFields * i + 1], (float)temp [KeyPointFields * i + 2],
                (float)temp [KeyPointFields * i + 3], (float)temp [KeyPointFields * i + 4], (int)temp [KeyPointFields * i + 5], (int)temp [KeyPointFields * i + 6]));
        }
    }

    /// <summary>
    /// Appends every element of a to the caller's list b, then encodes all of b. Handles already in
    /// b are encoded too, and b stays longer after the call.
    /// </summary>
    public static Interop.Mat AppendMatsFromWrapperC (System.Collections.Generic.List<Interop.PointBuffer> a, System.Collections.Generic.List<Interop.Mat> b)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        // AddRange into a List of Mat compiles only because each element of a converts to Mat, so
        // its native pointer is the one that gets encoded.
        b.AddRange (a);
        return CreateMatFromMatHandles (b);
    }

    /// <summary>
    /// Decodes a handle Mat and appends one PointBuffer per handle to b without clearing b first.
    /// </summary>
    public static void WrapMatsIntoWrapperC (Interop.Mat a, System.Collections.Generic.List<Interop.PointBuffer> b)
    {
        if (a != null)
            SharedInstances.ThrowIfDisposed.Invoke (a);
        if (b == null)
            throw new Interop.MatException ("buff == null");
        // The null check on a comes after the check on b, so when both are null the error names
        // the list.
        if (a == null)
            throw new Interop.MatException ("mat == null");

        // The row count is only an initial capacity; ReadMatHandles clears and fills the list
        // itself.
        System.Collections.Generic.List<Interop.Mat> temp = new System.Collections.Generic.List<Interop.Mat> (a.rows ());
        ReadMatHandles (a, temp);
        foreach (Interop.Mat item in temp) {
            // The wrapper is built while item is still valid, and item is released only
            // afterwards. Swapping these two lines would hand a released Mat to the constructor.
            b.Add (new Interop.PointBuffer (item));
            item.release ();
        }
        temp.Clear ();
    }

    /// <summary>
    /// Same as WrapMatsIntoWrapperC, but appends PointMatrix wrappers.
    /// </summary>
    public static void WrapMatsIntoWrapperD (Interop.Mat a, System.Collections.Generic.List<Interop.PointMatrix> b)
    {
        if (a != null)
            SharedInstances.ThrowIfDisposed.Invoke (a);
        if (b == null)
            throw new Interop.MatException ("buff == null");
        if (a == null)
            throw new Interop.MatException ("mat == null");

        System.Collections.Generic.List<Interop.Mat> temp = new System.Collections.Generic.List<Interop.Mat> (a.rows ());
        ReadMatHandles (a, temp);
        foreach (Interop.Mat item in temp) {
            b.Add (new Interop.PointMatrix (item));
            item.release ();
        }
        temp.Clear ();
    }

    /// <summary>
    /// Appends a to b and encodes all of b, as in AppendMatsFromWrapperC.
    /// </summary>
    public static Interop.Mat AppendMatsFromWrapperD (System.Collections.Generic.List<Interop.PointMatrix> a, System.Collections.Generic.List<Interop.Mat> b)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        b.AddRange (a);
        return CreateMatFromMatHandles (b);
    }

    /// <summary>
    /// Decodes a handle Mat and appends one Point3Matrix per handle to b.
    /// </summary>
    public static void WrapMatsIntoWrapperF (Interop.Mat a, System.Collections.Generic.List<Interop.Point3Matrix> b)
    {
        if (a != null)
            SharedInstances.ThrowIfDisposed.Invoke (a);
        if (b == null)
            throw new Interop.MatException ("buff == null");
        if (a == null)
            throw new Interop.MatException ("mat == null");

        System.Collections.Generic.List<Interop.Mat> temp = new System.Collections.Generic.List<Interop.Mat> (a.rows ());
        ReadMatHandles (a, temp);
        foreach (Interop.Mat item in temp) {
            b.Add (new Interop.Point3Matrix (item));
            item.release ();
        }
        temp.Clear ();
    }

    /// <summary>
    /// Appends a to b and encodes all of b; prior entries of b are included.
    /// </summary>
    public static Interop.Mat AppendMatsFromWrapperF (System.Collections.Generic.List<Interop.Point3Matrix> a, System.Collections.Generic.List<Interop.Mat> b)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        b.AddRange (a);
        return CreateMatFromMatHandles (b);
    }

    /// <summary>
    /// Appends the VertexBuffer2 elements to b and encodes all of b.
    /// </summary>
    public static Interop.Mat AppendMatsFromWrapperB (System.Collections.Generic.List<Interop.VertexBuffer2> a, System.Collections.Generic.List<Interop.Mat> b)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        b.AddRange (a);
        return CreateMatFromMatHandles (b);
    }

    /// <summary>
    /// Decodes a handle Mat and appends one VertexBuffer2 per handle to b.
    /// </summary>
    public static void WrapMatsIntoWrapperB (Interop.Mat a, System.Collections.Generic.List<Interop.VertexBuffer2> b)
    {
        if (a != null)
            SharedInstances.ThrowIfDisposed.Invoke (a);
        if (b == null)
            throw new Interop.MatException ("buff == null");
        if (a == null)
            throw new Interop.MatException ("mat == null");

        System.Collections.Generic.List<Interop.Mat> temp = new System.Collections.Generic.List<Interop.Mat> (a.rows ());
        ReadMatHandles (a, temp);
        foreach (Interop.Mat item in temp) {
            b.Add (new Interop.VertexBuffer2 (item));
            item.release ();
        }
        temp.Clear ();
    }

    /// <summary>
    /// Packs the doubles into a count×1 CV_64FC1 Mat.
    /// </summary>
    public static Interop.Mat CreateMatFromDoubles (System.Collections.Generic.List<double> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_64FC1);
        double[] buff = new double[count];

        for (int i = 0; i < count; i++) {
            buff [i] = a [i];
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Accepts only a single-column CV_64FC1 Mat and refills values in row order.
    /// </summary>
    public static void ReadDoublesFromMat (Interop.Mat mat, System.Collections.Generic.List<double> values)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (values == null)
            throw new Interop.MatException ("values == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_64FC1 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        values.Clear ();
        double[] buff = new double[count];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; i++) {
            values.Add (buff [i]);
        }
    }

    /// <summary>
    /// Stores each FeatureMatch as one row of a CV_64FC4 Mat: query index, train index, image
    /// index, distance.
    /// </summary>
    public static Interop.Mat CreateMatFromDetections (System.Collections.Generic.List<Interop.FeatureMatch> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_64FC4);
        double[] buff = new double[count * 4];

        for (int i = 0; i < count; i++) {
            Interop.FeatureMatch m = a [i];
            buff [4 * i + 0] = m.QueryIndex;
            buff [4 * i + 1] = m.TrainIndex;
            buff [4 * i + 2] = m.ImageIndex;
            buff [4 * i + 3] = m.Distance;
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Requires a single-column CV_64FC4 Mat. The three indices are cast back to int and the
    /// distance to float.
    /// </summary>
    public static void ReadDetectionsFromMat (Interop.Mat mat, System.Collections.Generic.List<Interop.FeatureMatch> buff)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (buff == null)
            throw new Interop.MatException ("buff == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_64FC4 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        buff.Clear ();
        double[] temp = new double[4 * count];
        mat.get (0, 0, temp);

        for (int i = 0; i < count; i++) {
            // The index casts truncate, and the indices were written from ints, so they return
            // unchanged.
            buff.Add (new Interop.FeatureMatch ((int)temp [4 * i + 0], (int)temp [4 * i + 1], (int)temp [4 * i + 2], (float)temp [4 * i + 3]));
        }
    }

    /// <summary>
    /// Appends the VertexBuffer elements to b and encodes all of b.
    /// </summary>
    public static Interop.Mat AppendMatsFromWrapperU (System.Collections.Generic.List<Interop.VertexBuffer> a, System.Collections.Generic.List<Interop.Mat> b)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        b.AddRange (a);
        return CreateMatFromMatHandles (b);
    }

    /// <summary>
    /// Unlike the other Wrap methods, this one clears b first, so b ends up holding exactly one
    /// VertexBuffer per row of a.
    /// </summary>
    public static void WrapMatsIntoWrapperU (Interop.Mat a, System.Collections.Generic.List<Interop.VertexBuffer> b)
    {
        if (a != null)
            SharedInstances.ThrowIfDisposed.Invoke (a);
        if (b == null)
            throw new Interop.MatException ("buff == null");
        if (a == null)
            throw new Interop.MatException ("mat == null");

        System.Collections.Generic.List<Interop.Mat> temp = new System.Collections.Generic.List<Interop.Mat> (a.rows ());
        ReadMatHandles (a, temp);
        // Clearing after ReadMatHandles means that if a has the wrong type, the exception leaves b
        // untouched.
        b.Clear ();
        foreach (Interop.Mat item in temp) {
            b.Add (new Interop.VertexBuffer (item));
            item.release ();
        }
        temp.Clear ();
    }

    /// <summary>
    /// Appends the ByteBuffer2 elements to b and encodes all of b. ReadByteListsFromMats decodes
    /// the result.
    /// </summary>
    public static Interop.Mat AppendMatsFromWrapperT (System.Collections.Generic.List<Interop.ByteBuffer2> a, System.Collections.Generic.List<Interop.Mat> b)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        b.AddRange (a);
        return CreateMatFromMatHandles (b);
    }

    /// <summary>
    /// Decodes a handle Mat whose elements are CV_8SC1 byte columns. It appends one new byte list
    /// per element to b without clearing b.
    /// </summary>
    public static void ReadByteListsFromMats (Interop.Mat a, System.Collections.Generic.List<System.Collections.Generic.List<byte>> b)
    {
        if (a != null)
            SharedInstances.ThrowIfDisposed.Invoke (a);
        if (b == null)
            throw new Interop.MatException ("buff == null");
        if (a == null)
            throw new Interop.MatException ("mat == null");

        System.Collections.Generic.List<Interop.Mat> temp = new System.Collections.Generic.List<Interop.Mat> (a.rows ());
        ReadMatHandles (a, temp);
        foreach (Interop.Mat item in temp) {
            System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte> ();
            // Each element Mat must itself pass ReadBytesFromMatAlt's type check. If one fails,
            // the lists added for earlier elements stay in b.
            ReadBytesFromMatAlt (item, bytes);
            b.Add (bytes);
            item.release ();
        }
        temp.Clear ();
    }

    /// <summary>
    /// Stores each RotatedRect as one row of a five-channel 32-bit float Mat. Values are narrowed
    /// from double to float, so 0.1 is stored as the nearest float.
    /// </summary>
    public static Interop.Mat CreateMatFromRotatedRects (System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.RotatedRect> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_32FC (RotatedRectFields));
        float[] buff = new float[RotatedRectFields * count];

        for (int i = 0; i < count; i++) {
            PrivaNor.OpenCVForUnity.CoreModule.RotatedRect p = a [i];
            // Indexing uses a literal 5 while the buffer size uses RotatedRectFields, so the two
            // must stay equal.
            buff [5 * i + 0] = (float)p.center.x;
            buff [5 * i + 1] = (float)p.center.y;
            buff [5 * i + 2] = (float)p.size.width;
            buff [5 * i + 3] = (float)p.size.height;
            buff [5 * i + 4] = (float)p.angle;
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Requires a single-column five-channel float Mat. Each row becomes center (x, y), size
    /// (width, height) and angle.
    /// </summary>
    public static void ReadRotatedRectsFromMat (Interop.Mat mat, System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.RotatedRect> buff)
    {
        if (buff == null)
            throw new Interop.MatException ("buff == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_32FC (RotatedRectFields) != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        buff.Clear ();
        float[] temp = new float[RotatedRectFields * count];
        mat.get (0, 0, temp);

        for (int i = 0; i < count; ++i) {
            // Float channels widen back to double exactly, but any precision lost when the Mat was
            // created is not recovered.
            buff.Add (new PrivaNor.OpenCVForUnity.CoreModule.RotatedRect (new PrivaNor.OpenCVForUnity.CoreModule.Point (temp [5 * i + 0], temp [5 * i + 1]),
                new PrivaNor.OpenCVForUnity.CoreModule.Size (temp [5 * i + 2], temp [5 * i + 3]),
                temp [5 * i + 4]
            ));
        }
    }

    /// <summary>
    /// Joins the strings with ResourceConstants.TextSetting085 between neighbours and stores the
    /// UTF-8 bytes as a single 1×N CV_8SC1 row.
    /// </summary>
    public static Interop.Mat CreateMatFromStrings (System.Collections.Generic.List<string> paths)
    {
        int count = paths != null ? paths.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        System.Text.StringBuilder sb = new System.Text.StringBuilder ();

        for (int i = 0; i < count; i++) {
            // The separator goes only between items, so three strings give two separators.
            if (i > 0)
                sb.Append (ResourceConstants.TextSetting085);
            sb.Append (paths [i]);
        }

        // UTF-8 can take several bytes per character, so the column count is a byte count, not a
        // character count.
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes (sb.ToString ());
        Interop.Mat retVal = new Interop.Mat (1, bytes.Length, Interop.MatType.CV_8SC1);
        retVal.put (0, 0, bytes);

        return retVal;
    }

    /// <summary>
    /// Reads a 1×N CV_8SC1 row back as UTF-8 text and splits it into strings, replacing the
    /// contents of paths.
    /// </summary>
    public static void ReadStringsFromMat (Interop.Mat mat, System.Collections.Generic.List<string> paths)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (paths == null)
            throw new Interop.MatException ("paths == null");

        // Strings are laid out along one row, so the column count is the byte length.
        int count = mat.cols ();
        if (Interop.MatType.CV_8SC1 != mat.type () || mat.rows () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        paths.Clear ();

        // A row with no bytes leaves paths empty instead of adding one empty string.
        if (count <= 0)
            return;

        byte[] buff = new byte[count];
        mat.get (0, 0, buff);
        // The split character comes from a computed constant. StringSplitOptions.None keeps empty
        // pieces, so two adjacent separators yield an empty string between them.
        paths.AddRange (System.Text.Encoding.UTF8.GetString (buff).Split ((char)(-774025939 * ResourceConstants.IntSetting049), System.StringSplitOptions.None));
    }

    /// <summary>
    /// Same encoding as CreateMatFromStrings.
    /// </summary>
    public static Interop.Mat CreateMatFromJoinedStrings (System.Collections.Generic.List<string> paths)
    {
        int count = paths != null ? paths.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        System.Text.StringBuilder sb = new System.Text.StringBuilder ();

        for (int i = 0; i < count; i++) {
            if (i > 0)
                sb.Append (ResourceConstants.TextSetting085);
            sb.Append (paths [i]);
        }

        byte[] bytes = System.Text.Encoding.UTF8.GetBytes (sb.ToString ());
        Interop.Mat retVal = new Interop.Mat (1, bytes.Length, Interop.MatType.CV_8SC1);
        retVal.put (0, 0, bytes);

        return retVal;
    }

    /// <summary>
    /// Same decoding as ReadStringsFromMat: single-row CV_8SC1 required, paths cleared, text split
    /// on the computed character.
    /// </summary>
    public static void ReadJoinedStringsFromMat (Interop.Mat mat, System.Collections.Generic.List<string> paths)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (paths == null)
            throw new Interop.MatException ("paths == null");

        int count = mat.cols ();
        if (Interop.MatType.CV_8SC1 != mat.type () || mat.rows () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        paths.Clear ();

        if (count <= 0)
            return;

        byte[] buff = new byte[count];
        mat.get (0, 0, buff);
        paths.AddRange (System.Text.Encoding.UTF8.GetString (buff).Split ((char)(-774025939 * ResourceConstants.IntSetting049), System.StringSplitOptions.None));
    }

    /// <summary>
    /// Encodes the native pointers of the IntVector list with the same high/low split as
    /// CreateMatFromMatHandles.
    /// </summary>
    public static Interop.Mat CreateMatFromHandleRecords (System.Collections.Generic.List<Interop.IntVector> a)
    {
        int count = a != null ? a.Count : 0;
        if (count <= 0)
            return new Interop.Mat ();

        Interop.Mat mat = new Interop.Mat (count, 1, Interop.MatType.CV_32SC2);
        int[] buff = new int[count * 2];

        for (int i = 0; i < count; i++) {
            // For example, pointer 0x00000002FFFFFFFF is stored as (2, -1).
            long addr = a [i].nativeObj.ToInt64 ();
            buff [i * 2] = (int)(addr >> 32);
            buff [i * 2 + 1] = (int)(addr & 0xFFFFFFFFL);
        }

        mat.put (0, 0, buff);
        return mat;
    }

    /// <summary>
    /// Decodes a single-column CV_32SC2 handle Mat into Layer wrappers, clearing layers first. The
    /// wrappers are not released here.
    /// </summary>
    public static void ReadNativeHandlesFromMat (Interop.Mat mat, System.Collections.Generic.List<Dnn.Layer> layers)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (layers == null)
            throw new Interop.MatException ("layers == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_32SC2 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        layers.Clear ();
        int[] buff = new int[count * 2];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; i++) {
            // The same mask as in ReadMatHandles restores low halves that were stored as negative
            // ints.
            long addr = ((long)buff [i * 2] << 32) | ((long)buff [i * 2 + 1] & 0xFFFFFFFFL);
            layers.Add (new Dnn.Layer (new System.IntPtr (addr)));
        }
    }

    /// <summary>
    /// Same checks and result as ReadIntsFromMat: a single-column CV_32SC1 Mat is copied into
    /// values in row order.
    /// </summary>
    public static void ReadIntsFromMatAltOne (Interop.Mat mat, System.Collections.Generic.List<int> values)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (values == null)
            throw new Interop.MatException ("values == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_32SC1 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        values.Clear ();
        int[] buff = new int[count];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; i++) {
            values.Add (buff [i]);
        }
    }

    /// <summary>
    /// Same checks and result as ReadIntsFromMat.
    /// </summary>
    public static void ReadIntsFromMatAltTwo (Interop.Mat mat, System.Collections.Generic.List<int> values)
    {
        if (mat != null)
            SharedInstances.ThrowIfDisposed.Invoke (mat);
        if (values == null)
            throw new Interop.MatException ("values == null");

        int count = mat.rows ();
        if (Interop.MatType.CV_32SC1 != mat.type () || mat.cols () != 1)
            throw new Interop.MatException ("Can't convert illegal Mat" + mat);

        values.Clear ();
        int[] buff = new int[count];
        mat.get (0, 0, buff);

        for (int i = 0; i < count; i++) {
            values.Add (buff [i]);
        }
    }
}
}
