/*
 * Wraps a native dense matrix behind a managed handle. Each constructor calls one native factory,
 * passes the returned pointer through ThrowIfNullIntPtr and stores it in nativeAddress. The
 * methods below hand that address back as the first argument of their native calls, and check
 * ThrowIfDisposed first so a disposed object is turned away before the native side sees its
 * address. The extern declarations bind native entry points for creation, views, arithmetic,
 * element get and put, and release. Dispose deletes the native matrix only when disposal is
 * enabled, then clears the address, and always chains to the base class.
 */
using System;
using System.Runtime.InteropServices;
using PrivaNor.OpenCVForUnity.CoreModule;
using Runtime2;

namespace Interop
{
    /// <summary>
    /// Dense n-dimensional matrix class.
    /// </summary>
    public partial class Mat : NativeObject
    {
        /// <summary>
        /// Every import in this class binds to this single library name, so changing it retargets
        /// all of them at once.
        /// </summary>
        private const string LIBNAME = "__Internal";

        /// <summary>
        /// Native factories like this one return the address of a new native matrix; the managed
        /// constructors below pass it through ThrowIfNullIntPtr before keeping it.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__")]
        private static extern IntPtr core_Mat_n_1Mat__();

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__III")]
        private static extern IntPtr core_Mat_n_1Mat__III(int rows, int cols, int type);

        /// <summary>
        /// The shape array travels with two counts, ndims and sizesLength; the constructors below
        /// pass sizes.Length for both, so {2, 3, 4} sends 3 and 3.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__I_3II")]
        private static extern IntPtr core_Mat_n_1Mat__I_3II(int ndims, int[] sizes, int sizesLength, int type);

        /// <summary>
        /// Size-based overloads take width before height, the reverse of the rows-then-cols order
        /// used by the int overloads.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__DDI")]
        private static extern IntPtr core_Mat_n_1Mat__DDI(double width, double height, int type);

        /// <summary>
        /// The four trailing doubles are the components of a Scalar, unpacked by the caller because
        /// the native signature takes plain values rather than a managed object.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__IIIDDDD")]
        private static extern IntPtr core_Mat_n_1Mat__IIIDDDD(int rows, int cols, int type, double s_val0, double s_val1, double s_val2, double s_val3);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__DDIDDDD")]
        private static extern IntPtr core_Mat_n_1Mat__DDIDDDD(double width, double height, int type, double s_val0, double s_val1, double s_val2, double s_val3);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__I_3IIDDDD")]
        private static extern IntPtr core_Mat_n_1Mat__I_3IIDDDD(int ndims, int[] sizes, int sizesLength, int type, double s_val0, double s_val1, double s_val2, double s_val3);

        /// <summary>
        /// Takes an existing matrix by its native address plus start and end bounds for rows and
        /// columns, and returns a new native address; the three-argument form below gives only row
        /// bounds.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__JIIII")]
        private static extern IntPtr core_Mat_n_1Mat__JIIII(IntPtr m_nativeObj, int rowRange_start, int rowRange_end, int colRange_start, int colRange_end);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__JII")]
        private static extern IntPtr core_Mat_n_1Mat__JII(IntPtr m_nativeObj, int rowRange_start, int rowRange_end);

        /// <summary>
        /// Ranges arrive flattened into one int array with an explicit length instead of as
        /// structured objects.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__J_3Lorg_opencv_core_Range_2")]
        private static extern IntPtr core_Mat_n_1Mat__J_3Lorg_opencv_core_Range_2(IntPtr m_nativeObj, int[] ranges, int rangesLength);

        /// <summary>
        /// data is a raw address paired with a step value; the IntPtr itself holds no managed
        /// reference to the buffer.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__IIIVL")]
        private static extern IntPtr core_Mat_n_1Mat__IIIVL(int rows, int cols, int type, IntPtr data, long step);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1Mat__DDIVL")]
        private static extern IntPtr core_Mat_n_1Mat__DDIVL(double width, double height, int type, IntPtr data, long step);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1adjustROI")]
        private static extern IntPtr core_Mat_n_1adjustROI(IntPtr nativeObj, int dtop, int dbottom, int dleft, int dright);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1assignTo__JJI")]
        private static extern void core_Mat_n_1assignTo__JJI(IntPtr nativeObj, IntPtr m, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1assignTo__JJ")]
        internal static extern void core_Mat_n_1assignTo__JJ(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1channels")]
        internal static extern int core_Mat_n_1channels(IntPtr nativeObj);

        /// <summary>
        /// MarshalAs U1 sends the bool as a single byte instead of the four-byte value default
        /// interop marshaling would use; the two shorter overloads below drop requireContinuous and
        /// then depth.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1checkVector__JIIZ")]
        internal static extern int core_Mat_n_1checkVector__JIIZ(IntPtr nativeObj, int elemChannels, int depth, [MarshalAs(UnmanagedType.U1)] bool requireContinuous);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1checkVector__JII")]
        internal static extern int core_Mat_n_1checkVector__JII(IntPtr nativeObj, int elemChannels, int depth);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1checkVector__JI")]
        internal static extern int core_Mat_n_1checkVector__JI(IntPtr nativeObj, int elemChannels);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1clone")]
        internal static extern IntPtr core_Mat_n_1clone(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1col")]
        internal static extern IntPtr core_Mat_n_1col(IntPtr nativeObj, int x);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1colRange")]
        internal static extern IntPtr core_Mat_n_1colRange(IntPtr nativeObj, int startcol, int endcol);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1dims")]
        internal static extern int core_Mat_n_1dims(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1cols")]
        internal static extern int core_Mat_n_1cols(IntPtr nativeObj);

        /// <summary>
        /// The three convertTo overloads differ only by dropping beta, then alpha, from the end of
        /// the argument list.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1convertTo__JJIDD")]
        internal static extern void core_Mat_n_1convertTo__JJIDD(IntPtr nativeObj, IntPtr m, int rtype, double alpha, double beta);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1convertTo__JJID")]
        internal static extern void core_Mat_n_1convertTo__JJID(IntPtr nativeObj, IntPtr m, int rtype, double alpha);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1convertTo__JJI")]
        internal static extern void core_Mat_n_1convertTo__JJI(IntPtr nativeObj, IntPtr m, int rtype);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1copyTo__JJ")]
        internal static extern void core_Mat_n_1copyTo__JJ(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1copyTo__JJJ")]
        internal static extern void core_Mat_n_1copyTo__JJJ(IntPtr nativeObj, IntPtr m, IntPtr mask);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1create__JIII")]
        internal static extern void core_Mat_n_1create__JIII(IntPtr nativeObj, int rows, int cols, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1create__JDDI")]
        internal static extern void core_Mat_n_1create__JDDI(IntPtr nativeObj, double width, double height, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1create__JI_3II")]
        internal static extern void core_Mat_n_1create__JI_3II(IntPtr nativeObj, int ndims, int[] sizes, int sizesLength, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1copySize")]
        internal static extern void core_Mat_n_1copySize(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1cross")]
        internal static extern IntPtr core_Mat_n_1cross(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1dataAddr")]
        internal static extern long core_Mat_n_1dataAddr(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1depth")]
        internal static extern int core_Mat_n_1depth(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1diag__JI")]
        internal static extern IntPtr core_Mat_n_1diag__JI(IntPtr nativeObj, int d);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1diag__J")]
        internal static extern IntPtr core_Mat_n_1diag__J(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1dot")]
        internal static extern double core_Mat_n_1dot(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1elemSize")]
        internal static extern long core_Mat_n_1elemSize(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1elemSize1")]
        internal static extern long core_Mat_n_1elemSize1(IntPtr nativeObj);

        /// <summary>
        /// The return value is marshaled as a one-byte bool, the same as isContinuous and
        /// isSubmatrix below.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1empty")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool core_Mat_n_1empty(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1eye__III")]
        internal static extern IntPtr core_Mat_n_1eye__III(int rows, int cols, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1eye__DDI")]
        internal static extern IntPtr core_Mat_n_1eye__DDI(double width, double height, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1inv__JI")]
        internal static extern IntPtr core_Mat_n_1inv__JI(IntPtr nativeObj, int method);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1inv__J")]
        internal static extern IntPtr core_Mat_n_1inv__J(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1isContinuous")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool core_Mat_n_1isContinuous(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1isSubmatrix")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool core_Mat_n_1isSubmatrix(IntPtr nativeObj);

        /// <summary>
        /// SizeConst = 2 fixes each marshaled array at two doubles, so callers pass arrays of at
        /// least that length; [In, Out] makes the values written natively visible in those arrays
        /// after the call.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_locateROI_10")]
        internal static extern void core_Mat_locateROI_10(IntPtr nativeObj, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] double[] wholeSize_out, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] double[] ofs_out);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1mul__JJD")]
        internal static extern IntPtr core_Mat_n_1mul__JJD(IntPtr nativeObj, IntPtr m, double scale);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1mul__JJ")]
        internal static extern IntPtr core_Mat_n_1mul__JJ(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1matMul__JJ")]
        internal static extern IntPtr core_Mat_n_1matMul__JJ(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1ones__III")]
        internal static extern IntPtr core_Mat_n_1ones__III(int rows, int cols, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1ones__DDI")]
        internal static extern IntPtr core_Mat_n_1ones__DDI(double width, double height, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1ones__I_3II")]
        internal static extern IntPtr core_Mat_n_1ones__I_3II(int ndims, int[] sizes, int sizesLength, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1push_1back")]
        internal static extern void core_Mat_n_1push_1back(IntPtr nativeObj, IntPtr m);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1release")]
        internal static extern void core_Mat_n_1release(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1reshape__JII")]
        internal static extern IntPtr core_Mat_n_1reshape__JII(IntPtr nativeObj, int cn, int rows);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1reshape__JI")]
        internal static extern IntPtr core_Mat_n_1reshape__JI(IntPtr nativeObj, int cn);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1reshape_11")]
        internal static extern IntPtr core_Mat_n_1reshape_11(IntPtr nativeObj, int cn, int newndims, int[] newsz, int newszLength);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1row")]
        internal static extern IntPtr core_Mat_n_1row(IntPtr nativeObj, int y);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1rowRange")]
        internal static extern IntPtr core_Mat_n_1rowRange(IntPtr nativeObj, int startrow, int endrow);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1rows")]
        internal static extern int core_Mat_n_1rows(IntPtr nativeObj);

        /// <summary>
        /// The setTo imports come in two pairs: one passes the value as four scalar components, the
        /// other as the address of another native object, each with and without a mask address.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1setTo__JDDDD")]
        internal static extern IntPtr core_Mat_n_1setTo__JDDDD(IntPtr nativeObj, double s_val0, double s_val1, double s_val2, double s_val3);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1setTo__JDDDDJ")]
        internal static extern IntPtr core_Mat_n_1setTo__JDDDDJ(IntPtr nativeObj, double s_val0, double s_val1, double s_val2, double s_val3, IntPtr mask);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1setTo__JJJ")]
        internal static extern IntPtr core_Mat_n_1setTo__JJJ(IntPtr nativeObj, IntPtr value, IntPtr mask);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1setTo__JJ")]
        internal static extern IntPtr core_Mat_n_1setTo__JJ(IntPtr nativeObj, IntPtr value);

        /// <summary>
        /// Writes the size into a two-element double array rather than returning a struct, with the
        /// same SizeConst and [In, Out] rules as locateROI.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1size")]
        internal static extern void core_Mat_n_1size(IntPtr nativeObj, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] double[] retVal);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1size_1i__JI")]
        internal static extern int core_Mat_n_1size_1i__JI(IntPtr nativeObj, int i);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1step1__JI")]
        internal static extern long core_Mat_n_1step1__JI(IntPtr nativeObj, int i);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1step1__J")]
        internal static extern long core_Mat_n_1step1__J(IntPtr nativeObj);

        /// <summary>
        /// Three ways to cut a submatrix: row and column bounds, a flattened range array with its
        /// length, or a rectangle given as x, y, width and height.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1submat_1rr")]
        internal static extern IntPtr core_Mat_n_1submat_1rr(IntPtr nativeObj, int rowStart, int rowEnd, int colStart, int colEnd);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1submat_1ranges")]
        internal static extern IntPtr core_Mat_n_1submat_1ranges(IntPtr nativeObj, int[] ranges, int rangesLength);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1submat")]
        internal static extern IntPtr core_Mat_n_1submat(IntPtr nativeObj, int roi_x, int roi_y, int roi_width, int roi_height);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1t")]
        internal static extern IntPtr core_Mat_n_1t(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1total")]
        internal static extern long core_Mat_n_1total(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1type")]
        internal static extern int core_Mat_n_1type(IntPtr nativeObj);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1zeros__III")]
        internal static extern IntPtr core_Mat_n_1zeros__III(int rows, int cols, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1zeros__DDI")]
        internal static extern IntPtr core_Mat_n_1zeros__DDI(double width, double height, int type);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1zeros__I_3II")]
        internal static extern IntPtr core_Mat_n_1zeros__I_3II(int ndims, int[] sizes, int sizesLength, int type);

        /// <summary>
        /// Kept private so that, inside this class, only Dispose calls the native delete; the
        /// internal release import above is a separate entry point.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_n_1delete")]
        private static extern void core_Mat_n_1delete(IntPtr nativeObj);

        /// <summary>
        /// For the put and get imports, SizeParamIndex = 3 names count as the array's element
        /// count, so count should not exceed data.Length; each element type has a row/col form and
        /// an Idx form that gives the position as an index array with its length.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutD")]
        private static extern int core_Mat_nPutD(IntPtr self, int row, int col, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] double[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutDIdx")]
        private static extern int core_Mat_nPutDIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] double[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutF")]
        private static extern int core_Mat_nPutF(IntPtr self, int row, int col, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] float[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutFIdx")]
        private static extern int core_Mat_nPutFIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] float[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutI")]
        private static extern int core_Mat_nPutI(IntPtr self, int row, int col, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] int[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutIIdx")]
        private static extern int core_Mat_nPutIIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] int[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutS")]
        private static extern int core_Mat_nPutS(IntPtr self, int row, int col, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] short[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutSIdx")]
        private static extern int core_Mat_nPutSIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] short[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutB")]
        private static extern int core_Mat_nPutB(IntPtr self, int row, int col, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutBIdx")]
        private static extern int core_Mat_nPutBIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] data);

        /// <summary>
        /// The offset variants insert an offset argument ahead of the data, but count stays at
        /// position 3, so SizeParamIndex still refers to it.
        /// </summary>
        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutBwOffset")]
        internal static extern int core_Mat_nPutBwOffset(IntPtr self, int row, int col, int count, int offset, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nPutBwIdxOffset")]
        internal static extern int core_Mat_nPutBwIdxOffset(IntPtr self, int[] idx, int idxLength, int count, int offset, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] data);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetB")]
        internal static extern int core_Mat_nGetB(IntPtr self, int row, int col, int count, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetBIdx")]
        internal static extern int core_Mat_nGetBIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetS")]
        internal static extern int core_Mat_nGetS(IntPtr self, int row, int col, int count, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] short[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetSIdx")]
        private static extern int core_Mat_nGetSIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] short[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetI")]
        private static extern int core_Mat_nGetI(IntPtr self, int row, int col, int count, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] int[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetIIdx")]
        private static extern int core_Mat_nGetIIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] int[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetF")]
        private static extern int core_Mat_nGetF(IntPtr self, int row, int col, int count, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] float[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetFIdx")]
        private static extern int core_Mat_nGetFIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] float[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetD")]
        internal static extern int core_Mat_nGetD(IntPtr self, int row, int col, int count, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] double[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetDIdx")]
        internal static extern int core_Mat_nGetDIdx(IntPtr self, int[] idx, int idxLength, int count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] double[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGet")]
        internal static extern int core_Mat_nGet(IntPtr self, int row, int col, int count, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] double[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nGetIdx")]
        internal static extern int core_Mat_nGetIdx(IntPtr self, int[] idx, int idxLength, int count, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] double[] vals);

        [DllImport(LIBNAME, EntryPoint = "core_Mat_nDump")]
        private static extern IntPtr core_Mat_nDump(IntPtr nativeObj);

        /// <summary>
        /// Deletes the native matrix only when IsEnabledDispose is true; when it is false, this
        /// override neither deletes nor clears nativeAddress and goes straight to the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if the native delete throws, so the base
            // class cleanup is not skipped by a native failure.
            try
            {
                if (IsEnabledDispose)
                {
                    // The native delete is never handed a zero address, which is the value left
                    // behind by an earlier successful Dispose.
                    if (nativeAddress != IntPtr.Zero)
                        core_Mat_n_1delete(nativeAddress);
                    // Clearing the address after deleting prevents a second Dispose call from
                    // freeing the same native matrix twice.
                    nativeAddress = IntPtr.Zero;
                }
            }
            finally
            {
                // Receives the same disposing flag on every path, including when IsEnabledDispose
                // is false.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates an empty native matrix; as in every constructor below, nativeAddress is set only
        /// from the value ThrowIfNullIntPtr returns.
        /// </summary>
        public Mat()
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__());
        }

        /// <summary>
        /// rows comes before cols here, so a 480-row, 640-column matrix is new Mat(480, 640, type).
        /// </summary>
        public Mat(int rows, int cols, int type)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__III(rows, cols, type));
        }

        /// <summary>
        /// Forwards size.width before size.height, the opposite order from the rows, cols
        /// constructor, so swapping the two fields of a Size changes the shape that is requested.
        /// </summary>
        public Mat(Size size, int type)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__DDI(size.width, size.height, type));
        }

        /// <summary>
        /// sizes.Length is sent as both the dimension count and the array length; a null sizes
        /// throws NullReferenceException here before any native call.
        /// </summary>
        public Mat(int[] sizes, int type)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__I_3II(sizes.Length, sizes, sizes.Length, type));
        }

        /// <summary>
        /// Reads exactly four components, s.val[0] through s.val[3]; a null s, or a val with fewer
        /// than four entries, fails on the managed side before the native call.
        /// </summary>
        public Mat(int rows, int cols, int type, Scalar s)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__IIIDDDD(rows, cols, type, s.val[0], s.val[1], s.val[2], s.val[3]));
        }

        /// <summary>
        /// Same four-component unpacking as above, combined with the width-then-height order of
        /// Size.
        /// </summary>
        public Mat(Size size, int type, Scalar s)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__DDIDDDD(size.width, size.height, type, s.val[0], s.val[1], s.val[2], s.val[3]));
        }

        /// <summary>
        /// Combines the shape-array rule above, with sizes.Length sent twice, and the
        /// four-component Scalar unpacking.
        /// </summary>
        public Mat(int[] sizes, int type, Scalar s)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__I_3IIDDDD(sizes.Length, sizes, sizes.Length, type, s.val[0], s.val[1], s.val[2], s.val[3]));
        }

        /// <summary>
        /// step defaults to 0 and is forwarded unchanged; data is only an address, so nothing here
        /// keeps the buffer alive or pinned, and its lifetime stays with the caller.
        /// </summary>
        public Mat(int rows, int cols, int type, IntPtr data, long step = 0L)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__IIIVL(rows, cols, type, data, step));
        }

        /// <summary>
        /// The Size form of the external-buffer constructor, with the same step default and the
        /// same rule that the caller owns the buffer's lifetime.
        /// </summary>
        public Mat(Size size, int type, IntPtr data, long step = 0L)
        {
            nativeAddress = ThrowIfNullIntPtr(core_Mat_n_1Mat__DDIVL(size.width, size.height, type, data, step));
        }

        /// <summary>
        /// Adjusts a submatrix size and position within the parent matrix.
        /// </summary>
        public Mat CreateRegion(int dtop, int dbottom, int dleft, int dright)
        {
            // Runs the disposal check first so a disposed matrix is rejected before its address
            // reaches the native adjustROI call.
            ThrowIfDisposed();
            // The four deltas are forwarded unchanged, and the returned address is wrapped in a
            // new Mat, which is a separate managed object with its own Dispose.
            return new Mat(ThrowIfNullIntPtr(core_Mat_n_1adjustROI(nativeAddress, dtop, dbottom, dleft, dright)));
        }

        /// <summary>
        /// Assigns this matrix to another matrix of the given type.
        /// </summary>
        public void AssignTo(Mat m, int type)
        {
            // The null check comes before m.ThrowIfDisposed, so a null m produces
            // ArgumentNullException naming m rather than a NullReferenceException.
            if (m == null)
                throw new ArgumentNullException("m");
            // Both this matrix and the target are checked, since both addresses are handed to the
            // native call.
            ThrowIfDisposed();
            m.ThrowIfDisposed();
            // type is forwarded as given; the two-argument import core_Mat_n_1assignTo__JJ is the
            // form without it.
            core_Mat_n_1assignTo__JJI(nativeAddress, m.nativeAddress, type);
        }
    }
}
