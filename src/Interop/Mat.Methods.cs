/*
 * Wraps a native matrix object whose state lives behind nativeAddress and is reached only through
 * SharedInstances. Each instance method first checks any Mat arguments with ThrowIfDisposed, then
 * checks this object with CheckDisposed, then passes nativeAddress and plain values to one native
 * routine. Calls that yield a matrix get back a native handle, pass it through WrapHandle and
 * return it in a new Mat, while queries return the native result as is. The static factories
 * CreateEye, CreateOnes, CreateZeros and Diag(Mat) have no instance to check, so they go straight
 * to the native side. Size, Range, Rect and Scalar arguments are unpacked into their fields first,
 * and int arrays are sent together with their length.
 */
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop {
    public partial class Mat : Runtime2.NativeObject {
        /// <summary>
        /// Checks the argument before this object, then hands both addresses to the native assign
        /// routine, this one first. No wrapper is created, so any effect stays in the existing
        /// native objects.
        /// </summary>
        public void AssignTo(Mat source) {
            if (source != null) {
                SharedInstances.ThrowIfDisposed(source);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeAssignTo(nativeAddress, source.nativeAddress);
        }

        public int Rows() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeRows(nativeAddress);
        }

        /// <summary>
        /// Passes row and col unchanged, together with the flag converted to a byte.
        /// </summary>
        public int ReadElement(int row, int col, bool flag) {
            SharedInstances.CheckDisposed(this);
            // The native routine takes a one-byte flag, so the bool becomes an explicit value:
            // true gives 1 and false gives 0.
            byte flagByte = (byte)(flag ? 1 : 0);
            return SharedInstances.NativeReadElement(nativeAddress, row, col, flagByte);
        }

        /// <summary>
        /// The two-index overload goes to NativeCheckVectorDepth, while the one-index overload
        /// below goes to a different routine, NativeCheckVector. The two are separate native calls,
        /// not one routine with a default argument.
        /// </summary>
        public int CheckVector(int row, int col) {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeCheckVectorDepth(nativeAddress, row, col);
        }

        public int CheckVector(int index) {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeCheckVector(nativeAddress, index);
        }

        /// <summary>
        /// The handle from NativeClone is put through WrapHandle and returned in a new Mat wrapper,
        /// separate from this one.
        /// </summary>
        public Mat Clone() {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeClone(nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// The parameter named row is the one index sent to NativeCol.
        /// </summary>
        public Mat Col(int row) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeCol(nativeAddress, row);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Start and end are passed unchanged; the Range overload below uses the same native
        /// routine.
        /// </summary>
        public Mat ColRange(int start, int end) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeColRange(nativeAddress, start, end);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Range overload of ColRange. It unpacks start and end into the same native call, so both
        /// overloads behave the same for the same bounds.
        /// </summary>
        public Mat ColRange(Range range) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeColRange(nativeAddress, range.start, range.end);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        public int Cols() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeCols(nativeAddress);
        }

        public int Dims() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeDims(nativeAddress);
        }

        /// <summary>
        /// Target is checked first, then this object. Type, alpha and beta are all sent to
        /// NativeConvertTo.
        /// </summary>
        public void ConvertTo(Mat target, int type, double alpha, double beta) {
            if (target != null) {
                SharedInstances.ThrowIfDisposed(target);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeConvertTo(nativeAddress, target.nativeAddress, type, alpha, beta);
        }

        /// <summary>
        /// Same checks as the overload above, but only one scaling value is sent, and it goes to
        /// the separate routine NativeConvertToAlpha.
        /// </summary>
        public void ConvertTo(Mat target, int type, double factor) {
            if (target != null) {
                SharedInstances.ThrowIfDisposed(target);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeConvertToAlpha(nativeAddress, target.nativeAddress, type, factor);
        }

        /// <summary>
        /// The shortest ConvertTo form sends only the int to NativeConvertToType, with no scaling
        /// values.
        /// </summary>
        public void ConvertTo(Mat target, int value) {
            if (target != null) {
                SharedInstances.ThrowIfDisposed(target);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeConvertToType(nativeAddress, target.nativeAddress, value);
        }

        /// <summary>
        /// The destination is checked before this object; both addresses go to NativeCopyTo, this
        /// one first.
        /// </summary>
        public void CopyTo(Mat other) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeCopyTo(nativeAddress, other.nativeAddress);
        }

        /// <summary>
        /// Target and then mask are checked before this object. The three addresses reach
        /// NativeCopyToMasked in the order source, target, mask.
        /// </summary>
        public void CopyTo(Mat target, Mat mask) {
            if (target != null) {
                SharedInstances.ThrowIfDisposed(target);
            }
            if (mask != null) {
                SharedInstances.ThrowIfDisposed(mask);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeCopyToMasked(nativeAddress, target.nativeAddress, mask.nativeAddress);
        }

        /// <summary>
        /// The three ints are forwarded unchanged to NativeCreate, which acts on this object's
        /// native matrix in place; no new wrapper is made.
        /// </summary>
        public void Create(int row, int col, int value) {
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeCreate(nativeAddress, row, col, value);
        }

        /// <summary>
        /// Size is unpacked as width then height before type.
        /// </summary>
        public void Create(Size size, int type) {
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeCreateSize(nativeAddress, size.width, size.height, type);
        }

        /// <summary>
        /// sizes.Length is sent twice, as the count and as the buffer length around the array. For
        /// example, {2, 3, 4} becomes 3, the array, 3, then type.
        /// </summary>
        public void Create(int[] sizes, int type) {
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeCreateSizes(nativeAddress, sizes.Length, sizes, sizes.Length, type);
        }

        /// <summary>
        /// Checks other, then this, then passes both addresses to NativeCopySize in the order this,
        /// other.
        /// </summary>
        public void CopySize(Mat other) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeCopySize(nativeAddress, other.nativeAddress);
        }

        /// <summary>
        /// The result is a new Mat from the handle returned by NativeCross; neither operand wrapper
        /// is replaced.
        /// </summary>
        public Mat Cross(Mat other) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeCross(nativeAddress, other.nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Returns the native count as a long, unlike Rows and Cols, which return int.
        /// </summary>
        public long Total() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeTotal(nativeAddress);
        }

        public int Type() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeType(nativeAddress);
        }

        /// <summary>
        /// Index is forwarded to NativeDiagonal unchanged.
        /// </summary>
        public Mat Diagonal(int index) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeDiagonal(nativeAddress, index);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Calls the same NativeDiagonal routine with index 0, so Diag() gives the same native call
        /// as Diagonal(0).
        /// </summary>
        public Mat Diag() {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeDiagonal(nativeAddress, 0);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Static, so there is no CheckDisposed on an instance; only the argument is checked before
        /// NativeDiagMat.
        /// </summary>
        public static Mat Diag(Mat source) {
            if (source != null) {
                SharedInstances.ThrowIfDisposed(source);
            }
            nint handle = SharedInstances.NativeDiagMat(source.nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        public double DotProduct(Mat other) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeDotProduct(nativeAddress, other.nativeAddress);
        }

        /// <summary>
        /// ElemSize and ElemSize1 call different native routines and both return long.
        /// </summary>
        public long ElemSize() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeElemSize(nativeAddress);
        }

        public long ElemSize1() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeElemSize1(nativeAddress);
        }

        public bool IsContinuous() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeIsContinuous(nativeAddress);
        }

        /// <summary>
        /// Takes rows first and cols second, the reverse of the Size overload.
        /// </summary>
        public static Mat CreateEye(int rows, int cols, int type) {
            nint handle = SharedInstances.NativeEye(rows, cols, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Size is unpacked as width then height. Note that CreateEye takes rows then cols, so
        /// the two factory styles take their dimensions in opposite order.
        /// </summary>
        public static Mat CreateEye(Size size, int type) {
            nint handle = SharedInstances.NativeEyeSize(size.width, size.height, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Inv with an argument goes to NativeInvMethod, while Inv() below calls NativeInv with no
        /// extra value.
        /// </summary>
        public Mat Inv(int col) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeInvMethod(nativeAddress, col);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        public Mat Inv() {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeInv(nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Returns the native empty flag as a bool.
        /// </summary>
        public bool IsEmpty() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeMatEmpty(nativeAddress);
        }

        public bool IsSubmatrix() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeIsSubmatrix(nativeAddress);
        }

        /// <summary>
        /// Results come back through the caller's objects rather than a return value. Two new
        /// two-element buffers are filled by NativeLocateROI and then copied out.
        /// </summary>
        public void LocateROI(Size size, Point point) {
            SharedInstances.CheckDisposed(this);
            double[] sizeValues = new double[2];
            double[] pointValues = new double[2];
            SharedInstances.NativeLocateROI(nativeAddress, sizeValues, pointValues);
            // A null size or point only skips its own copy; the native call still runs and fills
            // both buffers. For example, sizeValues {640, 480} gives width 640 and height 480.
            if (size != null) {
                size.width = sizeValues[0];
                size.height = sizeValues[1];
            }
            if (point != null) {
                point.x = pointValues[0];
                point.y = pointValues[1];
            }
        }

        /// <summary>
        /// Mul with a factor goes to NativeMulScaled; the one-argument Mul and MatMul below call
        /// two other routines.
        /// </summary>
        public Mat Mul(Mat other, double factor) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeMulScaled(nativeAddress, other.nativeAddress, factor);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Same checks as the scaled overload but no factor, through NativeMul.
        /// </summary>
        public Mat Mul(Mat other) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeMul(nativeAddress, other.nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Uses NativeMatMul, a routine separate from both Mul overloads, and returns a new
        /// wrapper.
        /// </summary>
        public Mat MatMul(Mat other) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeMatMul(nativeAddress, other.nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Rows then cols, the same order as CreateEye(int, int, int).
        /// </summary>
        public static Mat CreateOnes(int rows, int cols, int type) {
            nint handle = SharedInstances.NativeCreateOnes(rows, cols, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Width is passed first, then height, matching CreateEye.
        /// </summary>
        public static Mat CreateOnes(Size size, int type) {
            nint handle = SharedInstances.NativeOnesSize(size.width, size.height, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Same layout as Create: the sizes length is sent as both the dimension count and the
        /// buffer length.
        /// </summary>
        public static Mat CreateOnes(int[] sizes, int type) {
            nint handle = SharedInstances.NativeOnesSizes(sizes.Length, sizes, sizes.Length, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// The argument's address is sent second, after this object's, to NativePushBack.
        /// </summary>
        public void PushBack(Mat target) {
            if (target != null) {
                SharedInstances.ThrowIfDisposed(target);
            }
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativePushBack(nativeAddress, target.nativeAddress);
        }

        /// <summary>
        /// Only forwards to NativeRelease; nothing in this method marks the wrapper as disposed.
        /// </summary>
        public void Release() {
            SharedInstances.CheckDisposed(this);
            SharedInstances.NativeRelease(nativeAddress);
        }

        /// <summary>
        /// The parameters named start and end go to NativeReshapeRows in that order.
        /// </summary>
        public Mat Reshape(int start, int end) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeReshapeRows(nativeAddress, start, end);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// The single int goes to NativeReshape, a different routine from the two-int overload.
        /// </summary>
        public Mat Reshape(int index) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeReshape(nativeAddress, index);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// order.Length is sent both before and after the array, mirroring the count and length
        /// pair in Create(int[], int).
        /// </summary>
        public Mat Reshape(int dim, int[] order) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeReshapeShape(nativeAddress, dim, order.Length, order, order.Length);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// The index is forwarded unchanged, and the result is a new wrapper from NativeRow.
        /// </summary>
        public Mat Row(int index) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeRow(nativeAddress, index);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Same native routine as the Range overload below, with the bounds passed directly.
        /// </summary>
        public Mat RowRange(int start, int end) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeRowRange(nativeAddress, start, end);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Range overload of RowRange. It passes range.start and range.end straight through to the
        /// same native call.
        /// </summary>
        public Mat RowRange(Range range) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeRowRange(nativeAddress, range.start, range.end);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Returns the native channel count as an int.
        /// </summary>
        public int Channels() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeChannels(nativeAddress);
        }

        /// <summary>
        /// Reads exactly four components, val[0] through val[3], so a val array with fewer than
        /// four entries throws before the native call.
        /// </summary>
        public Mat SetTo(Scalar scalar) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeSetToScalar(nativeAddress, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3]);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Reads the four scalar components the same way as SetTo(Scalar), followed by the mask handle.
        /// </summary>
        public Mat SetTo(Scalar scalar, Mat mask) {
            if (mask != null) {
                SharedInstances.ThrowIfDisposed(mask);
            }
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeSetToScalarMasked(nativeAddress, scalar.val[0], scalar.val[1], scalar.val[2], scalar.val[3], mask.nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Checks first, then second, then this, and passes the three addresses to
        /// NativeSetToMasked in that order.
        /// </summary>
        public Mat SetTo(Mat first, Mat second) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed(second);
            }
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeSetToMasked(nativeAddress, first.nativeAddress, second.nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// The result is a new wrapper from the handle that NativeSetTo returns, not this object.
        /// </summary>
        public Mat SetTo(Mat other) {
            if (other != null) {
                SharedInstances.ThrowIfDisposed(other);
            }
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeSetTo(nativeAddress, other.nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// NativeToSize fills a two-element buffer, which is handed whole to the Size(double[])
        /// constructor.
        /// </summary>
        public Size ToSize() {
            SharedInstances.CheckDisposed(this);
            double[] values = new double[2];
            SharedInstances.NativeToSize(nativeAddress, values);
            return new Size(values);
        }

        /// <summary>
        /// The index is forwarded to NativeSizeAt, and the result is returned as an int.
        /// </summary>
        public int DimSize(int index) {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeSizeAt(nativeAddress, index);
        }

        /// <summary>
        /// The indexed form uses NativeStep1At, while Step1() below uses NativeStep1.
        /// </summary>
        public long Step1(int index) {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeStep1At(nativeAddress, index);
        }

        public long Step1() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeStep1(nativeAddress);
        }

        /// <summary>
        /// Bounds go to the native side in row-start, row-end, col-start, col-end order.
        /// Submat(Range, Range) relies on this same order when it unpacks its two ranges.
        /// </summary>
        public Mat Submat(int rowStart, int rowEnd, int colStart, int colEnd) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeSubmatRowsCols(nativeAddress, rowStart, rowEnd, colStart, colEnd);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Same native routine as Submat(int, int, int, int). The rows range fills the first pair and the cols range
        /// the second pair.
        /// </summary>
        public Mat Submat(Range rows, Range cols) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeSubmatRowsCols(nativeAddress, rows.start, rows.end, cols.start, cols.end);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Flattens the ranges into start/end pairs in one int array for NativeSubmatRanges.
        /// </summary>
        public Mat Submat(Range[] ranges) {
            SharedInstances.CheckDisposed(this);
            // Two slots per range: ranges [0,2) and [1,3) give bounds {0, 2, 1, 3} and a length of
            // 4. An empty array sends a zero-length buffer and 0.
            int[] bounds = new int[ranges.Length * 2];
            for (int index = 0; index < ranges.Length; index += 1) {
                bounds[index * 2] = ranges[index].start;
                bounds[index * 2 + 1] = ranges[index].end;
            }
            nint handle = SharedInstances.NativeSubmatRanges(nativeAddress, bounds, bounds.Length);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Rect is sent as x, y, width, height, a position and extent rather than the start/end
        /// pairs of the other Submat overloads.
        /// </summary>
        public Mat Submat(Rect rect) {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeSubmatRect(nativeAddress, rect.x, rect.y, rect.width, rect.height);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Returns a new wrapper around NativeTranspose's handle and leaves this one as it was.
        /// </summary>
        public Mat Transpose() {
            SharedInstances.CheckDisposed(this);
            nint handle = SharedInstances.NativeTranspose(nativeAddress);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// The native data address comes back as a long.
        /// </summary>
        public long DataAddr() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeDataAddr(nativeAddress);
        }

        public int Depth() {
            SharedInstances.CheckDisposed(this);
            return SharedInstances.NativeDepth(nativeAddress);
        }

        /// <summary>
        /// Rows then cols, the same order as CreateEye and CreateOnes.
        /// </summary>
        public static Mat CreateZeros(int rows, int cols, int type) {
            nint handle = SharedInstances.NativeZeros(rows, cols, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Width is passed first, then height, matching CreateEye.
        /// </summary>
        public static Mat CreateZeros(Size size, int type) {
            nint handle = SharedInstances.NativeZerosSize(size.width, size.height, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }

        /// <summary>
        /// Same count-then-array-then-length layout as CreateOnes(int[], int).
        /// </summary>
        public static Mat CreateZeros(int[] sizes, int type) {
            nint handle = SharedInstances.NativeZerosSizes(sizes.Length, sizes, sizes.Length, type);
            return new Mat(SharedInstances.WrapHandle(handle));
        }
    }
}
