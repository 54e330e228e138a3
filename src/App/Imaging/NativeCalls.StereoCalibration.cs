/*
 * Wraps native camera-calibration routines behind managed methods that take Mat wrappers, lists of
 * Mats and plain values. CalibrationMatrixValues passes a matrix and aperture sizes to a native
 * routine. The routine writes into newly allocated double arrays, and single values are then
 * copied into whichever caller outputs are non-null. Every StereoCalibrate and
 * StereoCalibrateExtended overload runs the same sequence: it checks each non-null Mat argument
 * with ThrowIfDisposed and turns the three lists into native-backed objects with ListToMat. It
 * then passes every NativePtr, the image width and height, and any flags or criteria fields to one
 * native entry point, and returns that call's double unchanged. The overloads differ only in which
 * native entry point they call and whether an errors Mat, flags or termination criteria go along.
 */
using System.Collections.Generic;
using PrivaNor.OpenCVForUnity.CoreModule;
using Mat = Interop.Mat;
namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Results come back through arrays because the native routine fills buffers rather than
        /// returning values. A caller passes an array for fovX, fovY, focalLength and aspectRatio,
        /// or null to skip that output. principalPoint is a reference that gets updated through its
        /// x and y fields, so the caller sees the change on the object it passed in.
        /// </summary>
        public static void CalibrationMatrixValues(Mat matrix, Size imageSize, double apertureWidth, double apertureHeight, double[] fovX, double[] fovY, double[] focalLength, Point principalPoint, double[] aspectRatio)
        {
            // Rejects a disposed matrix before its NativePtr is handed to native code.
            if (matrix != null) SharedInstances.ThrowIfDisposed(matrix);

            // Each output buffer is a fresh array, so the native routine writes only into these
            // locals and never into the caller's arrays. The single-value outputs all share one
            // size, the product of IntSetting018 and IntSetting019.
            double[] fovXOut = new double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            double[] fovYOut = new double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            double[] focalOut = new double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            // The principal point buffer is sized from a separate pair of settings because two
            // values are read back from it below, one for x and one for y.
            double[] principalOut = new double[ResourceConstants.IntSetting020 * ResourceConstants.IntSetting021];
            double[] aspectOut = new double[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            // Width and height are unpacked from imageSize. The five buffers go in the order fovX,
            // fovY, focal length, principal point, aspect ratio, and that order has to match the
            // native signature or values land in the wrong output.
            SharedInstances.NativeMatrixValues(
                matrix.NativePtr,
                imageSize.width,
                imageSize.height,
                apertureWidth,
                apertureHeight,
                fovXOut,
                fovYOut,
                focalOut,
                principalOut,
                aspectOut
            );

            // Each output is copied only when the caller supplied it. A null argument just
            // discards that value, even though its buffer was still filled by the native call.
            if (fovX != null)
            {
                // The same computed index is used on both sides, so the caller's array receives
                // the value from the matching position in the native buffer. The caller's array
                // must be long enough for that index.
                fovX[-770875376 + ResourceConstants.IntSetting001] = fovXOut[-770875376 + ResourceConstants.IntSetting001];
            }

            if (fovY != null)
            {
                fovY[-770875376 + ResourceConstants.IntSetting001] = fovYOut[-770875376 + ResourceConstants.IntSetting001];
            }

            if (focalLength != null)
            {
                focalLength[-770875376 + ResourceConstants.IntSetting001] = focalOut[-770875376 + ResourceConstants.IntSetting001];
            }

            if (principalPoint != null)
            {
                // x is read at the same computed index used for every single-value output.
                principalPoint.x = principalOut[-770875376 + ResourceConstants.IntSetting001];
                // y is read at an index equal to the single-value buffer size, the product of
                // IntSetting018 and IntSetting019. principalOut therefore has to be allocated
                // larger than that product for this read to stay in range.
                principalPoint.y = principalOut[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
            }

            if (aspectRatio != null)
            {
                // Same copy pattern as fovX, fovY and focalLength, applied to the aspect ratio
                // buffer.
                aspectRatio[-770875376 + ResourceConstants.IntSetting001] = aspectOut[-770875376 + ResourceConstants.IntSetting001];
            }
        }

        /// <summary>
        /// The most complete stereo overload. Besides the two camera matrix and coefficient pairs
        /// and the four geometry Mats, it passes an errors Mat, flags and termination criteria to
        /// NativeCalibrateCriteriaErrors and returns that call's double as is.
        /// </summary>
        public static double StereoCalibrateExtended(List<Mat> pointSets,
            List<Mat> firstViews,
            List<Mat> secondViews,
            Mat firstMatrix,
            Mat firstCoeffs,
            Mat secondMatrix,
            Mat secondCoeffs,
            Size imageSize,
            Mat rotation,
            Mat translation,
            Mat essential,
            Mat fundamental,
            Mat errors,
            int flags,
            TermCriteria criteria)
        {
            // Every matrix argument goes through ThrowIfDisposed before any NativePtr is read, so
            // the checks run before list conversion and the native call.
            if (firstMatrix != null) SharedInstances.ThrowIfDisposed(firstMatrix);
            if (firstCoeffs != null) SharedInstances.ThrowIfDisposed(firstCoeffs);
            if (secondMatrix != null) SharedInstances.ThrowIfDisposed(secondMatrix);
            if (secondCoeffs != null) SharedInstances.ThrowIfDisposed(secondCoeffs);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (essential != null) SharedInstances.ThrowIfDisposed(essential);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            if (errors != null) SharedInstances.ThrowIfDisposed(errors);
            // ListToMat turns each list into an object with a single NativePtr, so the native call
            // takes one pointer per list. Because the disposal checks come first, a disposed
            // matrix fails before any list conversion is done.
            var pointsMat = SharedInstances.ListToMat(pointSets);
            var firstViewsMat = SharedInstances.ListToMat(firstViews);
            var secondViewsMat = SharedInstances.ListToMat(secondViews);
            // The argument order is fixed by the native signature: the list pointers, the first
            // camera pair, the second camera pair, the image width and height, rotation,
            // translation, essential, fundamental, errors and flags. TermCriteria is then split
            // into type, maxCount and epsilon as separate primitives.
            return SharedInstances.NativeCalibrateCriteriaErrors(
                pointsMat.NativePtr,
                firstViewsMat.NativePtr,
                secondViewsMat.NativePtr,
                firstMatrix.NativePtr,
                firstCoeffs.NativePtr,
                secondMatrix.NativePtr,
                secondCoeffs.NativePtr,
                imageSize.width,
                imageSize.height,
                rotation.NativePtr,
                translation.NativePtr,
                essential.NativePtr,
                fundamental.NativePtr,
                errors.NativePtr,
                flags,
                criteria.type,
                criteria.maxCount,
                criteria.epsilon
            );
        }

        /// <summary>
        /// Same as the 15-argument StereoCalibrateExtended without termination criteria; the native call takes flags as
        /// its last argument.
        /// </summary>
        public static double StereoCalibrateExtended(List<Mat> pointSets,
            List<Mat> firstViews,
            List<Mat> secondViews,
            Mat firstMatrix,
            Mat firstCoeffs,
            Mat secondMatrix,
            Mat secondCoeffs,
            Size imageSize,
            Mat rotation,
            Mat translation,
            Mat essential,
            Mat fundamental,
            Mat errors,
            int flags)
        {
            if (firstMatrix != null) SharedInstances.ThrowIfDisposed(firstMatrix);
            if (firstCoeffs != null) SharedInstances.ThrowIfDisposed(firstCoeffs);
            if (secondMatrix != null) SharedInstances.ThrowIfDisposed(secondMatrix);
            if (secondCoeffs != null) SharedInstances.ThrowIfDisposed(secondCoeffs);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (essential != null) SharedInstances.ThrowIfDisposed(essential);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            // errors is checked like the other outputs because its pointer is passed to the native
            // call below.
            if (errors != null) SharedInstances.ThrowIfDisposed(errors);
            var pointsMat = SharedInstances.ListToMat(pointSets);
            var firstViewsMat = SharedInstances.ListToMat(firstViews);
            var secondViewsMat = SharedInstances.ListToMat(secondViews);
            // The argument list ends at flags. Apart from the missing criteria fields, it matches
            // the order used by the criteria variant above.
            return SharedInstances.NativeCalibrateFlagsErrors(
                pointsMat.NativePtr,
                firstViewsMat.NativePtr,
                secondViewsMat.NativePtr,
                firstMatrix.NativePtr,
                firstCoeffs.NativePtr,
                secondMatrix.NativePtr,
                secondCoeffs.NativePtr,
                imageSize.width,
                imageSize.height,
                rotation.NativePtr,
                translation.NativePtr,
                essential.NativePtr,
                fundamental.NativePtr,
                errors.NativePtr,
                flags
            );
        }

        /// <summary>
        /// Same inputs as the 14-argument StereoCalibrateExtended without flags; per-view errors are still filled.
        /// </summary>
        public static double StereoCalibrateExtended(List<Mat> pointSets,
            List<Mat> firstViews,
            List<Mat> secondViews,
            Mat firstMatrix,
            Mat firstCoeffs,
            Mat secondMatrix,
            Mat secondCoeffs,
            Size imageSize,
            Mat rotation,
            Mat translation,
            Mat essential,
            Mat fundamental,
            Mat errors)
        {
            if (firstMatrix != null) SharedInstances.ThrowIfDisposed(firstMatrix);
            if (firstCoeffs != null) SharedInstances.ThrowIfDisposed(firstCoeffs);
            if (secondMatrix != null) SharedInstances.ThrowIfDisposed(secondMatrix);
            if (secondCoeffs != null) SharedInstances.ThrowIfDisposed(secondCoeffs);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (essential != null) SharedInstances.ThrowIfDisposed(essential);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            // Even without flags, the errors Mat is validated and forwarded, which is what lets
            // per-view errors be filled.
            if (errors != null) SharedInstances.ThrowIfDisposed(errors);
            var pointsMat = SharedInstances.ListToMat(pointSets);
            var firstViewsMat = SharedInstances.ListToMat(firstViews);
            var secondViewsMat = SharedInstances.ListToMat(secondViews);
            // The argument list stops at the errors pointer, because neither flags nor criteria
            // are part of this native entry point.
            return SharedInstances.NativeCalibrateErrors(
                pointsMat.NativePtr,
                firstViewsMat.NativePtr,
                secondViewsMat.NativePtr,
                firstMatrix.NativePtr,
                firstCoeffs.NativePtr,
                secondMatrix.NativePtr,
                secondCoeffs.NativePtr,
                imageSize.width,
                imageSize.height,
                rotation.NativePtr,
                translation.NativePtr,
                essential.NativePtr,
                fundamental.NativePtr,
                errors.NativePtr
            );
        }

        /// <summary>
        /// Same sequence as the 15-argument StereoCalibrateExtended minus the errors Mat. Only the
        /// eight Mat parameters are checked, and NativeCalibrateCriteria receives no errors
        /// pointer.
        /// </summary>
        public static double StereoCalibrate(List<Mat> pointSets,
            List<Mat> firstViews,
            List<Mat> secondViews,
            Mat firstMatrix,
            Mat firstCoeffs,
            Mat secondMatrix,
            Mat secondCoeffs,
            Size imageSize,
            Mat rotation,
            Mat translation,
            Mat essential,
            Mat fundamental,
            int flags,
            TermCriteria criteria)
        {
            if (firstMatrix != null) SharedInstances.ThrowIfDisposed(firstMatrix);
            if (firstCoeffs != null) SharedInstances.ThrowIfDisposed(firstCoeffs);
            if (secondMatrix != null) SharedInstances.ThrowIfDisposed(secondMatrix);
            if (secondCoeffs != null) SharedInstances.ThrowIfDisposed(secondCoeffs);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (essential != null) SharedInstances.ThrowIfDisposed(essential);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            // List conversion happens only after all eight disposal checks have passed, matching
            // the ordering in the extended overloads.
            var pointsMat = SharedInstances.ListToMat(pointSets);
            var firstViewsMat = SharedInstances.ListToMat(firstViews);
            var secondViewsMat = SharedInstances.ListToMat(secondViews);
            // Criteria fields follow flags in the same order as in the 15-argument StereoCalibrateExtended.
            return SharedInstances.NativeCalibrateCriteria(
                pointsMat.NativePtr,
                firstViewsMat.NativePtr,
                secondViewsMat.NativePtr,
                firstMatrix.NativePtr,
                firstCoeffs.NativePtr,
                secondMatrix.NativePtr,
                secondCoeffs.NativePtr,
                imageSize.width,
                imageSize.height,
                rotation.NativePtr,
                translation.NativePtr,
                essential.NativePtr,
                fundamental.NativePtr,
                flags,
                criteria.type,
                criteria.maxCount,
                criteria.epsilon
            );
        }

        /// <summary>
        /// Takes flags but no termination criteria and no errors Mat, and forwards to
        /// NativeCalibrateFlags with flags as the final argument.
        /// </summary>
        public static double StereoCalibrate(List<Mat> pointSets,
            List<Mat> firstViews,
            List<Mat> secondViews,
            Mat firstMatrix,
            Mat firstCoeffs,
            Mat secondMatrix,
            Mat secondCoeffs,
            Size imageSize,
            Mat rotation,
            Mat translation,
            Mat essential,
            Mat fundamental,
            int flags)
        {
            if (firstMatrix != null) SharedInstances.ThrowIfDisposed(firstMatrix);
            if (firstCoeffs != null) SharedInstances.ThrowIfDisposed(firstCoeffs);
            if (secondMatrix != null) SharedInstances.ThrowIfDisposed(secondMatrix);
            if (secondCoeffs != null) SharedInstances.ThrowIfDisposed(secondCoeffs);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (essential != null) SharedInstances.ThrowIfDisposed(essential);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            var pointsMat = SharedInstances.ListToMat(pointSets);
            var firstViewsMat = SharedInstances.ListToMat(firstViews);
            var secondViewsMat = SharedInstances.ListToMat(secondViews);
            // The native result is returned directly, with no post-processing in this method.
            return SharedInstances.NativeCalibrateFlags(
                pointsMat.NativePtr,
                firstViewsMat.NativePtr,
                secondViewsMat.NativePtr,
                firstMatrix.NativePtr,
                firstCoeffs.NativePtr,
                secondMatrix.NativePtr,
                secondCoeffs.NativePtr,
                imageSize.width,
                imageSize.height,
                rotation.NativePtr,
                translation.NativePtr,
                essential.NativePtr,
                fundamental.NativePtr,
                flags
            );
        }

        /// <summary>
        /// The smallest overload, taking only the lists, the two camera pairs, the image size and
        /// the four geometry Mats, all forwarded to NativeCalibrate.
        /// </summary>
        public static double StereoCalibrate(List<Mat> pointSets,
            List<Mat> firstViews,
            List<Mat> secondViews,
            Mat firstMatrix,
            Mat firstCoeffs,
            Mat secondMatrix,
            Mat secondCoeffs,
            Size imageSize,
            Mat rotation,
            Mat translation,
            Mat essential,
            Mat fundamental)
        {
            // Runs the same eight disposal checks as the other StereoCalibrate overloads, so a
            // disposed Mat fails here before ListToMat runs.
            if (firstMatrix != null) SharedInstances.ThrowIfDisposed(firstMatrix);
            if (firstCoeffs != null) SharedInstances.ThrowIfDisposed(firstCoeffs);
            if (secondMatrix != null) SharedInstances.ThrowIfDisposed(secondMatrix);
            if (secondCoeffs != null) SharedInstances.ThrowIfDisposed(secondCoeffs);
            if (rotation != null) SharedInstances.ThrowIfDisposed(rotation);
            if (translation != null) SharedInstances.ThrowIfDisposed(translation);
            if (essential != null) SharedInstances.ThrowIfDisposed(essential);
            if (fundamental != null) SharedInstances.ThrowIfDisposed(fundamental);
            var pointsMat = SharedInstances.ListToMat(pointSets);
            var firstViewsMat = SharedInstances.ListToMat(firstViews);
            var secondViewsMat = SharedInstances.ListToMat(secondViews);
            // The call ends at the fundamental pointer. With no flags or criteria arguments, this
            // entry point receives only pointers and the image dimensions.
            return SharedInstances.NativeCalibrate(
                pointsMat.NativePtr,
                firstViewsMat.NativePtr,
                secondViewsMat.NativePtr,
                firstMatrix.NativePtr,
                firstCoeffs.NativePtr,
                secondMatrix.NativePtr,
                secondCoeffs.NativePtr,
                imageSize.width,
                imageSize.height,
                rotation.NativePtr,
                translation.NativePtr,
                essential.NativePtr,
                fundamental.NativePtr
            );
        }
    }
}
