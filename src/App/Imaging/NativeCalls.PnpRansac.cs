/*
 * Forwards calls to native routines on SharedInstances. Every public method here is a static
 * pass-through: it checks its object arguments, turns each one into the nint stored in its css
 * member, turns any bool into a byte, and calls exactly one native routine. The SolvePnP and
 * SolvePnPRansac methods return that routine's bool unchanged, and ProjectPoints returns nothing.
 * No state is kept between calls, so each call stands alone. Inside every method the order is
 * fixed: all disposal checks, then all handle reads, then the single native call.
 */
using Interop;
namespace App.Imaging
{
    /// <summary>
    /// Each method hands every non-null argument to SharedInstances.ThrowIfDisposed, then reads
    /// each argument's css handle, and passes the handles in a fixed order to one native routine.
    /// The methods form families. Each member of a family takes the same leading parameters as the
    /// next larger one and drops the last, so the native side picks up the dropped value itself.
    /// </summary>
    public partial class NativeCalls
    {
        /// <summary>
        /// Checks seven objects, reads their seven handles in parameter order and passes them to
        /// pzf. Nothing is returned, so the call to pzf is the method's only effect visible here.
        /// </summary>
        public static void ProjectPoints(Point3Matrix objectPoints, Mat rvec, Mat tvec, Mat cameraMatrix, DoubleBuffer distCoeffs, PointMatrix imagePoints, Mat jacobian)
        {
            // Every check runs before any css read. With objectPoints null and rvec disposed, for
            // example, the objectPoints check is skipped and the rvec check runs next. If that
            // check throws, no handle is read and pzf is never reached.
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (jacobian != null) SharedInstances.ThrowIfDisposed(jacobian);
            // A null argument skipped its check above but fails here, because reading css on a
            // null reference throws NullReferenceException. So in practice none of these arguments
            // may be null, even though each check lets null through.
            nint objectPointsPtr = objectPoints.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint imagePointsPtr = imagePoints.css;
            nint jacobianPtr = jacobian.css;
            // The handles go out in the same order as the parameters. Since all are nint, swapping
            // two of them would still compile but would hand pzf the wrong objects.
            SharedInstances.pzf(objectPointsPtr, rvecPtr, tvecPtr, cameraMatrixPtr, distCoeffsPtr, imagePointsPtr, jacobianPtr);
        }
        /// <summary>
        /// Same as the 7-argument ProjectPoints without the jacobian, forwarded to pjc in the same order.
        /// </summary>
        public static void ProjectPoints(Point3Matrix objectPoints, Mat rvec, Mat tvec, Mat cameraMatrix, DoubleBuffer distCoeffs, PointMatrix imagePoints)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            nint objectPointsPtr = objectPoints.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint imagePointsPtr = imagePoints.css;
            // pjc receives six handles, one fewer than pzf gets, so the 7-argument overload is the
            // only way a jacobian handle reaches native code.
            SharedInstances.pjc(objectPointsPtr, rvecPtr, tvecPtr, cameraMatrixPtr, distCoeffsPtr, imagePointsPtr);
        }
        /// <summary>
        /// Checks six objects and reads their handles. It then encodes useExtrinsicGuess as a byte,
        /// passes flags through unchanged to rso and returns rso's bool as its result.
        /// </summary>
        public static bool SolvePnP(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess, int flags)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            // The flag is passed to native code as a byte, so true becomes 1 and false becomes 0;
            // no other byte value can come out of this line.
            byte guessByte = (byte)(guess ? 1 : 0);
            // flags is passed exactly as given, with no range check or masking here, so any int,
            // including zero or a negative value, reaches rso.
            int flagValue = flags;
            // The result comes straight from rso; this method adds no success or failure logic of
            // its own.
            return SharedInstances.rso(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte, flagValue);
        }
        /// <summary>
        /// Same as the 8-argument SolvePnP without flags, forwarded to tpd.
        /// </summary>
        public static bool SolvePnP(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            byte guessByte = (byte)(guess ? 1 : 0);
            // tpd receives seven values, the six handles in parameter order with the guess byte
            // last, and its bool is returned as is.
            return SharedInstances.tpd(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte);
        }
        /// <summary>
        /// Same as the 7-argument SolvePnP without the guess flag, forwarded to qjb.
        /// </summary>
        public static bool SolvePnP(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            // qjb receives only the six handles, with no byte or int settings, and its bool result
            // is returned unchanged.
            return SharedInstances.qjb(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr);
        }
        /// <summary>
        /// The largest SolvePnPRansac form. It checks seven objects, including inliers, and copies
        /// five scalar settings into locals. It then passes twelve values to rvh in parameter
        /// order: the guess flag narrowed to a byte, and the iteration count, error, confidence and
        /// flags at their declared int, float, double and int types.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess, int iterationsCount, float reprojectionError, double confidence, Mat inliers, int flags)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            // inliers is checked together with the other objects, before any handle read, even
            // though its css is read later, in among the scalar copies.
            if (inliers != null) SharedInstances.ThrowIfDisposed(inliers);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            byte guessByte = (byte)(guess ? 1 : 0);
            // These locals are plain copies of value parameters. iterationsCount,
            // reprojectionError and confidence are not validated here, so zero, negative or
            // out-of-range values reach rvh unchanged.
            int iterations = iterationsCount;
            float error = reprojectionError;
            double confidenceValue = confidence;
            // The copies just above cannot throw, so the late position of this read changes
            // nothing. A null inliers still throws NullReferenceException after the six earlier
            // handles are read and before rvh is called.
            nint inliersPtr = inliers.css;
            int flagValue = flags;
            // rvh gets twelve values, with inliersPtr eleventh and flagValue last. Its bool is
            // returned unchanged, so success or failure is decided entirely by the native side.
            return SharedInstances.rvh(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte, iterations, error, confidenceValue, inliersPtr, flagValue);
        }
        /// <summary>
        /// Same as the 12-argument SolvePnPRansac without flags, forwarded to uzu.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess, int iterationsCount, float reprojectionError, double confidence, Mat inliers)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            if (inliers != null) SharedInstances.ThrowIfDisposed(inliers);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            byte guessByte = (byte)(guess ? 1 : 0);
            int iterations = iterationsCount;
            float error = reprojectionError;
            double confidenceValue = confidence;
            nint inliersPtr = inliers.css;
            // uzu gets the same first eleven values that rvh gets in the 12-argument form, ending
            // with the inliers handle and with no flags value after it.
            return SharedInstances.uzu(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte, iterations, error, confidenceValue, inliersPtr);
        }
        /// <summary>
        /// Same as the 11-argument SolvePnPRansac without the inliers output, forwarded to ugy. This is why
        /// this variant has no inliers check.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess, int iterationsCount, float reprojectionError, double confidence)
        {
            // With no inliers parameter, only the six shared objects are checked, so this overload
            // has one fewer way to fail before the native call than the 11-argument form.
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            byte guessByte = (byte)(guess ? 1 : 0);
            int iterations = iterationsCount;
            float error = reprojectionError;
            double confidenceValue = confidence;
            // ugy gets ten values: the six handles, the guess byte, then the iteration count,
            // error and confidence as passed by the caller.
            return SharedInstances.ugy(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte, iterations, error, confidenceValue);
        }
        /// <summary>
        /// Same as the 10-argument SolvePnPRansac without confidence, forwarded to wfw.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess, int iterationsCount, float reprojectionError)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            byte guessByte = (byte)(guess ? 1 : 0);
            int iterations = iterationsCount;
            float error = reprojectionError;
            // wfw gets nine values ending with the float error. No confidence value is made up
            // here, so whatever wfw uses in its place is decided outside this method.
            return SharedInstances.wfw(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte, iterations, error);
        }
        /// <summary>
        /// Same as the 9-argument SolvePnPRansac without reprojectionError, forwarded to plx.
        /// This overload takes no flags parameter.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess, int iterationsCount)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            byte guessByte = (byte)(guess ? 1 : 0);
            int iterations = iterationsCount;
            // plx gets eight values: the six handles, the guess byte and the iteration count. The
            // usacParams overload also has eight parameters, so the compiler picks between the two
            // by type. A call whose last two arguments are bool and int binds here, and a call
            // passing Mat and UsacParams binds to the overload that calls rxe.
            return SharedInstances.plx(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte, iterations);
        }
        /// <summary>
        /// Same as the 8-argument SolvePnPRansac without iterationsCount, forwarded to tkc. It has the same
        /// parameter list as the 7-argument SolvePnP but calls a different native routine, so the two
        /// methods cannot be merged.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, bool useExtrinsicGuess)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            bool guess = useExtrinsicGuess;
            byte guessByte = (byte)(guess ? 1 : 0);
            // tkc receives the six handles and the guess byte, with no iteration count or error,
            // and returns its bool directly.
            return SharedInstances.tkc(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, guessByte);
        }
        /// <summary>
        /// Same parameters as the 6-argument SolvePnP but forwarded to qlu instead of qjb. Callers choose
        /// the native routine by choosing the method.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            return SharedInstances.qlu(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr);
        }
        /// <summary>
        /// Takes an inliers Mat and a UsacParams object where other forms take scalar settings. All
        /// eight arguments are objects, so no byte conversion happens and every value passed to rxe
        /// is a css handle.
        /// </summary>
        public static bool SolvePnPRansac(Point3Matrix objectPoints, PointMatrix imagePoints, Mat cameraMatrix, DoubleBuffer distCoeffs, Mat rvec, Mat tvec, Mat inliers, UsacParams usacParams)
        {
            if (objectPoints != null) SharedInstances.ThrowIfDisposed(objectPoints);
            if (imagePoints != null) SharedInstances.ThrowIfDisposed(imagePoints);
            if (cameraMatrix != null) SharedInstances.ThrowIfDisposed(cameraMatrix);
            if (distCoeffs != null) SharedInstances.ThrowIfDisposed(distCoeffs);
            if (rvec != null) SharedInstances.ThrowIfDisposed(rvec);
            if (tvec != null) SharedInstances.ThrowIfDisposed(tvec);
            if (inliers != null) SharedInstances.ThrowIfDisposed(inliers);
            // usacParams is checked last, so the check on any earlier argument runs first. A
            // disposed usacParams is only examined once the seven objects before it have passed.
            if (usacParams != null) SharedInstances.ThrowIfDisposed(usacParams);
            nint objectPointsPtr = objectPoints.css;
            nint imagePointsPtr = imagePoints.css;
            nint cameraMatrixPtr = cameraMatrix.css;
            nint distCoeffsPtr = distCoeffs.css;
            nint rvecPtr = rvec.css;
            nint tvecPtr = tvec.css;
            // inliers and usacParams are read in parameter order after the six shared handles. A
            // null in either one throws NullReferenceException here, after the earlier reads but
            // before rxe runs.
            nint inliersPtr = inliers.css;
            nint usacParamsPtr = usacParams.css;
            // rxe receives the eight handles in parameter order, and its bool result is returned
            // without change.
            return SharedInstances.rxe(objectPointsPtr, imagePointsPtr, cameraMatrixPtr, distCoeffsPtr, rvecPtr, tvecPtr, inliersPtr, usacParamsPtr);
        }
    }
}
