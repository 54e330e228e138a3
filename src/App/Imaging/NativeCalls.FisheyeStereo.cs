/*
 * Fisheye stereo rectification and calibration are exposed as static overloads that check each Mat
 * argument and forward native pointers to SharedInstances dispatch routines, with Size and
 * TermCriteria broken into plain fields. Each pair of overloads differs only in its trailing
 * arguments: rectification with or without a second size, and calibration with or without flags
 * and criteria. The calibration overloads also pack three lists of Mats into single Mats through
 * MatListToMat before dispatching, and return the double the dispatch yields. No state is kept
 * between calls: each method checks, converts, then makes one dispatch call.
 */
namespace App.Imaging {
    using System.Collections.Generic;

    /// <summary>
    /// Static entry points that pass Mat handles and size values straight to native routines. Each
    /// Mat goes through ThrowIfDisposed first, and only its NativePointer crosses the boundary.
    /// </summary>
    public partial class NativeCalls {
        /// <summary>
        /// The parameters arrive as eleven Mats, a size, flags and a second size, but the dispatch
        /// receives them by position only: the first size sits between mat4 and mat5, and the
        /// second size comes after flags. Reordering parameters here silently changes what the
        /// native routine reads.
        /// </summary>
        public static void FisheyeStereoRectify(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat5, Interop.Mat mat6, Interop.Mat mat7, Interop.Mat mat8, Interop.Mat mat9, Interop.Mat mat10, Interop.Mat mat11, int flags, PrivaNor.OpenCVForUnity.CoreModule.Size secondSize) {
            // Every Mat is handed to ThrowIfDisposed before any native pointer is read. That way
            // no handle reaches native code until all eleven have been through the same call.
            if (mat1 != null) {
                SharedInstances.ThrowIfDisposed(mat1);
            }
            if (mat2 != null) {
                SharedInstances.ThrowIfDisposed(mat2);
            }
            if (mat3 != null) {
                SharedInstances.ThrowIfDisposed(mat3);
            }
            if (mat4 != null) {
                SharedInstances.ThrowIfDisposed(mat4);
            }
            if (mat5 != null) {
                SharedInstances.ThrowIfDisposed(mat5);
            }
            if (mat6 != null) {
                SharedInstances.ThrowIfDisposed(mat6);
            }
            if (mat7 != null) {
                SharedInstances.ThrowIfDisposed(mat7);
            }
            if (mat8 != null) {
                SharedInstances.ThrowIfDisposed(mat8);
            }
            if (mat9 != null) {
                SharedInstances.ThrowIfDisposed(mat9);
            }
            if (mat10 != null) {
                SharedInstances.ThrowIfDisposed(mat10);
            }
            if (mat11 != null) {
                SharedInstances.ThrowIfDisposed(mat11);
            }
            // Each Size is flattened into width then height, so sixteen values cross the boundary:
            // eleven pointers, two width/height pairs and flags. Only the order of these arguments
            // ties each value to its native parameter.
            SharedInstances.NativeDispatchTwoSizes(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, size.width, size.height, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, mat8.NativePointer, mat9.NativePointer, mat10.NativePointer, mat11.NativePointer, flags, secondSize.width, secondSize.height);
        }
        
        /// <summary>
        /// Same as the 14-argument FisheyeStereoRectify without the trailing second size. The native call takes one
        /// width and height pair and ends at flags.
        /// </summary>
        public static void FisheyeStereoRectify(Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat5, Interop.Mat mat6, Interop.Mat mat7, Interop.Mat mat8, Interop.Mat mat9, Interop.Mat mat10, Interop.Mat mat11, int flags) {
            if (mat1 != null) {
                SharedInstances.ThrowIfDisposed(mat1);
            }
            if (mat2 != null) {
                SharedInstances.ThrowIfDisposed(mat2);
            }
            if (mat3 != null) {
                SharedInstances.ThrowIfDisposed(mat3);
            }
            if (mat4 != null) {
                SharedInstances.ThrowIfDisposed(mat4);
            }
            if (mat5 != null) {
                SharedInstances.ThrowIfDisposed(mat5);
            }
            if (mat6 != null) {
                SharedInstances.ThrowIfDisposed(mat6);
            }
            if (mat7 != null) {
                SharedInstances.ThrowIfDisposed(mat7);
            }
            if (mat8 != null) {
                SharedInstances.ThrowIfDisposed(mat8);
            }
            if (mat9 != null) {
                SharedInstances.ThrowIfDisposed(mat9);
            }
            if (mat10 != null) {
                SharedInstances.ThrowIfDisposed(mat10);
            }
            if (mat11 != null) {
                SharedInstances.ThrowIfDisposed(mat11);
            }
            // Fourteen values go across here: eleven pointers, the width and height of size, and
            // flags. Callers reach this overload rather than the one above only by leaving out the
            // second size.
            SharedInstances.NativeDispatchOneSize(mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, size.width, size.height, mat5.NativePointer, mat6.NativePointer, mat7.NativePointer, mat8.NativePointer, mat9.NativePointer, mat10.NativePointer, mat11.NativePointer, flags);
        }
        
        /// <summary>
        /// Calibration takes three lists of Mats, six single Mats, a size, flags and termination
        /// criteria. The double returned is the value from NativeDispatchListsWithCriteria, passed
        /// back unchanged.
        /// </summary>
        public static double FisheyeStereoCalibrate(System.Collections.Generic.List<Interop.Mat> list1, System.Collections.Generic.List<Interop.Mat> list2, System.Collections.Generic.List<Interop.Mat> list3, Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat5, Interop.Mat mat6, int flags, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria) {
            if (mat1 != null) {
                SharedInstances.ThrowIfDisposed(mat1);
            }
            if (mat2 != null) {
                SharedInstances.ThrowIfDisposed(mat2);
            }
            if (mat3 != null) {
                SharedInstances.ThrowIfDisposed(mat3);
            }
            if (mat4 != null) {
                SharedInstances.ThrowIfDisposed(mat4);
            }
            if (mat5 != null) {
                SharedInstances.ThrowIfDisposed(mat5);
            }
            if (mat6 != null) {
                SharedInstances.ThrowIfDisposed(mat6);
            }
            // Each list is packed into one Mat so native code receives a single handle per list.
            // This happens only after all six single Mats have been through ThrowIfDisposed.
            Interop.Mat listMat1 = SharedInstances.MatListToMat(list1);
            Interop.Mat listMat2 = SharedInstances.MatListToMat(list2);
            Interop.Mat listMat3 = SharedInstances.MatListToMat(list3);
            // TermCriteria is split into type, maxCount and epsilon, in that order after flags.
            // That makes fifteen values in all: three packed list pointers, four Mat pointers,
            // width and height, two more Mat pointers, flags and the three criteria fields.
            return SharedInstances.NativeDispatchListsWithCriteria(listMat1.NativePointer, listMat2.NativePointer, listMat3.NativePointer, mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, size.width, size.height, mat5.NativePointer, mat6.NativePointer, flags, criteria.type, criteria.maxCount, criteria.epsilon);
        }
        
        /// <summary>
        /// Same shape as the 12-argument FisheyeStereoCalibrate but with no flags or criteria. The native call
        /// ends at mat6.
        /// </summary>
        public static double FisheyeStereoCalibrate(System.Collections.Generic.List<Interop.Mat> list1, System.Collections.Generic.List<Interop.Mat> list2, System.Collections.Generic.List<Interop.Mat> list3, Interop.Mat mat1, Interop.Mat mat2, Interop.Mat mat3, Interop.Mat mat4, PrivaNor.OpenCVForUnity.CoreModule.Size size, Interop.Mat mat5, Interop.Mat mat6) {
            if (mat1 != null) {
                SharedInstances.ThrowIfDisposed(mat1);
            }
            if (mat2 != null) {
                SharedInstances.ThrowIfDisposed(mat2);
            }
            if (mat3 != null) {
                SharedInstances.ThrowIfDisposed(mat3);
            }
            if (mat4 != null) {
                SharedInstances.ThrowIfDisposed(mat4);
            }
            if (mat5 != null) {
                SharedInstances.ThrowIfDisposed(mat5);
            }
            if (mat6 != null) {
                SharedInstances.ThrowIfDisposed(mat6);
            }
            // As in the overload above, lists are packed only after every single Mat has been
            // through ThrowIfDisposed.
            Interop.Mat listMat1 = SharedInstances.MatListToMat(list1);
            Interop.Mat listMat2 = SharedInstances.MatListToMat(list2);
            Interop.Mat listMat3 = SharedInstances.MatListToMat(list3);
            // Eleven values reach native code: three packed list pointers, six Mat pointers and
            // the size's width and height, with the double result returned as is.
            return SharedInstances.NativeDispatchListsOnly(listMat1.NativePointer, listMat2.NativePointer, listMat3.NativePointer, mat1.NativePointer, mat2.NativePointer, mat3.NativePointer, mat4.NativePointer, size.width, size.height, mat5.NativePointer, mat6.NativePointer);
        }
    }
}
