/*
 * Holds rectangles in a single-column matrix of four-channel 32-bit integers and converts between
 * that matrix and rectangle arrays or lists. FromRects sizes the matrix through Reshape, packs
 * each rectangle as x, y, width, height into one flat int buffer and writes it with a single put
 * call. ToRects reads the same four-value layout back with one get call and rebuilds each
 * rectangle. The list methods only pass through the array methods.
 */
using System;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop
{
    public partial class RectMatrix : Mat
    {
        public RectMatrix() : base()
        {
        }
        public static RectMatrix FromHandle(IntPtr nativeRef)
        {
            // Wraps an existing native matrix address in this type instead of allocating a new
            // matrix.
            return new RectMatrix(nativeRef);
        }

        protected RectMatrix(IntPtr addr) : base(addr)
        {
        }
        public RectMatrix(params Rect[] a) : base()
        {
            FromRects(a);
        }

        /// <summary>
        /// Allocates matrix memory to keep "count" rectangles; makes the matrix 1-dimensional
        /// </summary>
        public void Reshape(int count)
        {
            // A zero or negative count leaves the matrix as it was rather than creating an empty
            // one.
            if ((count > 0))
            {
                create(count, 1, CvType.CV_32SC4);
            }
        }
        /// <summary>
        /// Sets collection of rectangles to this matrix
        /// </summary>
        public void FromRects(params Rect[] a)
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
            var buff_lConv_int = new int[(num * 4)];
            for (
            int i = 0;
            (i < num);
            i = (i + 1))
            {
                Rect r = a[i];
                // Rectangle i fills slots i*4 to i*4+3 in the order x, y, width, height, so a
                // second rectangle (i = 1) of 10, 20, 30, 40 occupies slots 4 to 7; the values are
                // ints already, so nothing is rounded.
                buff_lConv_int[(i * 4)] = r.x;
                buff_lConv_int[((i * 4)
                            + 1)] = r.y;
                buff_lConv_int[((i * 4)
                            + 2)] = r.width;
                buff_lConv_int[((i * 4)
                            + 3)] = r.height;
            }

            put(0, 0, buff_lConv_int);
        }

        /// <summary>
        /// Returns a collection of rectangles stored in matrix
        /// </summary>
        /// <returns>
        /// The array.
        /// </returns>
        public Rect[] ToRects()
        {
            // total() counts matrix elements, not single ints, so each element needs four buffer
            // slots.
            int num = (int)total();
            var a = new Rect[num];
            if ((num == 0))
            {
                return a;
            }

            var buff_lConv_int = new int[(num * 4)];
            get(0, 0, buff_lConv_int);
            for (
            int i = 0;
            (i < num);
            i = (i + 1))
            {
                a[i] = new Rect(buff_lConv_int[(i * 4)], buff_lConv_int[((i * 4)
                                + 1)], buff_lConv_int[((i * 4)
                                + 2)], buff_lConv_int[((i * 4)
                                + 3)]);
            }

            return a;
        }

        public void SetFromList(System.Collections.Generic.List<Rect> lr)
        {
            // A null list throws on ToArray, while an empty list reaches the early return in
            // FromRects and leaves the matrix unchanged.
            Rect[] rois = lr.ToArray();
            FromRects(rois);
        }

        public System.Collections.Generic.List<Rect> ToList()
        {
            Rect[] rois = ToRects();
            return new System.Collections.Generic.List<Rect>(rois);
        }

    }
}
