/*
 * Reads and writes Mat elements directly in native memory. It computes byte addresses from the
 * Mat's data pointer and its per-dimension byte steps, and the constructor captures both once. The
 * row-and-column methods add row*step[0] and col*step[1], then copy step[1] bytes, which is one
 * element. The index-array methods sum idx[j]*step[j] over every given index, then copy the step
 * of the last given dimension. Each typed variant divides that byte count by its element size to
 * get how many values Marshal.Copy moves between the managed array and the Mat.
 */
using System;
using System.Runtime.InteropServices;
using Interop;
namespace MatConversion
{
    public class MatDataAccessor
    {
        private readonly Mat mat;
        /// <summary>
        /// Byte distance between neighbouring entries along each dimension, with one entry per
        /// dimension in Dims order.
        /// </summary>
        private readonly long[] step;
        /// <summary>
        /// Start of the Mat's buffer, read only in the constructor. The Mat must keep this buffer
        /// while the accessor is in use, because no method reads the address again.
        /// </summary>
        private readonly long dataAddr;

        /// <summary>
        /// Keeps the Mat and reads its data address and its byte step per dimension once: for a
        /// 10x10 CV_8UC3 Mat, step is {30, 3}.
        /// </summary>
        public MatDataAccessor(Mat mat)
        {
            this.mat = mat;
            this.dataAddr = mat.dataAddr();
            this.step = new long[mat.Dims()];
            for (int i = 0; i < this.step.Length; i++)
            {
                // step1(i) counts single-channel values; elemSize1 gives their bytes.
                this.step[i] = mat.Step1(i) * mat.ElemSize1();
            }
        }

        /// <summary>
        /// Copies the element at row and col into val. For the 10x10 CV_8UC3 case, row 2, col 4
        /// gives offset 2*30 + 4*3 = 72, and 3 bytes are copied. val must hold at least step[1]
        /// bytes, and row and col must lie inside the Mat, since the address is used as computed.
        /// </summary>
        public void GetByteAt(int row,int col, byte[] @val)
        {
            long addr = this.dataAddr + (long)(row * this.step[0]) + (long)(col * this.step[1]);
            Marshal.Copy((IntPtr)addr, val, 0, (int)this.step[1]);
        }

        /// <summary>
        /// The offset is the sum of idx[j]*step[j], so idx may name fewer dimensions than the Mat
        /// has, and the copy length is the step of the last named dimension. With step {30, 3}, idx
        /// {2, 4} copies 3 bytes at offset 72, while idx {2} copies the 30 bytes of row 2. An empty
        /// idx throws IndexOutOfRangeException when step[-1] is read, and an idx longer than step
        /// throws inside the loop.
        /// </summary>
        public void ReadBytesAtIndices(int[] idx, byte[] @val)
        {
            long addr = 0;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(idx[j] * this.step[j]);
            }
            Marshal.Copy((IntPtr)(this.dataAddr + addr), val, 0, (int)this.step[idx.Length - 1]);
        }

        /// <summary>
        /// This is the same addressing as GetByteAt. The count is step[1] bytes, read as shorts.
        /// </summary>
        public void GetShortAt(int row,int col, short[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(this.step[1] * col);
            // The count is in shorts, so step[1] is divided by 2. A 10x10 CV_16UC3 Mat has step
            // {60, 6}, so 3 shorts are moved.
            Marshal.Copy((IntPtr)addr, val, 0, (int)(this.step[1] / sizeof(short)));
        }

        /// <summary>
        /// Uses the same summed addressing as ReadBytesAtIndices; the last named step divided by
        /// sizeof(short) gives the number of shorts.
        /// </summary>
        public void ReadShortsAtIndices(int[] idx, short[] @val)
        {
            long addr =0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(this.step[j] * idx[j]);
            }
            Marshal.Copy((IntPtr)(this.dataAddr + addr), val, 0, (int)(this.step[idx.Length - 1] / sizeof(short)));
        }

        /// <summary>
        /// This is the same addressing as GetByteAt. The count is step[1] bytes, read as ints.
        /// </summary>
        public void GetIntAt(int row,int col, int[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(this.step[1] * col);
            Marshal.Copy((IntPtr)addr, val, 0, (int)(this.step[1] / sizeof(int)));
        }

        /// <summary>
        /// Reads the last named step divided by 4 as ints. Integer division drops any bytes past a
        /// multiple of 4.
        /// </summary>
        public void ReadIntsAtIndices(int[] idx, int[] @val)
        {
            long addr = 0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(this.step[j] * idx[j]);
            }
            Marshal.Copy((IntPtr)(this.dataAddr + addr), val, 0, (int)(this.step[idx.Length - 1] / sizeof(int)));
        }

        /// <summary>
        /// This is the same addressing as GetByteAt. The count is step[1] bytes, read as floats.
        /// </summary>
        public void GetFloatAt(int row,int col, float[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(this.step[1] * col);
            // For a 10x10 CV_32FC3 Mat, step is {120, 12}, so 12/4 = 3 floats are copied into val.
            Marshal.Copy((IntPtr)addr, val, 0, (int)(this.step[1] / sizeof(float)));
        }

        /// <summary>
        /// Uses the same summed offset as the other index readers; the count is the last named step
        /// divided by sizeof(float).
        /// </summary>
        public void ReadFloatsAtIndices(int[] idx, float[] @val)
        {
            long addr = 0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(this.step[j] * idx[j]);
            }
            Marshal.Copy((IntPtr)(this.dataAddr + addr), val, 0, (int)(this.step[idx.Length - 1] / sizeof(float)));
        }

        /// <summary>
        /// This is the same addressing as GetByteAt. The count is step[1] bytes, read as doubles.
        /// </summary>
        public void GetDoubleAt(int row,int col, double[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(col * this.step[1]);
            // For a 10x10 CV_64FC1 Mat, step is {80, 8}, so one double is read.
            Marshal.Copy((IntPtr)addr, val, 0, (int)(this.step[1] / sizeof(double)));
        }

        /// <summary>
        /// Sums idx[j]*step[j] for the offset and reads the last named step divided by 8 as
        /// doubles.
        /// </summary>
        public void ReadDoublesAtIndices(int[] idx, double[] @val)
        {
            long addr = 0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(this.step[j] * idx[j]);
            }
            Marshal.Copy((IntPtr)(this.dataAddr + addr), val, 0, (int)(this.step[idx.Length - 1] / sizeof(double)));
        }

        /// <summary>
        /// Writes in the opposite direction to GetByteAt: step[1] bytes from the start of val go to
        /// the row and col address, so val must hold at least that many.
        /// </summary>
        public void SetByteAt(int row, int col, byte[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(col * this.step[1]);
            Marshal.Copy(@val, 0, (IntPtr)addr, (int)this.step[1]);
        }

        /// <summary>
        /// Works in the opposite direction to ReadBytesAtIndices. A partial idx writes the whole
        /// span of the last named dimension; for example, idx {2} with step {30, 3} overwrites all
        /// 30 bytes of row 2.
        /// </summary>
        public void WriteBytesAtIndices(int[] idx, byte[] @val)
        {
            long addr = 0;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(idx[j] * this.step[j]);
            }
            Marshal.Copy(@val, 0, (IntPtr)(this.dataAddr + addr), (int)this.step[idx.Length - 1]);
        }

        /// <summary>
        /// This writes step[1] bytes of shorts from val at the row and col address.
        /// </summary>
        public void SetShortAt(int row,int col, short[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(this.step[1] * col);
            Marshal.Copy(val, 0, (IntPtr)addr, (int)(this.step[1] / sizeof(short)));
        }

        /// <summary>
        /// Uses the summed offset; the count written is the last named step divided by
        /// sizeof(short), taken from the start of val.
        /// </summary>
        public void WriteShortsAtIndices(int[] idx, short[] @val)
        {
            long addr = 0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(this.step[j] * idx[j]);
            }
            Marshal.Copy(@val, 0, (IntPtr)(this.dataAddr + addr), (int)(this.step[idx.Length - 1] / sizeof(short)));
        }

        /// <summary>
        /// Writes step[1]/4 ints from val to the element at row and col.
        /// </summary>
        public void SetIntAt(int row,int col, int[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(this.step[1] * col);
            Marshal.Copy(val, 0, (IntPtr)addr, (int)(this.step[1] / sizeof(int)));
        }

        /// <summary>
        /// Writes the last named step divided by 4 as ints, taken from the start of val.
        /// </summary>
        public void WriteIntsAtIndices(int[] idx, int[] @val)
        {
            long addr = 0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(this.step[j] * idx[j]);
            }
            Marshal.Copy(@val, 0, (IntPtr)(this.dataAddr + addr), (int)(this.step[idx.Length - 1] / sizeof(int)));
        }

        /// <summary>
        /// Writes step[1]/4 floats; for the CV_32FC3 case that is 3 values.
        /// </summary>
        public void SetFloatAt(int row,int col, float[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(col * this.step[1]);
            Marshal.Copy(val, 0, (IntPtr)addr, (int)(this.step[1] / sizeof(float)));
        }

        /// <summary>
        /// Writes the last named step divided by 4 as floats at the summed offset.
        /// </summary>
        public void WriteFloatsAtIndices(int[] idx, float[] @val)
        {
            long addr = 0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)((idx[j])*this.step[j]);
            }
            Marshal.Copy(@val, 0, (IntPtr)(this.dataAddr + addr), (int)(this.step[idx.Length - 1] / sizeof(float)));
        }

        /// <summary>
        /// Writes step[1]/8 doubles from val to the row and col address.
        /// </summary>
        public void SetDoubleAt(int row,int col, double[] @val)
        {
            long addr = this.dataAddr + (long)(this.step[0] * row) + (long)(col * this.step[1]);
            Marshal.Copy(@val, 0, (IntPtr)addr, (int)(this.step[1] / sizeof(double)));
        }

        /// <summary>
        /// This writes the step of the last dimension idx reaches, in bytes, as doubles from val
        /// into native memory.
        /// </summary>
        public void WriteDoublesAtIndices(int[] idx, double[] @val)
        {
            long addr = 0L;
            int j = 0;
            for (; j < idx.Length; ++j)
            {
                addr += (long)(this.step[j] * idx[j]);
            }
            Marshal.Copy(@val, 0, (IntPtr)(this.dataAddr + addr), (int)(this.step[idx.Length - 1] / sizeof(double)));
        }
    }
}
