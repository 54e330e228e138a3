/*
 * Wraps native calibration and two-view geometry entry points for Mat and PointMatrix arguments.
 * Each static method first passes the non-null Mat or PointMatrix arguments it checks to
 * SharedInstances.ThrowIfDisposed. It then turns any List<Mat> argument into one Mat through
 * SharedInstances.qti and hands the css values to a single native delegate. Overloads with fewer
 * optional arguments call their own delegate rather than filling in defaults. Methods that return
 * a matrix pass the delegate's result through qml and build a new Mat from it, and Rect arguments
 * are filled after the call from a four-slot double buffer.
 */
using System.Collections.Generic;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Returns the float from tma; all other results come back through output1 to output7 and
        /// the two Rect arguments, which the caller must supply already constructed if it wants the
        /// regions.
        /// </summary>
        public static float Rectify3Collinear(Mat input1, Mat input2, Mat input3, Mat input4, Mat input5, Mat input6, List<Mat> points1, List<Mat> points2, Size size, Mat param1, Mat param2, Mat param3, Mat param4, Mat output1, Mat output2, Mat output3, Mat output4, Mat output5, Mat output6, Mat output7, double alpha, Size newSize, Rect region1, Rect region2, int flags)
        {
            // Gathers every Mat parameter except the two lists so one loop can check them all; a
            // null entry is skipped here rather than rejected.
            Mat[] checkedMats = { input1, input2, input3, input4, input5, input6, param1, param2, param3, param4, output1, output2, output3, output4, output5, output6, output7 };
            foreach (Mat checkedMat in checkedMats)
            {
                if (checkedMat != null)
                {
                    SharedInstances.ThrowIfDisposed.Invoke(checkedMat);
                }
            }

            // Each list is collapsed into one Mat by qti before its css is passed; the lists
            // themselves do not go through ThrowIfDisposed.
            Mat points1Mat = SharedInstances.qti.Invoke(points1);
            Mat points2Mat = SharedInstances.qti.Invoke(points2);
            // Four slots each, read back below as x, y, width, height; the arrays start at zero,
            // so any slot tma does not write comes back as 0.
            double[] region1Values = new double[4];
            double[] region2Values = new double[4];
            // Size and newSize are split into separate width and height values, so the positional
            // order here has to match tma's parameter list exactly, as nothing ties arguments to
            // parameters by name.
            float result = SharedInstances.tma.Invoke(
                input1.css, input2.css, input3.css, input4.css, input5.css, input6.css,
                points1Mat.css, points2Mat.css, size.width, size.height,
                param1.css, param2.css, param3.css, param4.css,
                output1.css, output2.css, output3.css, output4.css, output5.css, output6.css, output7.css,
                alpha, newSize.width, newSize.height, region1Values, region2Values, flags);

            // A null Rect skips the copy and that region's values are dropped; the int casts
            // truncate toward zero, so 12.9 becomes 12 and -0.7 becomes 0.
            if (region1 != null)
            {
                region1.x = (int)region1Values[0];
                region1.y = (int)region1Values[1];
                region1.width = (int)region1Values[2];
                region1.height = (int)region1Values[3];
            }
            if (region2 != null)
            {
                region2.x = (int)region2Values[0];
                region2.y = (int)region2Values[1];
                region2.width = (int)region2Values[2];
                region2.height = (int)region2Values[3];
            }
            return result;
        }

        /// <summary>
        /// The centered flag is sent to rie as a byte, 1 for true and 0 for false, alongside the
        /// same size, alpha and region buffer layout used by Rectify3Collinear.
        /// </summary>
        public static Mat GetOptimalNewCameraMatrix(Mat matrix, Mat coefficients, Size size, double alpha, Size newSize, Rect region, bool centered)
        {
            if (matrix != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(matrix);
            }
            if (coefficients != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(coefficients);
            }

            double[] regionValues = new double[4];
            // regionValues is filled during this call, so the copy into region has to come after
            // it; the native result goes through qml before the Mat is built.
            Mat result = new Mat(SharedInstances.qml.Invoke(SharedInstances.rie.Invoke(matrix.css, coefficients.css, size.width, size.height, alpha, newSize.width, newSize.height, regionValues, (byte)(centered ? 1 : 0))));
            if (region != null)
            {
                region.x = (int)regionValues[0];
                region.y = (int)regionValues[1];
                region.width = (int)regionValues[2];
                region.height = (int)regionValues[3];
            }
            return result;
        }

        /// <summary>
        /// This is the same as the 7-argument GetOptimalNewCameraMatrix but without the centered flag, so it calls a
        /// different native entry point.
        /// </summary>
        public static Mat GetOptimalNewCameraMatrix(Mat matrix, Mat coefficients, Size size, double alpha, Size newSize, Rect region)
        {
            if (matrix != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(matrix);
            }
            if (coefficients != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(coefficients);
            }

            double[] regionValues = new double[4];
            // vkn takes the same arguments as rie in the same order, minus the trailing byte.
            Mat result = new Mat(SharedInstances.qml.Invoke(SharedInstances.vkn.Invoke(matrix.css, coefficients.css, size.width, size.height, alpha, newSize.width, newSize.height, regionValues)));
            if (region != null)
            {
                region.x = (int)regionValues[0];
                region.y = (int)regionValues[1];
                region.width = (int)regionValues[2];
                region.height = (int)regionValues[3];
            }
            return result;
        }

        /// <summary>
        /// No region buffer is allocated in this overload, so no valid-region values are returned
        /// to the caller.
        /// </summary>
        public static Mat GetOptimalNewCameraMatrix(Mat matrix, Mat coefficients, Size size, double alpha, Size newSize)
        {
            if (matrix != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(matrix);
            }
            if (coefficients != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(coefficients);
            }
            // Only the matrix comes back; qio receives newSize split into width and height, like
            // the overloads above.
            return new Mat(SharedInstances.qml.Invoke(SharedInstances.qio.Invoke(matrix.css, coefficients.css, size.width, size.height, alpha, newSize.width, newSize.height)));
        }

        /// <summary>
        /// newSize is not passed at all here; qfy receives only the source size and alpha.
        /// </summary>
        public static Mat GetOptimalNewCameraMatrix(Mat matrix, Mat coefficients, Size size, double alpha)
        {
            if (matrix != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(matrix);
            }
            if (coefficients != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(coefficients);
            }
            return new Mat(SharedInstances.qml.Invoke(SharedInstances.qfy.Invoke(matrix.css, coefficients.css, size.width, size.height, alpha)));
        }

        /// <summary>
        /// Only the two output Mats are checked for disposal; the four input lists go straight to
        /// qti, and method is forwarded unchanged as an int to rct.
        /// </summary>
        public static void CalibrateHandEye(List<Mat> list1, List<Mat> list2, List<Mat> list3, List<Mat> list4, Mat output1, Mat output2, int method)
        {
            if (output1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output1);
            }
            if (output2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output2);
            }

            Mat list1Mat = SharedInstances.qti.Invoke(list1);
            Mat list2Mat = SharedInstances.qti.Invoke(list2);
            Mat list3Mat = SharedInstances.qti.Invoke(list3);
            Mat list4Mat = SharedInstances.qti.Invoke(list4);
            // Nothing is returned; output1 and output2 carry the results, in the same positions
            // they hold in the parameter list.
            SharedInstances.rct.Invoke(list1Mat.css, list2Mat.css, list3Mat.css, list4Mat.css, output1.css, output2.css, method);
        }

        /// <summary>
        /// Identical to the 7-argument CalibrateHandEye except that no method argument is passed, so voy is called
        /// instead of rct.
        /// </summary>
        public static void CalibrateHandEye(List<Mat> list1, List<Mat> list2, List<Mat> list3, List<Mat> list4, Mat output1, Mat output2)
        {
            if (output1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output1);
            }
            if (output2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output2);
            }

            Mat list1Mat = SharedInstances.qti.Invoke(list1);
            Mat list2Mat = SharedInstances.qti.Invoke(list2);
            Mat list3Mat = SharedInstances.qti.Invoke(list3);
            Mat list4Mat = SharedInstances.qti.Invoke(list4);
            SharedInstances.voy.Invoke(list1Mat.css, list2Mat.css, list3Mat.css, list4Mat.css, output1.css, output2.css);
        }

        /// <summary>
        /// Four input lists and four output Mats; every non-null output is checked before any list
        /// is converted, so a disposed output throws before qti is reached.
        /// </summary>
        public static void CalibrateRobotWorldHandEye(List<Mat> list1, List<Mat> list2, List<Mat> list3, List<Mat> list4, Mat output1, Mat output2, Mat output3, Mat output4, int method)
        {
            if (output1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output1);
            }
            if (output2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output2);
            }
            if (output3 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output3);
            }
            if (output4 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output4);
            }

            Mat list1Mat = SharedInstances.qti.Invoke(list1);
            Mat list2Mat = SharedInstances.qti.Invoke(list2);
            Mat list3Mat = SharedInstances.qti.Invoke(list3);
            Mat list4Mat = SharedInstances.qti.Invoke(list4);
            // The outputs are passed in parameter order, output1 through output4, followed by
            // method as the last argument.
            SharedInstances.qjm.Invoke(list1Mat.css, list2Mat.css, list3Mat.css, list4Mat.css, output1.css, output2.css, output3.css, output4.css, method);
        }

        /// <summary>
        /// This is the same as the 9-argument CalibrateRobotWorldHandEye without a method argument, so it routes to vmw.
        /// </summary>
        public static void CalibrateRobotWorldHandEye(List<Mat> list1, List<Mat> list2, List<Mat> list3, List<Mat> list4, Mat output1, Mat output2, Mat output3, Mat output4)
        {
            if (output1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output1);
            }
            if (output2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output2);
            }
            if (output3 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output3);
            }
            if (output4 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(output4);
            }

            Mat list1Mat = SharedInstances.qti.Invoke(list1);
            Mat list2Mat = SharedInstances.qti.Invoke(list2);
            Mat list3Mat = SharedInstances.qti.Invoke(list3);
            Mat list4Mat = SharedInstances.qti.Invoke(list4);
            // Same argument order as the call to qjm, without the trailing method value.
            SharedInstances.vmw.Invoke(list1Mat.css, list2Mat.css, list3Mat.css, list4Mat.css, output1.css, output2.css, output3.css, output4.css);
        }

        /// <summary>
        /// Both Mats are checked, and the source and destination css values are passed to shp in
        /// that order, so swapping the arguments changes which Mat is read.
        /// </summary>
        public static void ConvertPointsToHomogeneous(Mat source, Mat destination)
        {
            if (source != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (destination != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(destination);
            }
            SharedInstances.shp.Invoke(source.css, destination.css);
        }

        /// <summary>
        /// Takes the same argument shape as ConvertPointsToHomogeneous but calls the vay entry point.
        /// </summary>
        public static void ConvertPointsFromHomogeneous(Mat source, Mat destination)
        {
            if (source != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (destination != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(destination);
            }
            SharedInstances.vay.Invoke(source.css, destination.css);
        }

        /// <summary>
        /// ThrowIfDisposed accepts PointMatrix as well as Mat here. The four FindFundamentalMat
        /// overloads differ in whether iterations and mask are present: both go to uar, iterations
        /// only to sgh, mask only to vmp, and neither to seq.
        /// </summary>
        public static Mat FindFundamentalMat(PointMatrix points1, PointMatrix points2, int method, double threshold, double confidence, int iterations, Mat mask)
        {
            if (points1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points1);
            }
            if (points2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points2);
            }
            if (mask != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            }
            // The mask is passed by css next to the other arguments, and the returned matrix goes
            // through qml into a new Mat.
            return new Mat(SharedInstances.qml.Invoke(SharedInstances.uar.Invoke(points1.css, points2.css, method, threshold, confidence, iterations, mask.css)));
        }

        /// <summary>
        /// This is the same as the 7-argument FindFundamentalMat without a mask.
        /// </summary>
        public static Mat FindFundamentalMat(PointMatrix points1, PointMatrix points2, int method, double threshold, double confidence, int iterations)
        {
            if (points1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points1);
            }
            if (points2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points2);
            }
            return new Mat(SharedInstances.qml.Invoke(SharedInstances.sgh.Invoke(points1.css, points2.css, method, threshold, confidence, iterations)));
        }

        /// <summary>
        /// A call with method, threshold, confidence and a Mat as the sixth argument resolves here
        /// and uses vmp; passing an int there instead selects the iterations overload and sgh.
        /// </summary>
        public static Mat FindFundamentalMat(PointMatrix points1, PointMatrix points2, int method, double threshold, double confidence, Mat mask)
        {
            if (points1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points1);
            }
            if (points2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points2);
            }
            if (mask != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            }
            return new Mat(SharedInstances.qml.Invoke(SharedInstances.vmp.Invoke(points1.css, points2.css, method, threshold, confidence, mask.css)));
        }

        /// <summary>
        /// With the fewest arguments, only the two point sets, method, threshold and confidence
        /// reach seq; neither iterations nor a mask is passed.
        /// </summary>
        public static Mat FindFundamentalMat(PointMatrix points1, PointMatrix points2, int method, double threshold, double confidence)
        {
            if (points1 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points1);
            }
            if (points2 != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points2);
            }
            return new Mat(SharedInstances.qml.Invoke(SharedInstances.seq.Invoke(points1.css, points2.css, method, threshold, confidence)));
        }
    }
}
