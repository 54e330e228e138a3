/*
 * Wraps native matrices as typed single-column vectors and moves managed arrays into and out of
 * them through the SharedInstances delegates. Every class follows the same order: Assign sizes the
 * matrix with Fill (elements as rows, one column, a type from usw whose second argument is the
 * number of values per element), then writes the whole flat array starting at row 0, column 0.
 * ToArray reads the element count, allocates count times values-per-element, and copies the data
 * back, returning an empty array when the count is zero. Load and ToList only convert between
 * lists and these arrays, and FromHandle wraps an existing native address.
 */
using System;

namespace Interop
{
    public partial class FloatVector : Mat
    {
        public FloatVector()
        {
        }

        /// <summary>
        /// Wraps an address that already refers to a native matrix through the protected
        /// constructor; nothing is filled or assigned here.
        /// </summary>
        public static FloatVector FromHandle(nint addr)
        {
            return new FloatVector(addr);
        }

        protected FloatVector(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// The params constructors in this file hand their arguments to Assign, so calling one with
        /// no values leaves the matrix unsized by Fill.
        /// </summary>
        public FloatVector(params float[] a)
        {
            Assign(a);
        }

        /// <summary>
        /// Fill does nothing for a zero or negative count, so no sizing call is made.
        /// </summary>
        public void Fill(int elemNumber)
        {
            if (elemNumber > 0)
            {
                // The second argument, 6, matches the six floats each element takes in Assign and
                // ToArray.
                int type = SharedInstances.usw.Invoke(SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 80, 72, 610544984), 6);
                SharedInstances.stw.Invoke(this, elemNumber, 1, type);
            }
        }

        public void Assign(params float[] a)
        {
            if (a == null || a.Length == 0)
            {
                return;
            }
            // Six floats make one element, and integer division drops any remainder: 12 floats
            // give 2 elements, 13 also give 2, and fewer than 6 give 0, in which case Fill makes
            // no call.
            int num = a.Length / 6;
            Fill(num);
            // Runs only after Fill, and the whole array a is passed, starting at row 0, column 0.
            SharedInstances.wcu.Invoke(this, 0, 0, a);
        }

        public float[] ToArray()
        {
            // vtu gets the same 6 values per element and the same type value that Fill passes to
            // usw; a negative result is thrown as a MatException whose message ends with this
            // matrix's ToString().
            int num = SharedInstances.vtu.Invoke(this, 6, SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 84, 72, 610544984));
            if (num < 0)
            {
                throw new MatException(SharedInstances.uzw.Invoke(ErrorMessages.Blob1, 88, 40, 13, -1467053422) + ToString());
            }
            // With num equal to 2, this allocates 12 floats, the same layout that Assign wrote.
            float[] a = new float[num * 6];
            if (num == 0)
            {
                return a;
            }
            SharedInstances.uva.Invoke(this, 0, 0, a);
            return a;
        }

        public void Load(System.Collections.Generic.List<float> lb)
        {
            // A null or empty list is ignored, and the matrix is left as it was.
            if (lb != null)
            {
                if (lb.Count > 0)
                {
                    // Assign receives a separate array holding the same values as the list.
                    float[] array = lb.ToArray();
                    float[] array2 = new float[array.Length];
                    for (int i = 0; i < array.Length; i++)
                    {
                        array2[i] = array[i];
                    }
                    Assign(array2);
                }
            }
        }

        public System.Collections.Generic.List<float> ToList()
        {
            // The returned list is built from a fresh copy of the values read by ToArray.
            float[] array = ToArray();
            float[] array2 = new float[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                array2[i] = array[i];
            }
            return new System.Collections.Generic.List<float>(array2);
        }
    }

    public partial class IntVector : Mat
    {
        public IntVector()
        {
        }

        public static IntVector FromHandle(nint addr)
        {
            return new IntVector(addr);
        }

        protected IntVector(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// Same as FromHandle under another name.
        /// </summary>
        public static IntVector FromNativeAddr(nint addr) => FromHandle(addr);

        public IntVector(params int[] a)
        {
            Assign(a);
        }

        public void Fill(int elemNumber)
        {
            if (elemNumber > 0)
            {
                // One int per element: usw is given 1, which matches the divisor in Assign and the
                // first argument to vtu in ToArray.
                SharedInstances.stw.Invoke(this, elemNumber, 1, SharedInstances.usw.Invoke(4, 1));
            }
        }

        public void Assign(params int[] a)
        {
            if (a == null || a.Length == 0)
            {
                return;
            }
            int num = a.Length / 1;
            Fill(num);
            SharedInstances.qkb.Invoke(this, 0, 0, a);
        }

        public int[] ToArray()
        {
            // The arguments 1 and 4 match the per-element count and the first usw argument in
            // Fill.
            int num = SharedInstances.vtu.Invoke(this, 1, 4);
            if (num < 0)
            {
                throw new MatException(SharedInstances.uzw.Invoke(ErrorMessages.Blob1, 160, 40, 13, -1467053422) + ToString());
            }
            // Here num is the number of ints, since each element holds exactly one.
            int[] array = new int[num];
            if (num == 0)
            {
                return array;
            }
            SharedInstances.qoq.Invoke(this, 0, 0, array);
            return array;
        }

        public void Load(System.Collections.Generic.List<int> lb)
        {
            if (lb != null)
            {
                // Both a null list and an empty list return without reaching Assign.
                if (lb.Count == 0)
                {
                    return;
                }
                Assign(lb.ToArray());
            }
        }

        public System.Collections.Generic.List<int> ToList()
        {
            return new System.Collections.Generic.List<int>(ToArray());
        }
    }

    public partial class IntBuffer : Mat
    {
        public IntBuffer()
        {
        }

        public static IntBuffer FromHandle(nint addr)
        {
            return new IntBuffer(addr);
        }

        protected IntBuffer(nint addr) : base(addr)
        {
        }

        public IntBuffer(params int[] a)
        {
            Assign(a);
        }

        public void Fill(int elemNumber)
        {
            if (elemNumber > 0)
            {
                // Four ints per element, matching the divisor in Assign and the num * 4 allocation
                // in ToArray.
                SharedInstances.stw.Invoke(this, elemNumber, 1, SharedInstances.usw.Invoke(4, 4));
            }
        }

        public void Assign(params int[] a)
        {
            if (a == null || a.Length == 0)
            {
                return;
            }
            // 8 ints give 2 elements of four; 10 ints also give 2, and 3 ints give 0.
            int num = a.Length / 4;
            Fill(num);
            SharedInstances.qkb.Invoke(this, 0, 0, a);
        }

        public int[] ToArray()
        {
            int num = SharedInstances.vtu.Invoke(this, 4, 4);
            if (num < 0)
            {
                throw new MatException(SharedInstances.uzw.Invoke(ErrorMessages.Blob1, 232, 40, 13, -1467053422) + ToString());
            }
            // With num equal to 3, this allocates 12 ints.
            int[] array = new int[num * 4];
            if (num == 0)
            {
                return array;
            }
            SharedInstances.qoq.Invoke(this, 0, 0, array);
            return array;
        }

        public void Load(System.Collections.Generic.List<int> lb)
        {
            // As in the other numeric vectors, a null or empty list leaves the matrix untouched.
            if (lb != null)
            {
                if (lb.Count > 0)
                {
                    int[] array = lb.ToArray();
                    int[] array2 = new int[array.Length];
                    for (int i = 0; i < array.Length; i++)
                    {
                        array2[i] = array[i];
                    }
                    Assign(array2);
                }
            }
        }

        public System.Collections.Generic.List<int> ToList()
        {
            int[] array = ToArray();
            int[] array2 = new int[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                array2[i] = array[i];
            }
            return new System.Collections.Generic.List<int>(array2);
        }
    }

    public partial class VertexBuffer2 : Mat
    {
        public VertexBuffer2()
        {
        }

        public static VertexBuffer2 FromHandle(nint addr)
        {
            return new VertexBuffer2(addr);
        }

        protected VertexBuffer2(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// A new header over all rows of m; the data is shared, not copied.
        /// </summary>
        public VertexBuffer2(Mat m) : base(m, new PrivaNor.OpenCVForUnity.CoreModule.Range(0, m.rows()))
        {
        }

        public VertexBuffer2(params KeyPoint[] a)
        {
            Assign(a);
        }

        public void Fill(int elemNumber)
        {
            if (elemNumber > 0)
            {
                // The second argument, 7, matches the seven floats each KeyPoint takes in Assign
                // and ToArray.
                int type = SharedInstances.usw.Invoke(SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 312, 72, 610544984), 7);
                SharedInstances.stw.Invoke(this, elemNumber, 1, type);
            }
        }

        public void Assign(params KeyPoint[] a)
        {
            if (a == null || a.Length == 0)
            {
                return;
            }
            // Each array entry is one element here, so Fill gets a.Length directly rather than a
            // quotient.
            int num = a.Length;
            Fill(num);
            // Each KeyPoint packs into seven floats in the order x, y, size, angle, response,
            // octave, class id; with two keypoints, the second fills indices 7 to 13. Location
            // coordinates are narrowed from double to float, and octave and class id are stored as
            // floats.
            float[] array = new float[num * 7];
            for (int i = 0; i < num; i++)
            {
                KeyPoint kp = a[i];
                array[7 * i + 0] = (float)kp.Location.x;
                array[7 * i + 1] = (float)kp.Location.y;
                array[7 * i + 2] = kp.Size;
                array[7 * i + 3] = kp.Angle;
                array[7 * i + 4] = kp.Response;
                array[7 * i + 5] = kp.Octave;
                array[7 * i + 6] = kp.ClassId;
            }
            SharedInstances.wcu.Invoke(this, 0, 0, array);
        }

        public KeyPoint[] ToArray()
        {
            // The count comes from qkx cast to int rather than from vtu, so there is no
            // negative-count check before allocating.
            int num = (int)SharedInstances.qkx.Invoke(this);
            KeyPoint[] result = new KeyPoint[num];
            if (num == 0)
            {
                return result;
            }
            float[] array = new float[num * 7];
            SharedInstances.uva.Invoke(this, 0, 0, array);
            for (int i = 0; i < num; i++)
            {
                // Octave and class id are cast back to int; whole values up to 16,777,216 in
                // magnitude come back unchanged, because a float holds them exactly.
                result[i] = new KeyPoint(array[7 * i + 0], array[7 * i + 1], array[7 * i + 2], array[7 * i + 3], array[7 * i + 4], (int)array[7 * i + 5], (int)array[7 * i + 6]);
            }
            return result;
        }

        public void Load(System.Collections.Generic.List<KeyPoint> lkp)
        {
            // An empty list gives an empty array, which Assign ignores.
            KeyPoint[] array = lkp.ToArray();
            Assign(array);
        }

        public System.Collections.Generic.List<KeyPoint> ToList()
        {
            return new System.Collections.Generic.List<KeyPoint>(ToArray());
        }
    }

    public partial class PointBuffer : Mat
    {
        public PointBuffer()
        {
        }

        public static PointBuffer FromHandle(nint addr)
        {
            return new PointBuffer(addr);
        }

        protected PointBuffer(nint addr) : base(addr)
        {
        }

        /// <summary>
        /// A new header over all rows of m; the data is shared, not copied.
        /// </summary>
        public PointBuffer(Mat m) : base(m, new PrivaNor.OpenCVForUnity.CoreModule.Range(0, m.rows()))
        {
        }

        public PointBuffer(params PrivaNor.OpenCVForUnity.CoreModule.Point[] a)
        {
            Assign(a);
        }

        public void Fill(int elemNumber)
        {
            if (elemNumber > 0)
            {
                // Two ints per point, matching the x, y pairs written in Assign.
                SharedInstances.stw.Invoke(this, elemNumber, 1, SharedInstances.usw.Invoke(4, 2));
            }
        }

        public void Assign(params PrivaNor.OpenCVForUnity.CoreModule.Point[] a)
        {
            if (a == null || a.Length == 0)
            {
                return;
            }
            // One point is one element, so with 3 points Fill sizes 3 rows and the buffer holds 6
            // ints.
            int num = a.Length;
            Fill(num);
            int[] array = new int[num * 2];
            for (int i = 0; i < num; i++)
            {
                PrivaNor.OpenCVForUnity.CoreModule.Point point = a[i];
                // The (int) casts truncate toward zero: a point at (3.7, -2.9) is stored as (3,
                // -2).
                array[2 * i + 0] = (int)point.x;
                array[2 * i + 1] = (int)point.y;
            }
            SharedInstances.qkb.Invoke(this, 0, 0, array);
        }

        public PrivaNor.OpenCVForUnity.CoreModule.Point[] ToArray()
        {
            // Uses the same qkx count as the keypoint vector, again with no negative check.
            int num = (int)SharedInstances.qkx.Invoke(this);
            PrivaNor.OpenCVForUnity.CoreModule.Point[] result = new PrivaNor.OpenCVForUnity.CoreModule.Point[num];
            if (num == 0)
            {
                return result;
            }
            int[] array = new int[num * 2];
            SharedInstances.qoq.Invoke(this, 0, 0, array);
            for (int i = 0; i < num; i++)
            {
                // Coordinates come back as doubles of the stored ints, so (3, -2) reads back as
                // (3.0, -2.0) and the dropped fractions do not return.
                result[i] = new PrivaNor.OpenCVForUnity.CoreModule.Point((double)array[i * 2], (double)array[i * 2 + 1]);
            }
            return result;
        }

        public void Load(System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> lp)
        {
            // An empty list reaches Assign, which returns without touching the matrix.
            PrivaNor.OpenCVForUnity.CoreModule.Point[] array = lp.ToArray();
            Assign(array);
        }

        public System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point> ToList()
        {
            return new System.Collections.Generic.List<PrivaNor.OpenCVForUnity.CoreModule.Point>(ToArray());
        }
    }
}
