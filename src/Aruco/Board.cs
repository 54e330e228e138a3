/*
 * Wraps a native ArUco board behind a managed object by calling native functions that are linked
 * with "__Internal" and take the pointer kept in css. Each public method first checks that this
 * object and any object argument are not disposed. It then passes their native pointers through
 * and wraps any returned pointer in a managed type such as Mat, ArucoDictionary or IntVector.
 * Boards come from CreateBoard or from FromAddress on an existing address. Dispose releases the
 * native board.
 */
using System;
using System.Runtime.InteropServices;
using PrivaNor.OpenCVForUnity.CoreModule;
using System.Collections.Generic;
using Interop;
namespace Aruco
{
    public class Board : Runtime2.NativeObject
    {
        /// <summary>
        /// Every entry point here is resolved through "__Internal", so these functions must be
        /// linked into the running binary rather than loaded from a separate library.
        /// </summary>
        [DllImport("__Internal")]
        private static extern IntPtr aruco_Board_create_10(IntPtr objPoints_mat_nativeObj, IntPtr dictionary_nativeObj, IntPtr ids_mat_nativeObj);

        [DllImport("__Internal")]
        private static extern void aruco_Board_setIds_10(IntPtr nativeObj, IntPtr ids_mat_nativeObj);

        [DllImport("__Internal")]
        private static extern IntPtr aruco_Board_get_1objPoints_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern IntPtr aruco_Board_get_1dictionary_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern IntPtr aruco_Board_get_1ids_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void aruco_Board_set_1ids_10(IntPtr nativeObj, IntPtr ids_nativeObj);

        [DllImport("__Internal")]
        private static extern void aruco_Board_get_1rightBottomBorder_10(IntPtr nativeObj, double[] retVal);

        [DllImport("__Internal")]
        private static extern void aruco_Board_delete(IntPtr nativeObj);

        protected override void Dispose(bool disposing)
        {
            try
            {
                // When IsEnabledDispose is false the native board is not deleted, and only the
                // base cleanup in finally runs.
                if (IsEnabledDispose)
                {
                    if (css != IntPtr.Zero)
                    {
                        aruco_Board_delete(this.css);
                    }
                    // Zeroing css after the delete stops a second Dispose call from freeing the
                    // same native object twice.
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                // Placed in finally so that the base cleanup still runs if the native delete
                // throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The address is handed straight to the NativeObject base with no check for zero or for
        /// its native type.
        /// </summary>
        protected internal Board(IntPtr addr) : base(addr) { }

        public IntPtr GetAddress()
        {
            return css;
        }

        public static Board FromAddress(IntPtr addr)
        {
            return new Board(addr);
        }

        /// <summary>
        /// Only disposal is checked here; a null dictionary or ids still reaches GetNativePointer or css
        /// and throws NullReferenceException.
        /// </summary>
        public static Board CreateBoard(List<Mat> objPoints, ArucoDictionary dictionary, Mat ids)
        {
            if (dictionary != null) dictionary.ThrowIfDisposed();
            if (ids != null) ids.ThrowIfDisposed();

            // The list of Mats is packed into a single Mat so that one pointer can cross into the
            // native create call.
            Mat objPoints_mat = Converters.vector_Mat_to_Mat(objPoints);
            IntPtr retVal = aruco_Board_create_10(objPoints_mat.css, dictionary.GetNativePointer(), ids.css);
            // The returned pointer goes through ThrowIfNullIntPtr before it is wrapped as a Board.
            return FromAddress(ThrowIfNullIntPtr(retVal));
        }

        public void SetIds(Mat ids)
        {
            ThrowIfDisposed();
            if (ids != null) ids.ThrowIfDisposed();

            // This overload calls the native setIds function, while the IntVector overload below
            // calls the set_1ids accessor.
            aruco_Board_setIds_10(css, ids.css);
        }

        public List<Point3Matrix> GetObjPoints()
        {
            ThrowIfDisposed();

            List<Point3Matrix> retVal = new List<Point3Matrix>();
            // The native result is wrapped as a Mat, and the converter then splits it into one
            // Point3Matrix per element, which it adds to retVal.
            Mat retValMat = new Mat(ThrowIfNullIntPtr(aruco_Board_get_1objPoints_10(css)));
            Converters.Mat_to_vector_MatOfPoint3f(retValMat, retVal);
            return retVal;
        }

        public ArucoDictionary GetDictionary()
        {
            ThrowIfDisposed();

            return ArucoDictionary.FromNativePointer(ThrowIfNullIntPtr(aruco_Board_get_1dictionary_10(css)));
        }

        public IntVector GetIds()
        {
            ThrowIfDisposed();

            return IntVector.FromNativeAddr(ThrowIfNullIntPtr(aruco_Board_get_1ids_10(css)));
        }

        public void SetIds(IntVector ids)
        {
            ThrowIfDisposed();
            if (ids != null) ids.ThrowIfDisposed();

            // The IntVector is used in its Mat form so that its css can be passed to the native
            // setter.
            Mat ids_mat = ids;
            aruco_Board_set_1ids_10(css, ids_mat.css);
        }

        public PrivaNor.OpenCVForUnity.CoreModule.Point3 GetRightBottomBorder()
        {
            ThrowIfDisposed();

            // The native call writes three doubles into this buffer, and Point3 is then built from
            // them.
            double[] tmpArray = new double[3];
            aruco_Board_get_1rightBottomBorder_10(css, tmpArray);

            return new PrivaNor.OpenCVForUnity.CoreModule.Point3(tmpArray);
        }
    }
}
