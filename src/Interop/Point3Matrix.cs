/*
 * Holds three-dimensional points in a single-column matrix of three-channel 32-bit floats and
 * converts between that matrix and point arrays or lists. FromPoints sizes the matrix through
 * Reshape, narrows each double coordinate to float, packs them as x, y, z per point into one flat
 * buffer and writes it with a single put call. ToPoints reads the same layout back with one get
 * call and widens each float to double. A matrix can also come from a native address or from the
 * rows of another Mat, and the list methods only pass through the array methods.
 */
using System;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop
{
    public partial class Point3Matrix : Mat
    {
        public Point3Matrix() : base()
        {
        }
        /// <summary>
        /// Wraps an existing native matrix address in this type instead of allocating a new matrix.
        /// </summary>
        public static Point3Matrix FromHandle(IntPtr nativeRef)
        {
            return new Point3Matrix(nativeRef);
        }

        protected Point3Matrix(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// A new header over all rows of m; the data is shared, not copied.
        /// </summary>
        public Point3Matrix(Mat m) : base(m, new PrivaNor.OpenCVForUnity.CoreModule.Range(0, m.rows()))
        {
        }

        /// <summary>
        /// Same result as FromHandle, offered under a second name.
        /// </summary>
        public static Point3Matrix FromNativeAddr(IntPtr addr) => FromHandle(addr);
        public Point3Matrix(params Point3[] a) : base()
        {
            FromPoints(a);
        }
        /// <summary>
        /// Allocates matrix memory to keep "count" points; makes the matrix 1-dimensional
        /// </summary>
        public void Reshape(int count)
        {
            // A zero or negative count leaves the matrix as it was rather than creating an empty
            // one.
            if ((count > 0))
            {
                create(count, 1, CvType.CV_32FC3);
            }
        }

        /// <summary>
        /// Sets collection of points stored in this matrix
        /// </summary>
        public void FromPoints(params Point3[] a)
        {
            if (((a == null)
                || (a.Length == 0)))
            {
                // Null or empty input returns before Reshape, so the matrix keeps its previous
                // contents.
                return;
            }

            int num = a.Length;
            Reshape(num);
            var buff_lConv_float = new float[(num * 3)];
            for (
            int i = 0;
            (i < num);
            i = (i + 1))
            {
                Point3 pt = a[i];
                // Narrowing to float keeps only about seven significant digits, so a coordinate
                // such as 123456789.0 reads back changed; point i fills slots i*3 to i*3+2.
                buff_lConv_float[(i * 3)] = ((float)(pt.x));
                buff_lConv_float[((i * 3)
                            + 1)] = ((float)(pt.y));
                buff_lConv_float[((i * 3)
                            + 2)] = ((float)(pt.z));
            }

            put(0, 0, buff_lConv_float);
        }

        /// <summary>
        /// Saves a matrix into collection of points
        /// </summary>
        /// <returns>
        /// The array.
        /// </returns>
        public Point3[] ToPoints()
        {
            // total() counts matrix elements, not single floats, so each element needs three
            // buffer slots.
            int num = (int)total();
            var a = new Point3[num];
            if ((num == 0))
            {
                return a;
            }

            var buff_lConv_float = new float[(num * 3)];
            get(0, 0, buff_lConv_float);
            for (
            int i = 0;
            (i < num);
            i = (i + 1))
            {
                a[i] = new Point3(((double)(buff_lConv_float[(i * 3)])), ((double)(buff_lConv_float[((i * 3)
                                        + 1)])), ((double)(buff_lConv_float[((i * 3)
                                        + 2)])));
            }

            return a;
        }

        public void SetFromList(System.Collections.Generic.List<Point3> lp)
        {
            // A null list throws on ToArray, while an empty list reaches the early return in
            // FromPoints and leaves the matrix unchanged.
            Point3[] a = lp.ToArray();
            FromPoints(a);
        }

        public System.Collections.Generic.List<Point3> ToList()
        {
            Point3[] a = ToPoints();
            return new System.Collections.Generic.List<Point3>(a);
        }
    }
}
