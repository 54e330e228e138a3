using System;
using Range = PrivaNor.OpenCVForUnity.CoreModule.Range;

namespace Interop
{
    /// <summary>
    /// The constructors over an existing handle and the lowercase names callers use for Mat members.
    /// </summary>
    public partial class Mat
    {
        /// <summary>
        /// Wraps an existing native matrix; the wrapper owns it and deletes it on Dispose.
        /// </summary>
        public Mat(IntPtr addr) : base(addr)
        {
        }

        public Mat(Mat m, Range rowRange)
        {
            m.ThrowIfDisposed();
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__JII(m.nativeAddress, rowRange.start, rowRange.end));
        }

        public int rows() => Rows();
        public int cols() => Cols();
        public int type() => Type();
        public long total() => Total();
        public void release() => Release();
        public bool isContinuous() => IsContinuous();
        public long elemSize() => ElemSize();
        public long dataAddr() => DataAddr();
        public int width() => GetWidth();
        public int height() => GetHeight();

        public void create(int rows, int cols, int type) => Create(rows, cols, type);

        public int get(int row, int col, byte[] data) => TransformRange(row, col, data);
        public int get(int row, int col, double[] data) => RunPipeline(row, col, data);
        public int put(int row, int col, byte[] data) => TransformBlock(row, col, data, 0, data.Length);

        // The int, float and double writers and the int and float readers have no member above them.
        public int put(int row, int col, int[] data)
        {
            ThrowIfDisposed();
            return core_Mat_nPutI(nativeAddress, row, col, data.Length, data);
        }

        public int put(int row, int col, float[] data)
        {
            ThrowIfDisposed();
            return core_Mat_nPutF(nativeAddress, row, col, data.Length, data);
        }

        public int put(int row, int col, double[] data)
        {
            ThrowIfDisposed();
            return core_Mat_nPutD(nativeAddress, row, col, data.Length, data);
        }

        public int get(int row, int col, int[] data)
        {
            ThrowIfDisposed();
            return core_Mat_nGetI(nativeAddress, row, col, data.Length, data);
        }

        public int get(int row, int col, float[] data)
        {
            ThrowIfDisposed();
            return core_Mat_nGetF(nativeAddress, row, col, data.Length, data);
        }
    }
}
