/*
 * Exposes static wrappers that forward managed Mat objects, and in one case a UsacParams, to
 * native entry points held as delegates on SharedInstances. Each wrapper first passes every
 * handle-bearing argument through CheckArgument, then reads each NativePointer and calls one
 * delegate picked by the overload's argument list. The two FindEssentialMat overloads turn the
 * returned IntPtr into a new Mat, DecomposeEssentialMat returns nothing, and every RecoverPose
 * overload returns the delegate's int unchanged. The only shared state is the set of delegates on
 * SharedInstances, and each method checks all its arguments before reading any pointer.
 */
using System;
using Interop;

namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Only non-null values are handed to ThrowIfDisposed. A null argument skips that call and
        /// throws NullReferenceException later, when the wrapper reads its NativePointer.
        /// </summary>
        private static void CheckArgument(object value)
        {
            if (value != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(value);
            }
        }

        public static Mat FindEssentialMat(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            // The pointers go to the delegate by position in parameter order, so reordering the
            // arguments here would send each handle to a different native slot without any compile
            // error.
            IntPtr result = SharedInstances.SixHandleNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer);
            // The raw IntPtr is not wrapped directly: it first goes through ResolveResultPointer,
            // and the new Mat is built around the pointer that call returns.
            return new Mat(SharedInstances.ResolveResultPointer.Invoke(result));
        }

        /// <summary>
        /// This overload adds a seventh Mat and a UsacParams, and it uses EightHandleNative instead
        /// of SixHandleNative.
        /// </summary>
        public static Mat FindEssentialMat(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, UsacParams parameters)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            CheckArgument(mat7);
            CheckArgument(parameters);
            // The UsacParams argument is passed the same way as the Mats, as the eighth handle
            // through its NativePointer.
            IntPtr result = SharedInstances.EightHandleNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, parameters.NativePointer);
            return new Mat(SharedInstances.ResolveResultPointer.Invoke(result));
        }

        /// <summary>
        /// All four Mats are passed only as handles, so any effect of this call can reach the
        /// caller only through those objects.
        /// </summary>
        public static void DecomposeEssentialMat(Mat mat1, Mat mat2, Mat mat3, Mat mat4)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            // The delegate call is used as a statement, so nothing from it is handed back to the
            // caller.
            SharedInstances.FourHandleNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer);
        }

        /// <summary>
        /// This is the widest RecoverPose overload. Nine Mats come first, then count and two
        /// doubles, and mat10 is the only Mat placed after the scalar values.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, int count, double value1, double value2, Mat mat10)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            CheckArgument(mat7);
            CheckArgument(mat8);
            CheckArgument(mat9);
            CheckArgument(mat10);
            // count, value1 and value2 are passed by value between the handles, so their position
            // must match the ThirteenArgNative signature exactly.
            return SharedInstances.ThirteenArgNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, mat8.NativePointer, mat9.NativePointer, count, value1, value2, mat10.NativePointer);
        }

        /// <summary>
        /// This is the same as the thirteen-argument form without mat10. It calls a separate
        /// delegate and does not forward a placeholder handle.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, int count, double value1, double value2)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            CheckArgument(mat7);
            CheckArgument(mat8);
            CheckArgument(mat9);
            return SharedInstances.TwelveArgNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, mat8.NativePointer, mat9.NativePointer, count, value1, value2);
        }

        /// <summary>
        /// With value2 dropped, ElevenArgNative receives a single double. This wrapper supplies no
        /// default for the missing value.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, int count, double value)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            CheckArgument(mat7);
            CheckArgument(mat8);
            CheckArgument(mat9);
            return SharedInstances.ElevenArgNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, mat8.NativePointer, mat9.NativePointer, count, value);
        }

        /// <summary>
        /// With both doubles dropped, count is the last argument passed to TenArgNative.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, int count)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            CheckArgument(mat7);
            CheckArgument(mat8);
            CheckArgument(mat9);
            return SharedInstances.TenArgNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, mat8.NativePointer, mat9.NativePointer, count);
        }

        /// <summary>
        /// Only the nine Mats remain, and they are passed to NineHandleNative. The returned int is
        /// passed through unchanged.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            CheckArgument(mat7);
            CheckArgument(mat8);
            CheckArgument(mat9);
            return SharedInstances.NineHandleNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, mat8.NativePointer, mat9.NativePointer);
        }

        /// <summary>
        /// Seven Mats with no scalar values, forwarded to SevenHandleNative.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            CheckArgument(mat7);
            return SharedInstances.SevenHandleNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer);
        }

        /// <summary>
        /// This is the narrowest Mat-only overload. Its six handles go to SixHandleCountNative,
        /// which is a different delegate from the SixHandleNative used by FindEssentialMat.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            return SharedInstances.SixHandleCountNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, mat6.NativePointer);
        }

        /// <summary>
        /// point is not passed to CheckArgument. Its x and y are read and sent as two separate
        /// values right after value, and mat6 follows them as the last argument.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point, Mat mat6)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            CheckArgument(mat6);
            // For example, a point with x = 320 and y = 240 reaches the native call as the seventh
            // and eighth arguments, 320 and 240, between value and mat6's pointer.
            return SharedInstances.PointWithHandlesNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, value, point.x, point.y, mat6.NativePointer);
        }

        /// <summary>
        /// This is the same as the previous overload without a trailing Mat, so
        /// PointFiveHandlesNative ends its argument list with point.y.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            return SharedInstances.PointFiveHandlesNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, value, point.x, point.y);
        }

        /// <summary>
        /// There is no point argument. Only the single double follows the five handles passed to
        /// FiveHandlesScaledNative.
        /// </summary>
        public static int RecoverPose(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, double value)
        {
            CheckArgument(mat1);
            CheckArgument(mat2);
            CheckArgument(mat3);
            CheckArgument(mat4);
            CheckArgument(mat5);
            return SharedInstances.FiveHandlesScaledNative.Invoke(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, mat5.NativePointer, value);
        }
    }
}
