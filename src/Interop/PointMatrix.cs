/*
 * Holds two-dimensional points in a single-column matrix of two-channel 32-bit floats and converts
 * between that matrix and point arrays or lists. FromPoints sizes the matrix through Reshape,
 * narrows each coordinate to float, packs them as x, y pairs into one flat buffer and writes it
 * with a single put call. ToPoints reads the pairs back with one get call and widens them to
 * double. The list methods only pass through the array methods.
 */
using System;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop
{
    public partial class PointMatrix : Mat
    {
        public PointMatrix() : base()
        {
        }
        public static PointMatrix FromHandle(IntPtr nativeRef)
        {
            // Wraps an existing native matrix address in this type instead of allocating a new
            // matrix.
            return new PointMatrix(nativeRef);
        }

        protected PointMatrix(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// A new header over all rows of m; the data is shared, not copied.
        /// </summary>
        public PointMatrix(Mat m) : base(m, new PrivaNor.OpenCVForUnity.CoreModule.Range(0, m.rows()))
        {
        }
        public PointMatrix(params Point[] a) : base()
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
                create(count, 1, CvType.CV_32FC2);
            }
        }
        /// <summary>
        /// Sets collection of points stored in this matrix
        /// </summary>
        public void FromPoints(params Point[] a)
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
            var buff_lConv_float = new float[(num * 2)];
            for (
            int i = 0;
            (i < num);
            i = (i + 1))
            {
                Point pt = a[i];
                // Point i fills slots i*2 and i*2+1, so the fifth point (i = 4) lands in slots 8
                // and 9; each double is narrowed to float on the way.
                buff_lConv_float[(i * 2)] = ((float)(pt.x));
                buff_lConv_float[((i * 2)
                            + 1)] = ((float)(pt.y));
            }

            put(0, 0, buff_lConv_float);
        }

        /// <summary>
        /// Saves a matrix into collection of points
        /// </summary>
        public Point[] ToPoints()
        {
            // total() counts matrix elements, not single floats, so each element needs two buffer
            // slots.
            int num = (int)total();
            var a = new Point[num];
            if ((num == 0))
            {
                return a;
            }

            var buff_lConv_float = new float[(num * 2)];
            get(0, 0, buff_lConv_float);
            for (
            int i = 0;
            (i < num);
            i = (i + 1))
            {
                a[i] = new Point(((double)(buff_lConv_float[(i * 2)])), ((double)(buff_lConv_float[((i * 2)
                                        + 1)])));
            }

            return a;
        }

        public void SetFromList(System.Collections.Generic.List<Point> lp)
        {
            // A null list throws on ToArray, while an empty list reaches the early return in
            // FromPoints and leaves the matrix unchanged.
            Point[] a = lp.ToArray();
            FromPoints(a);
        }

        public System.Collections.Generic.List<Point> ToList()
        {
            Point[] a = ToPoints();
            return new System.Collections.Generic.List<Point>(a);
        }
    }
}
