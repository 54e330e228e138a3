/*
 * Wraps native camera-calibration entry points on SharedInstances in overloads of CalibrateCamera,
 * CalibrateCameraExtended, CalibrateCameraRO and CalibrateCameraROExtended, and every overload
 * runs the same sequence. First it calls SharedInstances.ThrowIfDisposed on each non-null Mat
 * argument. Then it turns the objectPoints and imagePoints lists into single Mats with
 * SharedInstances.qti and creates two fresh Mats for the rotation and translation outputs. Next it
 * passes the css members of those Mats, the image width and height, and any flags or criteria
 * fields to one native method chosen by the overload. Finally it hands each output Mat to
 * SharedInstances.sti with the caller's list, then to SharedInstances.vsj, and returns the native
 * double unchanged.
 */
using System.Collections.Generic;
using Interop;
using Size = PrivaNor.OpenCVForUnity.CoreModule.Size;
using TermCriteria = PrivaNor.OpenCVForUnity.CoreModule.TermCriteria;

namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Takes three extra Mats (stdDeviationsIntrinsics, stdDeviationsExtrinsics, perViewErrors)
        /// and no flags or TermCriteria. Their css handles go straight to SharedInstances.umn after
        /// the shared camera and rotation/translation arguments.
        /// </summary>
        public static double CalibrateCameraExtended(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, Mat stdDeviationsIntrinsics, Mat stdDeviationsExtrinsics, Mat perViewErrors)
        {
            // The disposal checks come before any conversion or allocation, so a disposed argument
            // throws before qti runs or any new Mat is created. The objectPoints and imagePoints
            // lists get no such check here.
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (stdDeviationsIntrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsIntrinsics);
            if (stdDeviationsExtrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsExtrinsics);
            if (perViewErrors != null) SharedInstances.ThrowIfDisposed(perViewErrors);

            // qti builds one Mat from each list, and only the css members of these Mats reach the
            // native call. Callers supply lists, not Mats, for both point sets.
            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            // rvecsMat and tvecsMat are always new, empty Mats created inside the method. The
            // caller's rvecs and tvecs lists are never passed to the native call directly and are
            // reached only through sti afterwards.
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // The Size is split into two scalar arguments. For example, a 640 by 480 imageSize is
            // sent as width 640 and height 480, in that order, between the image points and the
            // camera matrix.
            double result = SharedInstances.umn(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, stdDeviationsIntrinsics.css, stdDeviationsExtrinsics.css, perViewErrors.css);
            // For each output, sti runs before vsj. This order puts the caller's list through sti
            // while rvecsMat is still live, and only then passes the Mat to vsj. The same pair
            // then repeats for tvecsMat.
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            // The double from the native call is returned as is, after all four sti/vsj steps have
            // finished. No post-processing or validation is applied.
            return result;
        }

        /// <summary>
        /// This is the fullest plain overload: it forwards both an int flags value and a
        /// TermCriteria, unlike the shorter CalibrateCamera overloads below. Only cameraMatrix and
        /// distCoeffs are checked for disposal, because they are the only Mat parameters besides
        /// the lists.
        /// </summary>
        public static double CalibrateCamera(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, int flags, TermCriteria criteria)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // The TermCriteria is flattened into three trailing scalars, in order: type, maxCount
            // and epsilon. With maxCount 30 and epsilon 0.000001, vvu receives criteria.type, 30,
            // 0.000001 after flags.
            double result = SharedInstances.vvu(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, flags, criteria.type, criteria.maxCount, criteria.epsilon);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// This overload differs from the one above only in leaving out the TermCriteria. It
        /// therefore calls a different native entry point, puk, rather than passing a default
        /// criteria value itself.
        /// </summary>
        public static double CalibrateCamera(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, int flags)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // flags is the last argument and is forwarded untouched. No check on its value happens
            // on the managed side.
            double result = SharedInstances.puk(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, flags);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// This is the shortest overload: no flags and no criteria. It uses the separate native
        /// entry point thn, so any defaults for those settings are not chosen in this file.
        /// </summary>
        public static double CalibrateCamera(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // The argument order matches the other CalibrateCamera overloads up to tvecsMat.css,
            // so thn receives eight arguments in total.
            double result = SharedInstances.thn(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// The RO variants add fixedPointIndex and newObjectPoints to the plain calibration
        /// arguments. This Extended form also takes four Mats for deviations and per-view errors,
        /// plus flags and TermCriteria.
        /// </summary>
        public static double CalibrateCameraROExtended(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, int fixedPointIndex, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, Mat newObjectPoints, Mat stdDeviationsIntrinsics, Mat stdDeviationsExtrinsics, Mat stdDeviationsObjectPoints, Mat perViewErrors, int flags, TermCriteria criteria)
        {
            // All seven Mat parameters are checked, each only when non-null, before any Mat is
            // created inside the method.
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (newObjectPoints != null) SharedInstances.ThrowIfDisposed(newObjectPoints);
            if (stdDeviationsIntrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsIntrinsics);
            if (stdDeviationsExtrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsExtrinsics);
            if (stdDeviationsObjectPoints != null) SharedInstances.ThrowIfDisposed(stdDeviationsObjectPoints);
            if (perViewErrors != null) SharedInstances.ThrowIfDisposed(perViewErrors);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // fixedPointIndex is passed as a bare int right after the image height and is not
            // range-checked here. The four extra Mats follow newObjectPoints in this order:
            // intrinsics, extrinsics, object points, per-view errors.
            double result = SharedInstances.wat(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, fixedPointIndex, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, newObjectPoints.css, stdDeviationsIntrinsics.css, stdDeviationsExtrinsics.css, stdDeviationsObjectPoints.css, perViewErrors.css, flags, criteria.type, criteria.maxCount, criteria.epsilon);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// Same as the previous overload without the TermCriteria, routed to the native method tcc
        /// instead of wat.
        /// </summary>
        public static double CalibrateCameraROExtended(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, int fixedPointIndex, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, Mat newObjectPoints, Mat stdDeviationsIntrinsics, Mat stdDeviationsExtrinsics, Mat stdDeviationsObjectPoints, Mat perViewErrors, int flags)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (newObjectPoints != null) SharedInstances.ThrowIfDisposed(newObjectPoints);
            if (stdDeviationsIntrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsIntrinsics);
            if (stdDeviationsExtrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsExtrinsics);
            if (stdDeviationsObjectPoints != null) SharedInstances.ThrowIfDisposed(stdDeviationsObjectPoints);
            if (perViewErrors != null) SharedInstances.ThrowIfDisposed(perViewErrors);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // flags closes the argument list here, where wat followed it with the three criteria
            // scalars.
            double result = SharedInstances.tcc(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, fixedPointIndex, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, newObjectPoints.css, stdDeviationsIntrinsics.css, stdDeviationsExtrinsics.css, stdDeviationsObjectPoints.css, perViewErrors.css, flags);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// Leaves out both flags and criteria and calls pmq. Otherwise it checks, converts and
        /// cleans up exactly like the other two CalibrateCameraROExtended overloads.
        /// </summary>
        public static double CalibrateCameraROExtended(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, int fixedPointIndex, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, Mat newObjectPoints, Mat stdDeviationsIntrinsics, Mat stdDeviationsExtrinsics, Mat stdDeviationsObjectPoints, Mat perViewErrors)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (newObjectPoints != null) SharedInstances.ThrowIfDisposed(newObjectPoints);
            if (stdDeviationsIntrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsIntrinsics);
            if (stdDeviationsExtrinsics != null) SharedInstances.ThrowIfDisposed(stdDeviationsExtrinsics);
            if (stdDeviationsObjectPoints != null) SharedInstances.ThrowIfDisposed(stdDeviationsObjectPoints);
            if (perViewErrors != null) SharedInstances.ThrowIfDisposed(perViewErrors);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // The deviation and error Mats are passed positionally in the same order as in wat and
            // tcc, so swapping two arguments of the same Mat type would not be caught by the
            // compiler.
            double result = SharedInstances.pmq(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, fixedPointIndex, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, newObjectPoints.css, stdDeviationsIntrinsics.css, stdDeviationsExtrinsics.css, stdDeviationsObjectPoints.css, perViewErrors.css);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// This is the non-Extended RO form: it has newObjectPoints but no deviation or per-view
        /// error Mats, and it forwards flags and TermCriteria.
        /// </summary>
        public static double CalibrateCameraRO(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, int fixedPointIndex, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, Mat newObjectPoints, int flags, TermCriteria criteria)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (newObjectPoints != null) SharedInstances.ThrowIfDisposed(newObjectPoints);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // The criteria are flattened in the same type, maxCount, epsilon order used by vvu and
            // wat.
            double result = SharedInstances.tos(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, fixedPointIndex, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, newObjectPoints.css, flags, criteria.type, criteria.maxCount, criteria.epsilon);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// Drops the TermCriteria from the previous overload and calls sub.
        /// </summary>
        public static double CalibrateCameraRO(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, int fixedPointIndex, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, Mat newObjectPoints, int flags)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (newObjectPoints != null) SharedInstances.ThrowIfDisposed(newObjectPoints);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // newObjectPoints.css comes straight after tvecsMat.css and before flags, matching its
            // position in tos.
            double result = SharedInstances.sub(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, fixedPointIndex, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, newObjectPoints.css, flags);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            return result;
        }

        /// <summary>
        /// This is the shortest RO overload, with neither flags nor criteria, and it calls qga.
        /// </summary>
        public static double CalibrateCameraRO(List<Mat> objectPoints, List<Mat> imagePoints, Size imageSize, int fixedPointIndex, Mat cameraMatrix, Mat distCoeffs, List<Mat> rvecs, List<Mat> tvecs, Mat newObjectPoints)
        {
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (newObjectPoints != null) SharedInstances.ThrowIfDisposed(newObjectPoints);

            Mat objectPointsMat = SharedInstances.qti(objectPoints);
            Mat imagePointsMat = SharedInstances.qti(imagePoints);
            Mat rvecsMat = new Mat();
            Mat tvecsMat = new Mat();
            // The last argument is newObjectPoints.css, so qga receives ten arguments.
            double result = SharedInstances.qga(objectPointsMat.css, imagePointsMat.css, imageSize.width, imageSize.height, fixedPointIndex, cameraMatrix.css, distCoeffs.css, rvecsMat.css, tvecsMat.css, newObjectPoints.css);
            SharedInstances.sti(rvecsMat, rvecs);
            SharedInstances.vsj(rvecsMat);
            SharedInstances.sti(tvecsMat, tvecs);
            SharedInstances.vsj(tvecsMat);
            // Every method in this file ends with this same return of the native result after the
            // output Mats have been through sti and vsj.
            return result;
        }
    }
}
