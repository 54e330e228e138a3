/*
 * Declares the managed signatures that C# code uses to call the calibration, pose and
 * stereo-geometry routines of OpenCV's calib3d module. The "__Internal" library name makes Unity
 * resolve each symbol from the statically linked application binary rather than from a separately
 * loaded library. Every native object crosses as a raw nint pointer: matrices, vectors of
 * matrices, nested point vectors and UsacParams. Callers must therefore keep those objects alive
 * for the duration of a call and manage any cv::Mat* handed back. Sizes are split into
 * width/height doubles and termination criteria into type, maxCount and epsilon, while small fixed
 * results come back through caller-supplied double[] buffers. Each native function appears as a
 * family of numbered entries that mostly differ in how many trailing optional arguments are
 * passed.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace App.Imaging
{
    // Native entry points of the Calib3d module
    public partial class NativeCalls
    {
        /// <summary>
        /// Rodrigues converts between a 3-element rotation vector and a 3x3 rotation matrix, in the
        /// direction implied by the shape of src. The vector's direction is the rotation axis and
        /// its length is the angle in radians, so (0, 0, 1.5708) becomes a 90-degree turn about z.
        /// jacobian receives the partial derivatives of the output with respect to the input,
        /// either 3x9 or 9x3 depending on the direction of conversion.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_Rodrigues_10")]
        internal static extern void Calib3dRodrigues10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ jacobian);

        /// <summary>
        /// Same conversion without the derivative output. dst must point to a live native matrix,
        /// which the call resizes and overwrites with the converted rotation.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_Rodrigues_11")]
        internal static extern void Calib3dRodrigues11(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst);

        /// <summary>
        /// findHomography estimates the 3x3 perspective transform that maps srcPoints onto
        /// dstPoints and needs at least four point pairs. method picks plain least squares or a
        /// robust estimator, and ransacReprojThreshold is the pixel distance below which a pair
        /// counts as an inlier. mask receives one byte per pair marking inliers, while maxIters and
        /// confidence bound the robust search. The returned nint is a newly created native cv::Mat;
        /// this declaration neither wraps nor releases it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findHomography_10")]
        internal static extern nint /* cv::Mat* */ Calib3dFindHomography10(nint /* cv::Mat* */ srcPoints, nint /* cv::Mat* */ dstPoints, int method, double ransacReprojThreshold, nint /* cv::Mat* */ mask, int maxIters, double confidence);

        /// <summary>
        /// Drops confidence from the full form. All other arguments keep their positions, so moving
        /// between these variants only means no longer passing the trailing value.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findHomography_11")]
        internal static extern nint /* cv::Mat* */ Calib3dFindHomography11(nint /* cv::Mat* */ srcPoints, nint /* cv::Mat* */ dstPoints, int method, double ransacReprojThreshold, nint /* cv::Mat* */ mask, int maxIters);

        /// <summary>
        /// Drops maxIters as well, but mask is still last, so inlier flags can still be obtained
        /// without passing an iteration cap or confidence.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findHomography_12")]
        internal static extern nint /* cv::Mat* */ Calib3dFindHomography12(nint /* cv::Mat* */ srcPoints, nint /* cv::Mat* */ dstPoints, int method, double ransacReprojThreshold, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Passes no mask pointer, so inlier status is not reported and only the returned matrix
        /// carries a result.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findHomography_13")]
        internal static extern nint /* cv::Mat* */ Calib3dFindHomography13(nint /* cv::Mat* */ srcPoints, nint /* cv::Mat* */ dstPoints, int method, double ransacReprojThreshold);

        /// <summary>
        /// Only the method selector is passed along with the points; no reprojection threshold
        /// crosses the boundary.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findHomography_14")]
        internal static extern nint /* cv::Mat* */ Calib3dFindHomography14(nint /* cv::Mat* */ srcPoints, nint /* cv::Mat* */ dstPoints, int method);

        /// <summary>
        /// Takes only the two point sets. They must hold the same number of points in matching
        /// order, because point i of srcPoints pairs with point i of dstPoints.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findHomography_15")]
        internal static extern nint /* cv::Mat* */ Calib3dFindHomography15(nint /* cv::Mat* */ srcPoints, nint /* cv::Mat* */ dstPoints);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findHomography_16")]
        internal static extern nint /* cv::Mat* */ Calib3dFindHomography16(nint /* cv::Mat* */ srcPoints, nint /* cv::Mat* */ dstPoints, nint /* cv::Mat* */ mask, nint /* cv::UsacParams* */ @params);

        /// <summary>
        /// RQDecomp3x3 splits a 3x3 matrix into an upper-triangular mtxR and an orthogonal mtxQ,
        /// optionally with the per-axis rotations Qx, Qy and Qz. The native result, three Euler
        /// angles in degrees, is written into retVal. Because double[] is blittable, the runtime
        /// pins the array and passes its address, so the caller must supply at least three elements
        /// and read the angles from it after the call.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_RQDecomp3x3_10")]
        internal static extern void Calib3dRQDecomp3x310(nint /* cv::Mat* */ src, nint /* cv::Mat* */ mtxR, nint /* cv::Mat* */ mtxQ, nint /* cv::Mat* */ Qx, nint /* cv::Mat* */ Qy, nint /* cv::Mat* */ Qz, double[] retVal);

        /// <summary>
        /// Omits Qz. The Euler angles still arrive in retVal, which is the last argument in each
        /// RQDecomp3x3 form.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_RQDecomp3x3_11")]
        internal static extern void Calib3dRQDecomp3x311(nint /* cv::Mat* */ src, nint /* cv::Mat* */ mtxR, nint /* cv::Mat* */ mtxQ, nint /* cv::Mat* */ Qx, nint /* cv::Mat* */ Qy, double[] retVal);

        /// <summary>
        /// Omits Qy and Qz, keeping only the x-axis rotation among the optional outputs.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_RQDecomp3x3_12")]
        internal static extern void Calib3dRQDecomp3x312(nint /* cv::Mat* */ src, nint /* cv::Mat* */ mtxR, nint /* cv::Mat* */ mtxQ, nint /* cv::Mat* */ Qx, double[] retVal);

        /// <summary>
        /// Minimal form: only mtxR and mtxQ are produced, plus the angles written into retVal.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_RQDecomp3x3_13")]
        internal static extern void Calib3dRQDecomp3x313(nint /* cv::Mat* */ src, nint /* cv::Mat* */ mtxR, nint /* cv::Mat* */ mtxQ, double[] retVal);

        /// <summary>
        /// decomposeProjectionMatrix splits a 3x4 projection matrix into the camera matrix, the
        /// rotation and a homogeneous 4x1 camera position in transVect. To get ordinary
        /// coordinates, divide by the fourth element: (2, 4, 6, 2) means (1, 2, 3). The per-axis
        /// rotations and eulerAngles are optional outputs, and the shorter overloads drop them from
        /// the end.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_decomposeProjectionMatrix_10")]
        internal static extern void Calib3dDecomposeProjectionMatrix10(nint /* cv::Mat* */ projMatrix, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ rotMatrix, nint /* cv::Mat* */ transVect, nint /* cv::Mat* */ rotMatrixX, nint /* cv::Mat* */ rotMatrixY, nint /* cv::Mat* */ rotMatrixZ, nint /* cv::Mat* */ eulerAngles);

        /// <summary>
        /// Drops eulerAngles only; the three per-axis rotation matrices are still written.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_decomposeProjectionMatrix_11")]
        internal static extern void Calib3dDecomposeProjectionMatrix11(nint /* cv::Mat* */ projMatrix, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ rotMatrix, nint /* cv::Mat* */ transVect, nint /* cv::Mat* */ rotMatrixX, nint /* cv::Mat* */ rotMatrixY, nint /* cv::Mat* */ rotMatrixZ);

        /// <summary>
        /// Drops rotMatrixZ and eulerAngles.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_decomposeProjectionMatrix_12")]
        internal static extern void Calib3dDecomposeProjectionMatrix12(nint /* cv::Mat* */ projMatrix, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ rotMatrix, nint /* cv::Mat* */ transVect, nint /* cv::Mat* */ rotMatrixX, nint /* cv::Mat* */ rotMatrixY);

        /// <summary>
        /// Keeps only the x-axis rotation among the optional outputs.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_decomposeProjectionMatrix_13")]
        internal static extern void Calib3dDecomposeProjectionMatrix13(nint /* cv::Mat* */ projMatrix, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ rotMatrix, nint /* cv::Mat* */ transVect, nint /* cv::Mat* */ rotMatrixX);

        /// <summary>
        /// Core form that produces only the camera matrix, the rotation and the homogeneous
        /// translation.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_decomposeProjectionMatrix_14")]
        internal static extern void Calib3dDecomposeProjectionMatrix14(nint /* cv::Mat* */ projMatrix, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ rotMatrix, nint /* cv::Mat* */ transVect);

        /// <summary>
        /// matMulDeriv computes the derivatives of the product A*B with respect to each factor. For
        /// A of size m x n and B of size n x p, dABdA is (m*p) x (m*n) and dABdB is (m*p) x (n*p).
        /// For example, a 3x3 A times a 3x1 B gives a 3x9 dABdA and a 3x3 dABdB.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_matMulDeriv_10")]
        internal static extern void Calib3dMatMulDeriv10(nint /* cv::Mat* */ A, nint /* cv::Mat* */ B, nint /* cv::Mat* */ dABdA, nint /* cv::Mat* */ dABdB);

        /// <summary>
        /// composeRT chains two rigid transforms: the combined rotation is R2*R1 and tvec3 =
        /// R2*tvec1 + tvec2, with rotations given and returned as Rodrigues vectors. The eight
        /// trailing matrices each receive a 3x3 derivative of rvec3 or tvec3 with respect to one of
        /// the four inputs, in the order the names spell out.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_10")]
        internal static extern void Calib3dComposeRT10(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1, nint /* cv::Mat* */ dr3dt1, nint /* cv::Mat* */ dr3dr2, nint /* cv::Mat* */ dr3dt2, nint /* cv::Mat* */ dt3dr1, nint /* cv::Mat* */ dt3dt1, nint /* cv::Mat* */ dt3dr2, nint /* cv::Mat* */ dt3dt2);

        /// <summary>
        /// Each following composeRT entry removes one more derivative output from the end. This one
        /// stops before dt3dt2, so every output it does take keeps the same position as in the full
        /// form.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_11")]
        internal static extern void Calib3dComposeRT11(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1, nint /* cv::Mat* */ dr3dt1, nint /* cv::Mat* */ dr3dr2, nint /* cv::Mat* */ dr3dt2, nint /* cv::Mat* */ dt3dr1, nint /* cv::Mat* */ dt3dt1, nint /* cv::Mat* */ dt3dr2);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_12")]
        internal static extern void Calib3dComposeRT12(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1, nint /* cv::Mat* */ dr3dt1, nint /* cv::Mat* */ dr3dr2, nint /* cv::Mat* */ dr3dt2, nint /* cv::Mat* */ dt3dr1, nint /* cv::Mat* */ dt3dt1);

        /// <summary>
        /// Stops after dt3dr1, so three derivatives of tvec3 are no longer requested.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_13")]
        internal static extern void Calib3dComposeRT13(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1, nint /* cv::Mat* */ dr3dt1, nint /* cv::Mat* */ dr3dr2, nint /* cv::Mat* */ dr3dt2, nint /* cv::Mat* */ dt3dr1);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_14")]
        internal static extern void Calib3dComposeRT14(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1, nint /* cv::Mat* */ dr3dt1, nint /* cv::Mat* */ dr3dr2, nint /* cv::Mat* */ dr3dt2);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_15")]
        internal static extern void Calib3dComposeRT15(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1, nint /* cv::Mat* */ dr3dt1, nint /* cv::Mat* */ dr3dr2);

        /// <summary>
        /// Only the two derivatives of rvec3 with respect to the first transform remain.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_16")]
        internal static extern void Calib3dComposeRT16(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1, nint /* cv::Mat* */ dr3dt1);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_17")]
        internal static extern void Calib3dComposeRT17(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3, nint /* cv::Mat* */ dr3dr1);

        /// <summary>
        /// No derivatives at all: only the composed rvec3 and tvec3 are written.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_composeRT_18")]
        internal static extern void Calib3dComposeRT18(nint /* cv::Mat* */ rvec1, nint /* cv::Mat* */ tvec1, nint /* cv::Mat* */ rvec2, nint /* cv::Mat* */ tvec2, nint /* cv::Mat* */ rvec3, nint /* cv::Mat* */ tvec3);

        /// <summary>
        /// projectPoints maps 3D object points through the pose (rvec, tvec) and the camera model
        /// onto the image, writing one 2D point per input into imagePoints. jacobian gets two rows
        /// per point, so four points give eight rows. When aspectRatio is nonzero, fx/fy is treated
        /// as fixed when the jacobian is filled.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_projectPoints_10")]
        internal static extern void Calib3dProjectPoints10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ jacobian, double aspectRatio);

        /// <summary>
        /// Omits aspectRatio; the jacobian is still written into the matrix passed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_projectPoints_11")]
        internal static extern void Calib3dProjectPoints11(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ jacobian);

        /// <summary>
        /// Projection only, with no derivative output.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_projectPoints_12")]
        internal static extern void Calib3dProjectPoints12(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ imagePoints);

        /// <summary>
        /// solvePnP finds the pose (rvec, tvec) that projects objectPoints onto imagePoints through
        /// the given camera. When useExtrinsicGuess is true, the current contents of rvec and tvec
        /// seed the solver, so they are inputs as well as outputs. flags selects the algorithm. The
        /// bool return and the bool argument are both marshalled as one byte, because the default
        /// four-byte marshalling would not match a one-byte native bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnP_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnP10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int flags);

        /// <summary>
        /// Omits flags, so no algorithm selector crosses the boundary.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnP_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnP11(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess);

        /// <summary>
        /// Passes only points, camera and pose matrices; no guess flag or method is sent.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnP_12")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnP12(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec);

        /// <summary>
        /// solvePnPRansac runs iterationsCount random trials and counts a point as an inlier when
        /// its reprojection error is under reprojectionError pixels. That value is declared float,
        /// unlike the double confidence, and must stay so to match the native signature. inliers
        /// receives the indices of the inlier points, flags picks the minimal solver, and the bool
        /// reports whether a pose was found.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int iterationsCount, float reprojectionError, double confidence, nint /* cv::Mat* */ inliers, int flags);

        /// <summary>
        /// Drops flags. In the full form flags follows inliers, so inliers becomes the last
        /// argument here.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac11(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int iterationsCount, float reprojectionError, double confidence, nint /* cv::Mat* */ inliers);

        /// <summary>
        /// Drops inliers; only the pose and the success flag come back.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_12")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac12(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int iterationsCount, float reprojectionError, double confidence);

        /// <summary>
        /// Drops confidence as well, leaving iteration count and pixel threshold as the only robust
        /// settings passed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_13")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac13(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int iterationsCount, float reprojectionError);

        /// <summary>
        /// Passes only the iteration count among the robust settings.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_14")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac14(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int iterationsCount);

        /// <summary>
        /// Keeps just useExtrinsicGuess, so rvec and tvec can still seed the search.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_15")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac15(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess);

        /// <summary>
        /// Points, camera and pose matrices only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_16")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac16(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_17")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac17(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ inliers, nint /* cv::UsacParams* */ @params);

        /// <summary>
        /// Takes the inliers output but passes no settings object and no scalar settings.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRansac_18")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dSolvePnPRansac18(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ inliers);

        /// <summary>
        /// solveP3P uses exactly three point correspondences and can yield up to four poses. The
        /// int return is how many were found, and rvecs and tvecs receive one vector per solution.
        /// flags selects the P3P variant.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solveP3P_10")]
        internal static extern int Calib3dSolveP3P10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvecs, nint /* cv::Mat* */ tvecs, int flags);

        /// <summary>
        /// solvePnPRefineLM improves an existing pose in place using Levenberg-Marquardt, so rvec
        /// and tvec must already hold a starting estimate. The termination criteria cross as three
        /// scalars: criteria_type is a bit set choosing the count and/or epsilon checks,
        /// criteria_maxCount caps iterations, and criteria_epsilon is the change below which
        /// iteration stops.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRefineLM_10")]
        internal static extern void Calib3dSolvePnPRefineLM10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Refines the pose without sending explicit termination criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRefineLM_11")]
        internal static extern void Calib3dSolvePnPRefineLM11(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec);

        /// <summary>
        /// solvePnPRefineVVS refines the pose by virtual visual servoing. VVSlambda is the gain
        /// that scales each correction step, so larger values take bigger steps.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRefineVVS_10")]
        internal static extern void Calib3dSolvePnPRefineVVS10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, int criteria_type, int criteria_maxCount, double criteria_epsilon, double VVSlambda);

        /// <summary>
        /// Omits the gain but still passes explicit criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRefineVVS_11")]
        internal static extern void Calib3dSolvePnPRefineVVS11(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits both the gain and the criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPRefineVVS_12")]
        internal static extern void Calib3dSolvePnPRefineVVS12(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec);

        /// <summary>
        /// solvePnPGeneric returns every pose the chosen method yields rather than a single one.
        /// The int return is the solution count, rvecs and tvecs get one entry per solution, and
        /// reprojectionError receives each solution's RMS error in the same order. rvec and tvec
        /// here are initial guesses, used when useExtrinsicGuess is true.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPGeneric_10")]
        internal static extern int Calib3dSolvePnPGeneric10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvecs, nint /* cv::Mat* */ tvecs, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int flags, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ reprojectionError);

        /// <summary>
        /// Drops the per-solution reprojection errors.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPGeneric_11")]
        internal static extern int Calib3dSolvePnPGeneric11(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvecs, nint /* cv::Mat* */ tvecs, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int flags, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec);

        /// <summary>
        /// Drops the tvec guess while keeping rvec.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPGeneric_12")]
        internal static extern int Calib3dSolvePnPGeneric12(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvecs, nint /* cv::Mat* */ tvecs, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int flags, nint /* cv::Mat* */ rvec);

        /// <summary>
        /// Passes no initial-guess matrices, only the flag and the method.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPGeneric_13")]
        internal static extern int Calib3dSolvePnPGeneric13(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvecs, nint /* cv::Mat* */ tvecs, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess, int flags);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPGeneric_14")]
        internal static extern int Calib3dSolvePnPGeneric14(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvecs, nint /* cv::Mat* */ tvecs, [MarshalAs(UnmanagedType.U1)] bool useExtrinsicGuess);

        /// <summary>
        /// Passes only points, camera and the two solution lists; the return is still the number of
        /// solutions written.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_solvePnPGeneric_15")]
        internal static extern int Calib3dSolvePnPGeneric15(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvecs, nint /* cv::Mat* */ tvecs);

        /// <summary>
        /// initCameraMatrix2D builds an initial 3x3 camera matrix from several views of a planar
        /// pattern. Both point arguments are native nested vectors with one inner list per view,
        /// not cv::Mat, and list i of objectPoints pairs with list i of imagePoints. The image size
        /// crosses as two doubles rather than as a struct. A nonzero aspectRatio ties fx and fy to
        /// that ratio, and the result is a newly created native matrix.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_initCameraMatrix2D_10")]
        internal static extern nint /* cv::Mat* */ Calib3dInitCameraMatrix2D10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, double aspectRatio);

        /// <summary>
        /// Omits aspectRatio, so no fixed ratio between the focal lengths is passed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_initCameraMatrix2D_11")]
        internal static extern nint /* cv::Mat* */ Calib3dInitCameraMatrix2D11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height);

        /// <summary>
        /// findChessboardCorners looks for the inner corners of a chessboard. patternSize counts
        /// inner corners per row and column, not squares: a board of 9 by 7 squares is 8 by 6, and
        /// corners then receives 48 points. The bool tells whether the complete ordered set was
        /// found. flags adjust thresholding and filtering.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findChessboardCorners_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFindChessboardCorners10(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, int flags);

        /// <summary>
        /// Same search without passing flags.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findChessboardCorners_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFindChessboardCorners11(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners);

        /// <summary>
        /// checkChessboard is a quick test of whether img plausibly contains a board with the given
        /// inner-corner size, cheaper than running the full corner search.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_checkChessboard_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dCheckChessboard10(nint /* cv::Mat* */ img, double size_width, double size_height);

        /// <summary>
        /// Sector-based detector that also fills meta with one byte per pattern corner describing
        /// the detected cell at that corner.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findChessboardCornersSBWithMeta_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFindChessboardCornersSBWithMeta10(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, int flags, nint /* cv::Mat* */ meta);

        /// <summary>
        /// Sector-based detector without the meta output; patternSize follows the same inner-corner
        /// convention.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findChessboardCornersSB_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFindChessboardCornersSB10(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, int flags);

        /// <summary>
        /// Omits flags.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findChessboardCornersSB_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFindChessboardCornersSB11(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners);

        /// <summary>
        /// estimateChessboardSharpness measures edge width around detected corners. The native
        /// result is a cv::Scalar, so retVal must hold four doubles, which are written through the
        /// pinned array. rise_distance sets the rise span over which each edge's width is measured.
        /// vertical switches the measured edges from horizontal to vertical lines, and sharpness
        /// optionally receives per-cell values.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateChessboardSharpness_10")]
        internal static extern void Calib3dEstimateChessboardSharpness10(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, float rise_distance, [MarshalAs(UnmanagedType.U1)] bool vertical, nint /* cv::Mat* */ sharpness, double[] retVal);

        /// <summary>
        /// Drops the per-cell sharpness output; the summary still arrives in retVal.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateChessboardSharpness_11")]
        internal static extern void Calib3dEstimateChessboardSharpness11(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, float rise_distance, [MarshalAs(UnmanagedType.U1)] bool vertical, double[] retVal);

        /// <summary>
        /// Drops vertical as well, so the edge direction is not passed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateChessboardSharpness_12")]
        internal static extern void Calib3dEstimateChessboardSharpness12(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, float rise_distance, double[] retVal);

        /// <summary>
        /// Passes only the image, the pattern size and the corners, with retVal for the summary.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateChessboardSharpness_13")]
        internal static extern void Calib3dEstimateChessboardSharpness13(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, double[] retVal);

        /// <summary>
        /// find4QuadCornerSubpix refines the corners matrix in place to sub-pixel accuracy,
        /// searching region_size around each corner. corners must already hold a coarse result,
        /// such as the output of findChessboardCorners.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_find4QuadCornerSubpix_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFind4QuadCornerSubpix10(nint /* cv::Mat* */ img, nint /* cv::Mat* */ corners, double region_size_width, double region_size_height);

        /// <summary>
        /// drawChessboardCorners draws onto image in place. patternWasFound switches between
        /// drawing the ordered, connected corner chain and marking the corners individually as an
        /// incomplete detection.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_drawChessboardCorners_10")]
        internal static extern void Calib3dDrawChessboardCorners10(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ corners, [MarshalAs(UnmanagedType.U1)] bool patternWasFound);

        /// <summary>
        /// drawFrameAxes projects the three axes of the pose's coordinate frame, each of the given
        /// length in object units, and draws them onto image. thickness is the line width in
        /// pixels.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_drawFrameAxes_10")]
        internal static extern void Calib3dDrawFrameAxes10(nint /* cv::Mat* */ image, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, float length, int thickness);

        /// <summary>
        /// Draws the axes without passing a line thickness.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_drawFrameAxes_11")]
        internal static extern void Calib3dDrawFrameAxes11(nint /* cv::Mat* */ image, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, float length);

        /// <summary>
        /// findCirclesGrid locates the centres of a circle pattern. patternSize counts circles per
        /// row and column, centers gets one point per circle, and flags choose a symmetric or
        /// asymmetric grid and the clustering approach.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findCirclesGrid_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFindCirclesGrid10(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ centers, int flags);

        /// <summary>
        /// Circle-grid search without passing flags.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findCirclesGrid_12")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dFindCirclesGrid12(nint /* cv::Mat* */ image, double patternSize_width, double patternSize_height, nint /* cv::Mat* */ centers);

        /// <summary>
        /// calibrateCameraExtended estimates cameraMatrix and distCoeffs from many views and
        /// returns the overall RMS reprojection error in pixels. rvecs and tvecs point to native
        /// vectors of matrices that receive one pose per view. stdDeviationsIntrinsics and
        /// stdDeviationsExtrinsics give uncertainties, the latter six values per view, and
        /// perViewErrors holds one RMS per view, so ten views give ten poses and ten errors.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraExtended_10")]
        internal static extern double Calib3dCalibrateCameraExtended10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ stdDeviationsIntrinsics, nint /* cv::Mat* */ stdDeviationsExtrinsics, nint /* cv::Mat* */ perViewErrors, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits the termination criteria but keeps flags, which fix or free individual model
        /// parameters.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraExtended_11")]
        internal static extern double Calib3dCalibrateCameraExtended11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ stdDeviationsIntrinsics, nint /* cv::Mat* */ stdDeviationsExtrinsics, nint /* cv::Mat* */ perViewErrors, int flags);

        /// <summary>
        /// Omits flags and criteria; all deviation and per-view outputs are still filled.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraExtended_12")]
        internal static extern double Calib3dCalibrateCameraExtended12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ stdDeviationsIntrinsics, nint /* cv::Mat* */ stdDeviationsExtrinsics, nint /* cv::Mat* */ perViewErrors);

        /// <summary>
        /// calibrateCamera performs the same estimation without the deviation and per-view outputs.
        /// The double return is still the RMS reprojection error.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCamera_10")]
        internal static extern double Calib3dCalibrateCamera10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCamera_11")]
        internal static extern double Calib3dCalibrateCamera11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, int flags);

        /// <summary>
        /// Omits flags and criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCamera_12")]
        internal static extern double Calib3dCalibrateCamera12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs);

        /// <summary>
        /// Release-object variant: iFixedPoint is the index of an object point held fixed, which
        /// lets the board's own 3D points be refined into newObjPoints, with stdDeviationsObjPoints
        /// giving their uncertainty. Indices from 1 to the point count minus 2 enable this; with a
        /// 48-point board that is 1 through 46, and values outside that range fall back to the
        /// standard method.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraROExtended_10")]
        internal static extern double Calib3dCalibrateCameraROExtended10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, int iFixedPoint, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ newObjPoints, nint /* cv::Mat* */ stdDeviationsIntrinsics, nint /* cv::Mat* */ stdDeviationsExtrinsics, nint /* cv::Mat* */ stdDeviationsObjPoints, nint /* cv::Mat* */ perViewErrors, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraROExtended_11")]
        internal static extern double Calib3dCalibrateCameraROExtended11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, int iFixedPoint, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ newObjPoints, nint /* cv::Mat* */ stdDeviationsIntrinsics, nint /* cv::Mat* */ stdDeviationsExtrinsics, nint /* cv::Mat* */ stdDeviationsObjPoints, nint /* cv::Mat* */ perViewErrors, int flags);

        /// <summary>
        /// Omits flags and criteria, keeping all deviation outputs.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraROExtended_12")]
        internal static extern double Calib3dCalibrateCameraROExtended12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, int iFixedPoint, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ newObjPoints, nint /* cv::Mat* */ stdDeviationsIntrinsics, nint /* cv::Mat* */ stdDeviationsExtrinsics, nint /* cv::Mat* */ stdDeviationsObjPoints, nint /* cv::Mat* */ perViewErrors);

        /// <summary>
        /// Release-object calibration without deviation or per-view outputs; the RMS error is
        /// returned and newObjPoints is still refined.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraRO_10")]
        internal static extern double Calib3dCalibrateCameraRO10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, int iFixedPoint, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ newObjPoints, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraRO_11")]
        internal static extern double Calib3dCalibrateCameraRO11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, int iFixedPoint, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ newObjPoints, int flags);

        /// <summary>
        /// Omits flags and criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateCameraRO_12")]
        internal static extern double Calib3dCalibrateCameraRO12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double imageSize_width, double imageSize_height, int iFixedPoint, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, nint /* cv::Mat* */ newObjPoints);

        /// <summary>
        /// calibrationMatrixValues derives physical properties from a camera matrix. Each output is
        /// a pinned double[]: fovx, fovy, focalLength and aspectRatio need one element and
        /// principalPoint needs two. Fields of view are in degrees: with fx = 800 and cx = 320 on a
        /// 640-pixel width, fovx = 2*atan(320/800), about 43.6. focalLength and principalPoint come
        /// out in the units of apertureWidth and apertureHeight.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrationMatrixValues_10")]
        internal static extern void Calib3dCalibrationMatrixValues10(nint /* cv::Mat* */ cameraMatrix, double imageSize_width, double imageSize_height, double apertureWidth, double apertureHeight, double[] fovx, double[] fovy, double[] focalLength, double[] principalPoint, double[] aspectRatio);

        /// <summary>
        /// stereoCalibrateExtended jointly calibrates two cameras from shared views of one pattern.
        /// R and T map points from the first camera's frame into the second's, and E and F receive
        /// the essential and fundamental matrices. perViewErrors gets two RMS values per view, one
        /// for each camera. The double return is the overall RMS error, and the camera matrices may
        /// also be updated depending on flags.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoCalibrateExtended_10")]
        internal static extern double Calib3dStereoCalibrateExtended10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoint1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoint2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ E, nint /* cv::Mat* */ F, nint /* cv::Mat* */ perViewErrors, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoCalibrateExtended_11")]
        internal static extern double Calib3dStereoCalibrateExtended11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoint1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoint2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ E, nint /* cv::Mat* */ F, nint /* cv::Mat* */ perViewErrors, int flags);

        /// <summary>
        /// Omits flags and criteria, still filling perViewErrors.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoCalibrateExtended_12")]
        internal static extern double Calib3dStereoCalibrateExtended12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoint1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoint2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ E, nint /* cv::Mat* */ F, nint /* cv::Mat* */ perViewErrors);

        /// <summary>
        /// stereoCalibrate gives the same joint estimate without per-view errors and returns the
        /// RMS error.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoCalibrate_10")]
        internal static extern double Calib3dStereoCalibrate10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ E, nint /* cv::Mat* */ F, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoCalibrate_11")]
        internal static extern double Calib3dStereoCalibrate11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ E, nint /* cv::Mat* */ F, int flags);

        /// <summary>
        /// Omits flags and criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoCalibrate_12")]
        internal static extern double Calib3dStereoCalibrate12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ E, nint /* cv::Mat* */ F);

        /// <summary>
        /// stereoRectify computes rectifying rotations R1 and R2 and projections P1 and P2 so that
        /// both views share horizontal epipolar lines, plus the 4x4 matrix Q that maps disparity to
        /// depth. alpha ranges from 0, which crops to valid pixels only, to 1, which keeps every
        /// source pixel; a negative value leaves scaling to the library default. A zero
        /// newImageSize keeps the input size. Each validPixROI array receives a rectangle as four
        /// doubles: x, y, width, height.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectify_10")]
        internal static extern void Calib3dStereoRectify10(nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags, double alpha, double newImageSize_width, double newImageSize_height, double[] validPixROI1_out, double[] validPixROI2_out);

        /// <summary>
        /// Omits the valid-pixel rectangle for the second camera.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectify_11")]
        internal static extern void Calib3dStereoRectify11(nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags, double alpha, double newImageSize_width, double newImageSize_height, double[] validPixROI1_out);

        /// <summary>
        /// Omits both rectangles.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectify_12")]
        internal static extern void Calib3dStereoRectify12(nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags, double alpha, double newImageSize_width, double newImageSize_height);

        /// <summary>
        /// Omits the new image size as well.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectify_13")]
        internal static extern void Calib3dStereoRectify13(nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags, double alpha);

        /// <summary>
        /// Omits alpha.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectify_14")]
        internal static extern void Calib3dStereoRectify14(nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags);

        /// <summary>
        /// Omits flags; only the rectification outputs are requested.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectify_15")]
        internal static extern void Calib3dStereoRectify15(nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q);

        /// <summary>
        /// stereoRectifyUncalibrated finds homographies H1 and H2 that rectify two images using
        /// only point matches and F, without intrinsics. A positive threshold drops pairs whose
        /// epipolar error exceeds it. The bool reports success.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectifyUncalibrated_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dStereoRectifyUncalibrated10(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ F, double imgSize_width, double imgSize_height, nint /* cv::Mat* */ H1, nint /* cv::Mat* */ H2, double threshold);

        /// <summary>
        /// Passes no outlier threshold.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_stereoRectifyUncalibrated_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool Calib3dStereoRectifyUncalibrated11(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ F, double imgSize_width, double imgSize_height, nint /* cv::Mat* */ H1, nint /* cv::Mat* */ H2);

        /// <summary>
        /// rectify3Collinear rectifies three cameras in a row. imgpt1 and imgpt3 are native vectors
        /// of matrices, R12/T12 and R13/T13 relate the second and third cameras to the first, and
        /// roi1 and roi2 are pinned four-double rectangles. The return is a float, not a double,
        /// matching the native export.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_rectify3Collinear_10")]
        internal static extern float Calib3dRectify3Collinear10(nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, nint /* cv::Mat* */ cameraMatrix3, nint /* cv::Mat* */ distCoeffs3, nint /* std::vector<cv::Mat*>* */ imgpt1, nint /* std::vector<cv::Mat*>* */ imgpt3, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R12, nint /* cv::Mat* */ T12, nint /* cv::Mat* */ R13, nint /* cv::Mat* */ T13, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ R3, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ P3, nint /* cv::Mat* */ Q, double alpha, double newImgSize_width, double newImgSize_height, double[] roi1, double[] roi2, int flags);

        /// <summary>
        /// getOptimalNewCameraMatrix returns a newly created native camera matrix for undistortion.
        /// alpha 0 keeps only valid pixels and alpha 1 keeps all source pixels. validPixROI
        /// receives the all-valid rectangle as four doubles, and centerPrincipalPoint forces the
        /// principal point to the image centre.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getOptimalNewCameraMatrix_10")]
        internal static extern nint /* cv::Mat* */ Calib3dGetOptimalNewCameraMatrix10(nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, double imageSize_width, double imageSize_height, double alpha, double newImgSize_width, double newImgSize_height, double[] validPixROI, [MarshalAs(UnmanagedType.U1)] bool centerPrincipalPoint);

        /// <summary>
        /// Omits centerPrincipalPoint, still returning the valid-pixel rectangle.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getOptimalNewCameraMatrix_11")]
        internal static extern nint /* cv::Mat* */ Calib3dGetOptimalNewCameraMatrix11(nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, double imageSize_width, double imageSize_height, double alpha, double newImgSize_width, double newImgSize_height, double[] validPixROI);

        /// <summary>
        /// Omits the rectangle output as well.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getOptimalNewCameraMatrix_12")]
        internal static extern nint /* cv::Mat* */ Calib3dGetOptimalNewCameraMatrix12(nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, double imageSize_width, double imageSize_height, double alpha, double newImgSize_width, double newImgSize_height);

        /// <summary>
        /// Passes only the camera, the distortion, the image size and alpha.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getOptimalNewCameraMatrix_13")]
        internal static extern nint /* cv::Mat* */ Calib3dGetOptimalNewCameraMatrix13(nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, double imageSize_width, double imageSize_height, double alpha);

        /// <summary>
        /// calibrateHandEye solves for the camera-to-gripper rotation and translation from paired
        /// robot and target poses. Pose i of the gripper-to-base lists pairs with pose i of the
        /// target-to-camera lists. method selects the solver.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateHandEye_10")]
        internal static extern void Calib3dCalibrateHandEye10(nint /* cv::Mat* */ R_gripper2base, nint /* cv::Mat* */ t_gripper2base, nint /* cv::Mat* */ R_target2cam, nint /* cv::Mat* */ t_target2cam, nint /* cv::Mat* */ R_cam2gripper, nint /* cv::Mat* */ t_cam2gripper, int method);

        /// <summary>
        /// Solves without passing a method selector.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateHandEye_11")]
        internal static extern void Calib3dCalibrateHandEye11(nint /* cv::Mat* */ R_gripper2base, nint /* cv::Mat* */ t_gripper2base, nint /* cv::Mat* */ R_target2cam, nint /* cv::Mat* */ t_target2cam, nint /* cv::Mat* */ R_cam2gripper, nint /* cv::Mat* */ t_cam2gripper);

        /// <summary>
        /// calibrateRobotWorldHandEye solves simultaneously for the base-to-world and
        /// gripper-to-camera transforms from world-to-camera and base-to-gripper pose lists,
        /// writing four output matrices.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateRobotWorldHandEye_10")]
        internal static extern void Calib3dCalibrateRobotWorldHandEye10(nint /* cv::Mat* */ R_world2cam, nint /* cv::Mat* */ t_world2cam, nint /* cv::Mat* */ R_base2gripper, nint /* cv::Mat* */ t_base2gripper, nint /* cv::Mat* */ R_base2world, nint /* cv::Mat* */ t_base2world, nint /* cv::Mat* */ R_gripper2cam, nint /* cv::Mat* */ t_gripper2cam, int method);

        /// <summary>
        /// Solves without passing a method selector.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_calibrateRobotWorldHandEye_11")]
        internal static extern void Calib3dCalibrateRobotWorldHandEye11(nint /* cv::Mat* */ R_world2cam, nint /* cv::Mat* */ t_world2cam, nint /* cv::Mat* */ R_base2gripper, nint /* cv::Mat* */ t_base2gripper, nint /* cv::Mat* */ R_base2world, nint /* cv::Mat* */ t_base2world, nint /* cv::Mat* */ R_gripper2cam, nint /* cv::Mat* */ t_gripper2cam);

        /// <summary>
        /// convertPointsToHomogeneous appends a coordinate of 1 to each point, so (3, 5) becomes
        /// (3, 5, 1).
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_convertPointsToHomogeneous_10")]
        internal static extern void Calib3dConvertPointsToHomogeneous10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst);

        /// <summary>
        /// convertPointsFromHomogeneous divides by the last coordinate and drops it, so (4, 6, 2)
        /// becomes (2, 3).
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_convertPointsFromHomogeneous_10")]
        internal static extern void Calib3dConvertPointsFromHomogeneous10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst);

        /// <summary>
        /// findFundamentalMat orders its scalars differently from findHomography: confidence comes
        /// before maxIters, and mask is last. The 7-point method can return up to three solutions
        /// stacked in a 9x3 matrix, while the 8-point method needs at least eight pairs.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_10")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat10(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, int method, double ransacReprojThreshold, double confidence, int maxIters, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Drops mask, leaving maxIters last.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_11")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat11(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, int method, double ransacReprojThreshold, double confidence, int maxIters);

        /// <summary>
        /// Omits maxIters but keeps mask right after confidence, so this is not a plain trailing
        /// drop. Swapping it with the neighbouring entry would shift what the native side reads at
        /// each position.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_12")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat12(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, int method, double ransacReprojThreshold, double confidence, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Passes neither maxIters nor mask.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_13")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat13(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, int method, double ransacReprojThreshold, double confidence);

        /// <summary>
        /// Passes the method and the pixel threshold only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_14")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat14(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, int method, double ransacReprojThreshold);

        /// <summary>
        /// Passes only the method with the points.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_15")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat15(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, int method);

        /// <summary>
        /// Points only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_16")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat16(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2);

        /// <summary>
        /// USAC form for the fundamental matrix; the settings come from the cv::UsacParams object
        /// and inliers are marked in mask.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findFundamentalMat_17")]
        internal static extern nint /* cv::Mat* */ Calib3dFindFundamentalMat17(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ mask, nint /* cv::UsacParams* */ @params);

        /// <summary>
        /// findEssentialMat for a single calibrated camera: cameraMatrix normalizes the points,
        /// prob is the desired confidence and threshold is the epipolar distance in pixels. Unlike
        /// findFundamentalMat, prob comes before threshold. The returned matrix can hold several
        /// 3x3 solutions stacked vertically.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_10")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat10(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, int method, double prob, double threshold, int maxIters, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Drops mask.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_11")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat11(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, int method, double prob, double threshold, int maxIters);

        /// <summary>
        /// Drops maxIters as well.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_12")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat12(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, int method, double prob, double threshold);

        /// <summary>
        /// Passes method and prob only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_13")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat13(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, int method, double prob);

        /// <summary>
        /// Passes only the method with points and camera.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_14")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat14(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, int method);

        /// <summary>
        /// Points and camera matrix only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_15")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat15(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix);

        /// <summary>
        /// Focal/principal-point form: the camera is given as one focal length for both axes and a
        /// principal point (pp_x, pp_y). This is equivalent to a camera matrix with fx = fy =
        /// focal, cx = pp_x and cy = pp_y.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_16")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat16(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, double focal, double pp_x, double pp_y, int method, double prob, double threshold, int maxIters, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Drops mask.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_17")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat17(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, double focal, double pp_x, double pp_y, int method, double prob, double threshold, int maxIters);

        /// <summary>
        /// Drops maxIters.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_18")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat18(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, double focal, double pp_x, double pp_y, int method, double prob, double threshold);

        /// <summary>
        /// Drops threshold.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_19")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat19(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, double focal, double pp_x, double pp_y, int method, double prob);

        /// <summary>
        /// Passes only the method after the camera values.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_110")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat110(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, double focal, double pp_x, double pp_y, int method);

        /// <summary>
        /// Passes focal length and principal point only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_111")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat111(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, double focal, double pp_x, double pp_y);

        /// <summary>
        /// Passes the focal length alone.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_112")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat112(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, double focal);

        /// <summary>
        /// Passes only the two point sets, with no camera information.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_113")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat113(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2);

        /// <summary>
        /// Two-camera form: each point set is undistorted with its own camera matrix and distortion
        /// coefficients before estimation, so the images may come from different cameras. This
        /// family has no maxIters argument.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_114")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat114(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, int method, double prob, double threshold, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Drops mask.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_115")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat115(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, int method, double prob, double threshold);

        /// <summary>
        /// Drops threshold.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_116")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat116(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, int method, double prob);

        /// <summary>
        /// Passes only the method after the camera data.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_117")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat117(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, int method);

        /// <summary>
        /// Camera data only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_118")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat118(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2);

        /// <summary>
        /// USAC form for two cameras.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_findEssentialMat_119")]
        internal static extern nint /* cv::Mat* */ Calib3dFindEssentialMat119(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, nint /* cv::Mat* */ mask, nint /* cv::UsacParams* */ @params);

        /// <summary>
        /// decomposeEssentialMat yields two candidate rotations and a unit-length translation whose
        /// sign is ambiguous. That gives four possible poses: (R1, t), (R1, -t), (R2, t) and (R2,
        /// -t). The recoverPose entries choose among such candidates using a depth test.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_decomposeEssentialMat_10")]
        internal static extern void Calib3dDecomposeEssentialMat10(nint /* cv::Mat* */ E, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ t);

        /// <summary>
        /// recoverPose with two distinct cameras estimates E from the matches, writes it to E, then
        /// derives R and t. The int return is the number of points that lie in front of both
        /// cameras for the chosen pose, and mask marks those points.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_10")]
        internal static extern int Calib3dRecoverPose10(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, nint /* cv::Mat* */ E, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, int method, double prob, double threshold, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Drops mask; the inlier count is still returned.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_11")]
        internal static extern int Calib3dRecoverPose11(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, nint /* cv::Mat* */ E, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, int method, double prob, double threshold);

        /// <summary>
        /// Drops threshold.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_12")]
        internal static extern int Calib3dRecoverPose12(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, nint /* cv::Mat* */ E, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, int method, double prob);

        /// <summary>
        /// Passes the method only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_13")]
        internal static extern int Calib3dRecoverPose13(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, nint /* cv::Mat* */ E, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, int method);

        /// <summary>
        /// Passes camera data only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_14")]
        internal static extern int Calib3dRecoverPose14(nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix1, nint /* cv::Mat* */ distCoeffs1, nint /* cv::Mat* */ cameraMatrix2, nint /* cv::Mat* */ distCoeffs2, nint /* cv::Mat* */ E, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t);

        /// <summary>
        /// Takes an existing E and one camera matrix shared by both images. mask restricts which
        /// matches are considered on input and marks those passing the depth check on output.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_15")]
        internal static extern int Calib3dRecoverPose15(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Omits mask.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_16")]
        internal static extern int Calib3dRecoverPose16(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t);

        /// <summary>
        /// Same check with a focal length and principal point instead of a camera matrix.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_17")]
        internal static extern int Calib3dRecoverPose17(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, double focal, double pp_x, double pp_y, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Omits mask.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_18")]
        internal static extern int Calib3dRecoverPose18(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, double focal, double pp_x, double pp_y);

        /// <summary>
        /// Passes the focal length only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_19")]
        internal static extern int Calib3dRecoverPose19(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, double focal);

        /// <summary>
        /// Passes E and points only, with no camera information.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_110")]
        internal static extern int Calib3dRecoverPose110(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t);

        /// <summary>
        /// distanceThresh discards points triangulated farther away than this distance.
        /// triangulatedPoints receives the reconstructed points in homogeneous four-row form.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_111")]
        internal static extern int Calib3dRecoverPose111(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, double distanceThresh, nint /* cv::Mat* */ mask, nint /* cv::Mat* */ triangulatedPoints);

        /// <summary>
        /// Omits triangulatedPoints.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_112")]
        internal static extern int Calib3dRecoverPose112(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, double distanceThresh, nint /* cv::Mat* */ mask);

        /// <summary>
        /// Omits mask and triangulatedPoints.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_recoverPose_113")]
        internal static extern int Calib3dRecoverPose113(nint /* cv::Mat* */ E, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ R, nint /* cv::Mat* */ t, double distanceThresh);

        /// <summary>
        /// computeCorrespondEpilines takes points in image whichImage (1 or 2) and computes their
        /// lines in the other image as (a, b, c), with a*x + b*y + c = 0. The lines are normalized
        /// so that a² + b² = 1, which makes |a*x + b*y + c| the pixel distance of a point from its
        /// line.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_computeCorrespondEpilines_10")]
        internal static extern void Calib3dComputeCorrespondEpilines10(nint /* cv::Mat* */ points, int whichImage, nint /* cv::Mat* */ F, nint /* cv::Mat* */ lines);

        /// <summary>
        /// triangulatePoints reconstructs points from two projection matrices and matching 2D
        /// points. points4D receives a 4xN homogeneous result, so divide each column by its fourth
        /// value: (3, 6, 9, 3) gives (1, 2, 3).
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_triangulatePoints_10")]
        internal static extern void Calib3dTriangulatePoints10(nint /* cv::Mat* */ projMatr1, nint /* cv::Mat* */ projMatr2, nint /* cv::Mat* */ projPoints1, nint /* cv::Mat* */ projPoints2, nint /* cv::Mat* */ points4D);

        /// <summary>
        /// correctMatches moves each pair by the smallest amount that makes it satisfy F's epipolar
        /// constraint exactly. newPoints1 and newPoints2 receive the adjusted points.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_correctMatches_10")]
        internal static extern void Calib3dCorrectMatches10(nint /* cv::Mat* */ F, nint /* cv::Mat* */ points1, nint /* cv::Mat* */ points2, nint /* cv::Mat* */ newPoints1, nint /* cv::Mat* */ newPoints2);

        /// <summary>
        /// filterSpeckles rewrites img in place. Connected blobs of similar disparity, in which
        /// neighbours differ by at most maxDiff, are set to newVal when they contain at most
        /// maxSpeckleSize pixels. buf is caller-provided scratch space that can be reused across
        /// calls.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_filterSpeckles_10")]
        internal static extern void Calib3dFilterSpeckles10(nint /* cv::Mat* */ img, double newVal, int maxSpeckleSize, double maxDiff, nint /* cv::Mat* */ buf);

        /// <summary>
        /// Allocates its scratch space inside the call instead of taking buf.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_filterSpeckles_11")]
        internal static extern void Calib3dFilterSpeckles11(nint /* cv::Mat* */ img, double newVal, int maxSpeckleSize, double maxDiff);

        /// <summary>
        /// getValidDisparityROI takes each input rectangle as four ints, while retVal receives the
        /// resulting rectangle as four doubles through the pinned array. SADWindowSize is the
        /// matching window size.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getValidDisparityROI_10")]
        internal static extern void Calib3dGetValidDisparityROI10(int roi1_x, int roi1_y, int roi1_width, int roi1_height, int roi2_x, int roi2_y, int roi2_width, int roi2_height, int minDisparity, int numberOfDisparities, int SADWindowSize, double[] retVal);

        /// <summary>
        /// validateDisparity runs a left-right consistency check on disparity using cost and
        /// invalidates pixels whose checks disagree by more than disp12MaxDisp.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_validateDisparity_10")]
        internal static extern void Calib3dValidateDisparity10(nint /* cv::Mat* */ disparity, nint /* cv::Mat* */ cost, int minDisparity, int numberOfDisparities, int disp12MaxDisp);

        /// <summary>
        /// Omits disp12MaxDisp.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_validateDisparity_11")]
        internal static extern void Calib3dValidateDisparity11(nint /* cv::Mat* */ disparity, nint /* cv::Mat* */ cost, int minDisparity, int numberOfDisparities);

        /// <summary>
        /// reprojectImageTo3D turns each disparity pixel into a 3D point using the Q matrix
        /// produced by stereoRectify, writing a 3-channel image. With handleMissingValues true,
        /// pixels at the minimum disparity get a very large Z of 10000 so they can be filtered out.
        /// ddepth chooses the output depth, and -1 means 32-bit float.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_reprojectImageTo3D_10")]
        internal static extern void Calib3dReprojectImageTo3D10(nint /* cv::Mat* */ disparity, nint /* cv::Mat* */ _3dImage, nint /* cv::Mat* */ Q, [MarshalAs(UnmanagedType.U1)] bool handleMissingValues, int ddepth);

        /// <summary>
        /// Omits ddepth.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_reprojectImageTo3D_11")]
        internal static extern void Calib3dReprojectImageTo3D11(nint /* cv::Mat* */ disparity, nint /* cv::Mat* */ _3dImage, nint /* cv::Mat* */ Q, [MarshalAs(UnmanagedType.U1)] bool handleMissingValues);

        /// <summary>
        /// Omits both handleMissingValues and ddepth.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_reprojectImageTo3D_12")]
        internal static extern void Calib3dReprojectImageTo3D12(nint /* cv::Mat* */ disparity, nint /* cv::Mat* */ _3dImage, nint /* cv::Mat* */ Q);

        /// <summary>
        /// sampsonDistance returns the first-order approximation of the geometric error of a single
        /// point pair under F. pt1 and pt2 are homogeneous 3-vectors, and the result is 0 for a
        /// pair that satisfies the constraint exactly.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_sampsonDistance_10")]
        internal static extern double Calib3dSampsonDistance10(nint /* cv::Mat* */ pt1, nint /* cv::Mat* */ pt2, nint /* cv::Mat* */ F);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine3D_10")]
        internal static extern int Calib3dEstimateAffine3D10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ @out, nint /* cv::Mat* */ inliers, double ransacThreshold, double confidence);

        /// <summary>
        /// Omits confidence.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine3D_11")]
        internal static extern int Calib3dEstimateAffine3D11(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ @out, nint /* cv::Mat* */ inliers, double ransacThreshold);

        /// <summary>
        /// Passes no threshold or confidence.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine3D_12")]
        internal static extern int Calib3dEstimateAffine3D12(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ @out, nint /* cv::Mat* */ inliers);

        /// <summary>
        /// Umeyama form: returns a newly created native matrix with the transform and writes the
        /// uniform scale into scale, a pinned array with room for one double. force_rotation rules
        /// out a reflection in the result.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine3D_13")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine3D13(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, double[] scale, [MarshalAs(UnmanagedType.U1)] bool force_rotation);

        /// <summary>
        /// Still reports the scale, but passes no force_rotation flag.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine3D_14")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine3D14(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, double[] scale);

        /// <summary>
        /// Returns only the transform; no scale is reported.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine3D_15")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine3D15(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst);

        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateTranslation3D_10")]
        internal static extern int Calib3dEstimateTranslation3D10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ @out, nint /* cv::Mat* */ inliers, double ransacThreshold, double confidence);

        /// <summary>
        /// Omits confidence.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateTranslation3D_11")]
        internal static extern int Calib3dEstimateTranslation3D11(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ @out, nint /* cv::Mat* */ inliers, double ransacThreshold);

        /// <summary>
        /// Passes no threshold or confidence.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateTranslation3D_12")]
        internal static extern int Calib3dEstimateTranslation3D12(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ @out, nint /* cv::Mat* */ inliers);

        /// <summary>
        /// estimateAffine2D returns a newly created native 2x3 matrix, with six degrees of freedom,
        /// that maps pts1 to pts2, and marks matches in inliers. maxIters and refineIters cross as
        /// 64-bit long rather than int, so the native export must take 64-bit values at these
        /// positions. refineIters 0 disables the final Levenberg-Marquardt refinement.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_10")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D10(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold, long maxIters, double confidence, long refineIters);

        /// <summary>
        /// Omits refineIters.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_11")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D11(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold, long maxIters, double confidence);

        /// <summary>
        /// Omits confidence as well.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_12")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D12(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold, long maxIters);

        /// <summary>
        /// Passes the method and threshold only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_13")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D13(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold);

        /// <summary>
        /// Passes only the method.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_14")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D14(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method);

        /// <summary>
        /// Passes only the inlier output.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_15")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D15(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers);

        /// <summary>
        /// Points only; no inlier information is returned.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_16")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D16(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2);

        /// <summary>
        /// USAC form for the 2D affine estimate.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffine2D_17")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffine2D17(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, nint /* cv::UsacParams* */ @params);

        /// <summary>
        /// estimateAffinePartial2D restricts the transform to rotation, uniform scale and
        /// translation, four degrees of freedom in all, so the 2x3 result has the form [[a, -b,
        /// tx], [b, a, ty]]. The scale is sqrt(a² + b²): a = 0.6 and b = 0.8 mean scale 1 and a
        /// rotation of about 53 degrees.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffinePartial2D_10")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffinePartial2D10(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold, long maxIters, double confidence, long refineIters);

        /// <summary>
        /// Omits refineIters; the iteration cap still crosses as a 64-bit long.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffinePartial2D_11")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffinePartial2D11(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold, long maxIters, double confidence);

        /// <summary>
        /// Omits confidence.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffinePartial2D_12")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffinePartial2D12(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold, long maxIters);

        /// <summary>
        /// Passes the method and threshold only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffinePartial2D_13")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffinePartial2D13(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method, double ransacReprojThreshold);

        /// <summary>
        /// Passes only the method.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffinePartial2D_14")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffinePartial2D14(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers, int method);

        /// <summary>
        /// Passes only the inlier output.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffinePartial2D_15")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffinePartial2D15(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2, nint /* cv::Mat* */ inliers);

        /// <summary>
        /// Points only.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_estimateAffinePartial2D_16")]
        internal static extern nint /* cv::Mat* */ Calib3dEstimateAffinePartial2D16(nint /* cv::Mat* */ pts1, nint /* cv::Mat* */ pts2);

        /// <summary>
        /// decomposeHomographyMat splits H, using the intrinsics K, into up to four solutions. The
        /// int return is the count, and rotations, translations and normals receive that many
        /// matrices in matching order.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_decomposeHomographyMat_10")]
        internal static extern int Calib3dDecomposeHomographyMat10(nint /* cv::Mat* */ H, nint /* cv::Mat* */ K, nint /* std::vector<cv::Mat*>* */ rotations, nint /* std::vector<cv::Mat*>* */ translations, nint /* std::vector<cv::Mat*>* */ normals);

        /// <summary>
        /// filterHomographyDecompByVisibleRefpoints keeps the solutions for which the reference
        /// points lie in front of the camera both before and after the motion. possibleSolutions
        /// receives the indices of the surviving entries in rotations and normals, and pointsMask
        /// restricts which points are tested.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_filterHomographyDecompByVisibleRefpoints_10")]
        internal static extern void Calib3dFilterHomographyDecompByVisibleRefpoints10(nint /* std::vector<cv::Mat*>* */ rotations, nint /* std::vector<cv::Mat*>* */ normals, nint /* cv::Mat* */ beforePoints, nint /* cv::Mat* */ afterPoints, nint /* cv::Mat* */ possibleSolutions, nint /* cv::Mat* */ pointsMask);

        /// <summary>
        /// Tests every point, since no mask is passed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_filterHomographyDecompByVisibleRefpoints_11")]
        internal static extern void Calib3dFilterHomographyDecompByVisibleRefpoints11(nint /* std::vector<cv::Mat*>* */ rotations, nint /* std::vector<cv::Mat*>* */ normals, nint /* cv::Mat* */ beforePoints, nint /* cv::Mat* */ afterPoints, nint /* cv::Mat* */ possibleSolutions);

        /// <summary>
        /// undistort remaps src into dst with lens distortion removed. newCameraMatrix, for example
        /// one from getOptimalNewCameraMatrix, sets the camera used for the output image.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistort_10")]
        internal static extern void Calib3dUndistort10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ newCameraMatrix);

        /// <summary>
        /// The output uses the original camera matrix.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistort_11")]
        internal static extern void Calib3dUndistort11(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs);

        /// <summary>
        /// initUndistortRectifyMap precomputes map1 and map2 so that many frames can be undistorted
        /// or rectified with only a remap each. R is the rectifying rotation, for example R1 from
        /// stereoRectify, newCameraMatrix is the projection, for example P1, and m1type picks the
        /// map format.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_initUndistortRectifyMap_10")]
        internal static extern void Calib3dInitUndistortRectifyMap10(nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ R, nint /* cv::Mat* */ newCameraMatrix, double size_width, double size_height, int m1type, nint /* cv::Mat* */ map1, nint /* cv::Mat* */ map2);

        /// <summary>
        /// initInverseRectificationMap builds maps for the opposite direction, from the
        /// undistorted, rectified view back into the original camera image.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_initInverseRectificationMap_10")]
        internal static extern void Calib3dInitInverseRectificationMap10(nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ R, nint /* cv::Mat* */ newCameraMatrix, double size_width, double size_height, int m1type, nint /* cv::Mat* */ map1, nint /* cv::Mat* */ map2);

        /// <summary>
        /// getDefaultNewCameraMatrix returns a newly created native copy of cameraMatrix. When
        /// centerPrincipalPoint is true, the principal point is moved to the centre of the given
        /// image size.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getDefaultNewCameraMatrix_10")]
        internal static extern nint /* cv::Mat* */ Calib3dGetDefaultNewCameraMatrix10(nint /* cv::Mat* */ cameraMatrix, double imgsize_width, double imgsize_height, [MarshalAs(UnmanagedType.U1)] bool centerPrincipalPoint);

        /// <summary>
        /// Passes the image size but no centering flag.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getDefaultNewCameraMatrix_11")]
        internal static extern nint /* cv::Mat* */ Calib3dGetDefaultNewCameraMatrix11(nint /* cv::Mat* */ cameraMatrix, double imgsize_width, double imgsize_height);

        /// <summary>
        /// Passes only the camera matrix.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_getDefaultNewCameraMatrix_12")]
        internal static extern nint /* cv::Mat* */ Calib3dGetDefaultNewCameraMatrix12(nint /* cv::Mat* */ cameraMatrix);

        /// <summary>
        /// undistortPoints maps distorted pixel coordinates to normalized coordinates, or to the
        /// pixel frame of P when P is given, and R applies a rectifying rotation. Without
        /// distortion, fx = 800, cx = 320 and x = 720 give (720 - 320) / 800 = 0.5.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistortPoints_10")]
        internal static extern void Calib3dUndistortPoints10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P);

        /// <summary>
        /// Without P, the output stays in normalized coordinates.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistortPoints_11")]
        internal static extern void Calib3dUndistortPoints11(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ R);

        /// <summary>
        /// No R or P: the output is plain normalized coordinates.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistortPoints_12")]
        internal static extern void Calib3dUndistortPoints12(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs);

        /// <summary>
        /// Same mapping with explicit criteria for the iterative loop that inverts the distortion
        /// model.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistortPointsIter_10")]
        internal static extern void Calib3dUndistortPointsIter10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// undistortImagePoints keeps its results in pixel coordinates of the same camera, so they
        /// line up with an undistorted image of that camera.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistortImagePoints_10")]
        internal static extern void Calib3dUndistortImagePoints10(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Passes no iteration criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_undistortImagePoints_11")]
        internal static extern void Calib3dUndistortImagePoints11(nint /* cv::Mat* */ src, nint /* cv::Mat* */ dst, nint /* cv::Mat* */ cameraMatrix, nint /* cv::Mat* */ distCoeffs);

        /// <summary>
        /// Fisheye projectPoints orders its arguments differently from the pinhole version:
        /// imagePoints comes second, before the pose, and K and D take the place of cameraMatrix
        /// and distCoeffs. D holds the four fisheye coefficients k1 to k4, and alpha is the skew
        /// coefficient.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1projectPoints_10")]
        internal static extern void Calib3dFisheye1ProjectPoints10(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, double alpha, nint /* cv::Mat* */ jacobian);

        /// <summary>
        /// Omits the jacobian output.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1projectPoints_11")]
        internal static extern void Calib3dFisheye1ProjectPoints11(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, double alpha);

        /// <summary>
        /// Omits alpha as well.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1projectPoints_12")]
        internal static extern void Calib3dFisheye1ProjectPoints12(nint /* cv::Mat* */ objectPoints, nint /* cv::Mat* */ imagePoints, nint /* cv::Mat* */ rvec, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D);

        /// <summary>
        /// Fisheye distortPoints applies the fisheye model to undistorted normalized points and
        /// writes pixel coordinates through K.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1distortPoints_10")]
        internal static extern void Calib3dFisheye1DistortPoints10(nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, double alpha);

        /// <summary>
        /// Passes no skew coefficient.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1distortPoints_11")]
        internal static extern void Calib3dFisheye1DistortPoints11(nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D);

        /// <summary>
        /// Fisheye undistortPoints inverts the model iteratively under the given criteria. R and P
        /// play the same roles as in the pinhole undistortPoints.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1undistortPoints_10")]
        internal static extern void Calib3dFisheye1UndistortPoints10(nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1undistortPoints_11")]
        internal static extern void Calib3dFisheye1UndistortPoints11(nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P);

        /// <summary>
        /// Omits P, so results stay normalized.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1undistortPoints_12")]
        internal static extern void Calib3dFisheye1UndistortPoints12(nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* cv::Mat* */ R);

        /// <summary>
        /// Omits R and P.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1undistortPoints_13")]
        internal static extern void Calib3dFisheye1UndistortPoints13(nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D);

        /// <summary>
        /// Fisheye initUndistortRectifyMap: P is the new camera matrix, and map1 and map2 are
        /// filled for later remapping in the format chosen by m1type.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1initUndistortRectifyMap_10")]
        internal static extern void Calib3dFisheye1InitUndistortRectifyMap10(nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P, double size_width, double size_height, int m1type, nint /* cv::Mat* */ map1, nint /* cv::Mat* */ map2);

        /// <summary>
        /// Fisheye undistortImage: Knew selects the output camera and new_size the output
        /// dimensions.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1undistortImage_10")]
        internal static extern void Calib3dFisheye1UndistortImage10(nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* cv::Mat* */ Knew, double new_size_width, double new_size_height);

        /// <summary>
        /// Omits new_size.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1undistortImage_11")]
        internal static extern void Calib3dFisheye1UndistortImage11(nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* cv::Mat* */ Knew);

        /// <summary>
        /// Omits Knew and new_size.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1undistortImage_12")]
        internal static extern void Calib3dFisheye1UndistortImage12(nint /* cv::Mat* */ distorted, nint /* cv::Mat* */ undistorted, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D);

        /// <summary>
        /// estimateNewCameraMatrixForUndistortRectify writes a new camera matrix into P. balance,
        /// from 0 to 1, places the focal length between the smallest and largest candidates.
        /// fov_scale divides the focal length, so values above 1 widen the field of view.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1estimateNewCameraMatrixForUndistortRectify_10")]
        internal static extern void Calib3dFisheye1EstimateNewCameraMatrixForUndistortRectify10(nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, double image_size_width, double image_size_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P, double balance, double new_size_width, double new_size_height, double fov_scale);

        /// <summary>
        /// Omits fov_scale.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1estimateNewCameraMatrixForUndistortRectify_11")]
        internal static extern void Calib3dFisheye1EstimateNewCameraMatrixForUndistortRectify11(nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, double image_size_width, double image_size_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P, double balance, double new_size_width, double new_size_height);

        /// <summary>
        /// Omits the new size.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1estimateNewCameraMatrixForUndistortRectify_12")]
        internal static extern void Calib3dFisheye1EstimateNewCameraMatrixForUndistortRectify12(nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, double image_size_width, double image_size_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P, double balance);

        /// <summary>
        /// Omits balance as well.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1estimateNewCameraMatrixForUndistortRectify_13")]
        internal static extern void Calib3dFisheye1EstimateNewCameraMatrixForUndistortRectify13(nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, double image_size_width, double image_size_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ P);

        /// <summary>
        /// Fisheye calibrate estimates K and D from many views and returns the RMS error; depending
        /// on flags, the incoming K and D may serve as a starting guess. rvecs and tvecs receive
        /// one pose per view, and the criteria cross as three scalars.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1calibrate_10")]
        internal static extern double Calib3dFisheye1Calibrate10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double image_size_width, double image_size_height, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// Omits criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1calibrate_11")]
        internal static extern double Calib3dFisheye1Calibrate11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double image_size_width, double image_size_height, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs, int flags);

        /// <summary>
        /// Omits flags and criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1calibrate_12")]
        internal static extern double Calib3dFisheye1Calibrate12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints, double image_size_width, double image_size_height, nint /* cv::Mat* */ K, nint /* cv::Mat* */ D, nint /* std::vector<cv::Mat*>* */ rvecs, nint /* std::vector<cv::Mat*>* */ tvecs);

        /// <summary>
        /// Fisheye stereoRectify resembles the pinhole stereoRectify, but balance and fov_scale
        /// replace alpha, and flags come before the new image size.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1stereoRectify_10")]
        internal static extern void Calib3dFisheye1StereoRectify10(nint /* cv::Mat* */ K1, nint /* cv::Mat* */ D1, nint /* cv::Mat* */ K2, nint /* cv::Mat* */ D2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags, double newImageSize_width, double newImageSize_height, double balance, double fov_scale);

        /// <summary>
        /// Omits fov_scale.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1stereoRectify_11")]
        internal static extern void Calib3dFisheye1StereoRectify11(nint /* cv::Mat* */ K1, nint /* cv::Mat* */ D1, nint /* cv::Mat* */ K2, nint /* cv::Mat* */ D2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags, double newImageSize_width, double newImageSize_height, double balance);

        /// <summary>
        /// Omits balance.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1stereoRectify_12")]
        internal static extern void Calib3dFisheye1StereoRectify12(nint /* cv::Mat* */ K1, nint /* cv::Mat* */ D1, nint /* cv::Mat* */ K2, nint /* cv::Mat* */ D2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags, double newImageSize_width, double newImageSize_height);

        /// <summary>
        /// Omits the new size.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1stereoRectify_13")]
        internal static extern void Calib3dFisheye1StereoRectify13(nint /* cv::Mat* */ K1, nint /* cv::Mat* */ D1, nint /* cv::Mat* */ K2, nint /* cv::Mat* */ D2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ tvec, nint /* cv::Mat* */ R1, nint /* cv::Mat* */ R2, nint /* cv::Mat* */ P1, nint /* cv::Mat* */ P2, nint /* cv::Mat* */ Q, int flags);

        /// <summary>
        /// Fisheye stereoCalibrate returns the RMS error and writes R and T relating the second
        /// camera to the first.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1stereoCalibrate_10")]
        internal static extern double Calib3dFisheye1StereoCalibrate10(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints2, nint /* cv::Mat* */ K1, nint /* cv::Mat* */ D1, nint /* cv::Mat* */ K2, nint /* cv::Mat* */ D2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, int flags, int criteria_type, int criteria_maxCount, double criteria_epsilon);

        /// <summary>
        /// This entry is private, unlike the internal ones around it, so only code inside
        /// NativeCalls, including its other partial declarations, can call it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1stereoCalibrate_11")]
        private static extern double Calib3dFisheye1StereoCalibrate11(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints2, nint /* cv::Mat* */ K1, nint /* cv::Mat* */ D1, nint /* cv::Mat* */ K2, nint /* cv::Mat* */ D2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T, int flags);

        /// <summary>
        /// Omits flags and criteria.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "calib3d_Calib3d_fisheye_1stereoCalibrate_12")]
        internal static extern double Calib3dFisheye1StereoCalibrate12(nint /* std::vector<std::vector*/ /* cv::Point3f> *>* */ objectPoints, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints1, nint /* std::vector<std::vector*/ /* cv::Point2f> *>* */ imagePoints2, nint /* cv::Mat* */ K1, nint /* cv::Mat* */ D1, nint /* cv::Mat* */ K2, nint /* cv::Mat* */ D2, double imageSize_width, double imageSize_height, nint /* cv::Mat* */ R, nint /* cv::Mat* */ T);
    }
}
