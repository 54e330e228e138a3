/*
 * Extends the board wrapper to a ChArUco board, a chessboard grid with markers in its squares,
 * through the same "__Internal" native calls on css. A board is made with CreateFromDictionary
 * from grid counts, lengths and a dictionary, or is wrapped from an address by FromAddress5. The
 * drawing methods render the board into a caller-supplied Mat. The getters read the grid size,
 * square and marker lengths, and corner points back from the native object. Dispose frees the
 * native object with the ChArUco delete and then chains into Board's Dispose.
 */
using System;
using System.Runtime.InteropServices;
using PrivaNor.OpenCVForUnity.CoreModule;
using Interop;
namespace Aruco
{
    public class CharucoBoard : Board
    {
        /// <summary>
        /// The three draw functions differ only in how many trailing arguments they take, and each
        /// has its own wrapper below.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void aruco_CharucoBoard_draw_10(IntPtr nativeObj, double outSize_width, double outSize_height, IntPtr img_nativeObj, int marginSize, int borderBits);

        [DllImport("__Internal")]
        private static extern void aruco_CharucoBoard_draw_11(IntPtr nativeObj, double outSize_width, double outSize_height, IntPtr img_nativeObj, int marginSize);

        [DllImport("__Internal")]
        private static extern void aruco_CharucoBoard_draw_12(IntPtr nativeObj, double outSize_width, double outSize_height, IntPtr img_nativeObj);

        [DllImport("__Internal")]
        private static extern IntPtr aruco_CharucoBoard_create_10(int squaresX, int squaresY, float squareLength, float markerLength, IntPtr dictionary_nativeObj);

        [DllImport("__Internal")]
        private static extern void aruco_CharucoBoard_getChessboardSize_10(IntPtr nativeObj, double[] retVal);

        [DllImport("__Internal")]
        private static extern float aruco_CharucoBoard_getSquareLength_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern float aruco_CharucoBoard_getMarkerLength_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern IntPtr aruco_CharucoBoard_get_1chessboardCorners_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void aruco_CharucoBoard_delete(IntPtr nativeObj);

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (css != IntPtr.Zero)
                    {
                        aruco_CharucoBoard_delete(this.css);
                    }
                    // Because css is zeroed here, Board.Dispose, reached through base.Dispose,
                    // sees IntPtr.Zero and skips aruco_Board_delete. The native object is
                    // therefore freed only once, by the CharucoBoard delete.
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal CharucoBoard(IntPtr addr) : base(addr) { }

        /// <summary>
        /// FromAddress5 wraps any address as a CharucoBoard without checking whether the native
        /// object really is one.
        /// </summary>
        public static CharucoBoard FromAddress5(IntPtr addr)
        {
            return new CharucoBoard(addr);
        }

        public void DrawBoard(PrivaNor.OpenCVForUnity.CoreModule.Size outSize, Mat img, int marginSize, int borderBits)
        {
            ThrowIfDisposed();
            if (img != null) img.ThrowIfDisposed();

            // The Size is split into separate width and height doubles because the native
            // signature takes them that way.
            aruco_CharucoBoard_draw_10(css, outSize.width, outSize.height, img.css, marginSize, borderBits);
        }

        public void DrawBoardWithMargin(PrivaNor.OpenCVForUnity.CoreModule.Size outSize, Mat img, int marginSize)
        {
            ThrowIfDisposed();
            if (img != null) img.ThrowIfDisposed();

            // Same as DrawBoard, except that no borderBits value is passed.
            aruco_CharucoBoard_draw_11(css, outSize.width, outSize.height, img.css, marginSize);
        }

        public void DrawBoardImage(PrivaNor.OpenCVForUnity.CoreModule.Size outSize, Mat img)
        {
            ThrowIfDisposed();
            if (img != null) img.ThrowIfDisposed();

            // Neither marginSize nor borderBits is passed to this native call.
            aruco_CharucoBoard_draw_12(css, outSize.width, outSize.height, img.css);
        }

        /// <summary>
        /// squaresX by squaresY gives the chessboard grid; for example 5 by 7 squares with
        /// squareLength 0.04 and markerLength 0.02 makes each marker half its square. A null
        /// dictionary fails at GetNativePointer.
        /// </summary>
        public static CharucoBoard CreateFromDictionary(int squaresX, int squaresY, float squareLength, float markerLength, ArucoDictionary dictionary)
        {
            if (dictionary != null) dictionary.ThrowIfDisposed();

            IntPtr retVal = aruco_CharucoBoard_create_10(squaresX, squaresY, squareLength, markerLength, dictionary.GetNativePointer());
            // The result is wrapped as a CharucoBoard rather than a Board, so its Dispose uses the
            // ChArUco delete function.
            var tmpObj = CharucoBoard.FromAddress5(ThrowIfNullIntPtr(retVal));
            return tmpObj;
        }

        public PrivaNor.OpenCVForUnity.CoreModule.Size GetChessboardSize()
        {
            ThrowIfDisposed();

            // The native call fills these two doubles, and Size is then built from them.
            double[] tmpArray = new double[2];
            aruco_CharucoBoard_getChessboardSize_10(css, tmpArray);

            return new PrivaNor.OpenCVForUnity.CoreModule.Size(tmpArray);
        }

        public float GetSquareLength()
        {
            ThrowIfDisposed();

            // The value is read from the native board on every call, and the managed side caches
            // nothing.
            float retVal = aruco_CharucoBoard_getSquareLength_10(css);

            return retVal;
        }

        public float GetMarkerLength()
        {
            ThrowIfDisposed();

            float retVal = aruco_CharucoBoard_getMarkerLength_10(css);

            return retVal;
        }

        public Point3Matrix GetChessboardCorners()
        {
            ThrowIfDisposed();

            // The returned pointer is checked by ThrowIfNullIntPtr and then wrapped directly as a
            // Point3Matrix, with no Mat conversion step as in GetObjPoints.
            return Point3Matrix.FromNativeAddr(ThrowIfNullIntPtr(aruco_CharucoBoard_get_1chessboardCorners_10(css)));
        }
    }
}
