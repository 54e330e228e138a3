/*
 * Wraps a set of geometry routines as static methods of the partial NativeCalls class, each
 * forwarding Mat, PointMatrix or UsacParams arguments to a delegate held in SharedInstances. Every
 * method follows the same sequence: pass each non-null argument to
 * SharedInstances.ThrowIfDisposed, then read the css member of every argument and invoke one
 * delegate with those values plus any scalar arguments unchanged. The FindHomography overloads
 * take a value back from their delegate, hand it to SharedInstances.qml and wrap the result in a
 * new Mat. The RQDecomp3x3 overloads allocate a double array, pass it as the final delegate
 * argument and return it. The remaining methods return nothing.
 */
using Interop;

namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// The three-Mat overload forwards to qeu, while the two-Mat overload below forwards to
        /// tzf, so the overloads reach different delegates rather than one supplying defaults for
        /// the other.
        /// </summary>
        public static void Rodrigues(Mat first, Mat second, Mat third)
        {
            // A null argument skips its ThrowIfDisposed check but is still dereferenced for css at
            // the invoke, so passing null ends in a NullReferenceException before any delegate
            // runs.
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            // The checks all finish before this line, so css values are read only after every
            // non-null argument has gone through ThrowIfDisposed. Arguments are evaluated left to
            // right, so the first null one is where the exception arises.
            SharedInstances.qeu.Invoke(first.css, second.css, third.css);
        }

        public static void Rodrigues(Mat first, Mat second)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            // Same order as the three-Mat form: both checks first, then both css reads, then the
            // single tzf call.
            SharedInstances.tzf.Invoke(first.css, second.css);
        }

        /// <summary>
        /// The seven-argument form passes method, threshold, iterations and confidence to rdr
        /// exactly as given, with no validation or defaulting here. Each FindHomography overload
        /// calls its own delegate (rdr, wgk, tkl, sem, unx, sco, vam), but all share the same
        /// qml-and-wrap ending.
        /// </summary>
        public static Mat FindHomography(PointMatrix sourcePoints, PointMatrix targetPoints, int method, double threshold, Mat mask, int iterations, double confidence)
        {
            if (sourcePoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(sourcePoints);
            if (targetPoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(targetPoints);
            if (mask != null)
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            // The value rdr returns is never exposed to the caller; it only reaches them through
            // the Mat built from qml's result on the next line.
            var handle = SharedInstances.rdr.Invoke(sourcePoints.css, targetPoints.css, method, threshold, mask.css, iterations, confidence);
            // A new Mat is created on every call, so repeated calls never hand back the same
            // wrapper object.
            return new Mat(SharedInstances.qml.Invoke(handle));
        }

        /// <summary>
        /// Same as the 7-argument FindHomography without confidence. The extra arguments are passed to wgk
        /// unchanged, with no range check in managed code.
        /// </summary>
        public static Mat FindHomography(PointMatrix sourcePoints, PointMatrix targetPoints, int method, double threshold, Mat mask, int iterations)
        {
            if (sourcePoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(sourcePoints);
            if (targetPoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(targetPoints);
            if (mask != null)
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            // mask.css is read unconditionally here, so a mask must be supplied even though the
            // null check above allows null through.
            var handle = SharedInstances.wgk.Invoke(sourcePoints.css, targetPoints.css, method, threshold, mask.css, iterations);
            return new Mat(SharedInstances.qml.Invoke(handle));
        }

        /// <summary>
        /// The five-argument form goes to tkl. Because mask.css is read at the invoke, the mask
        /// must be non-null; callers with no mask should use one of the shorter overloads below.
        /// </summary>
        public static Mat FindHomography(PointMatrix sourcePoints, PointMatrix targetPoints, int method, double threshold, Mat mask)
        {
            if (sourcePoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(sourcePoints);
            if (targetPoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(targetPoints);
            if (mask != null)
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            var handle = SharedInstances.tkl.Invoke(sourcePoints.css, targetPoints.css, method, threshold, mask.css);
            return new Mat(SharedInstances.qml.Invoke(handle));
        }

        /// <summary>
        /// No mask parameter exists in this form, so only the two point sets, method and threshold
        /// reach sem, and the returned Mat is the only result.
        /// </summary>
        public static Mat FindHomography(PointMatrix sourcePoints, PointMatrix targetPoints, int method, double threshold)
        {
            if (sourcePoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(sourcePoints);
            if (targetPoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(targetPoints);
            var handle = SharedInstances.sem.Invoke(sourcePoints.css, targetPoints.css, method, threshold);
            return new Mat(SharedInstances.qml.Invoke(handle));
        }

        /// <summary>
        /// Only the method value is passed alongside the point sets; no threshold is given to unx
        /// from here.
        /// </summary>
        public static Mat FindHomography(PointMatrix sourcePoints, PointMatrix targetPoints, int method)
        {
            if (sourcePoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(sourcePoints);
            if (targetPoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(targetPoints);
            var handle = SharedInstances.unx.Invoke(sourcePoints.css, targetPoints.css, method);
            return new Mat(SharedInstances.qml.Invoke(handle));
        }

        /// <summary>
        /// The simplest form passes just the two point sets to sco, with no scalar arguments at
        /// all.
        /// </summary>
        public static Mat FindHomography(PointMatrix sourcePoints, PointMatrix targetPoints)
        {
            if (sourcePoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(sourcePoints);
            if (targetPoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(targetPoints);
            var handle = SharedInstances.sco.Invoke(sourcePoints.css, targetPoints.css);
            return new Mat(SharedInstances.qml.Invoke(handle));
        }

        /// <summary>
        /// The USAC form replaces method, threshold, iterations and confidence with one UsacParams
        /// object. That object is checked like the Mats, and its css value goes to vam alongside
        /// mask.css, so both mask and parameters must be non-null.
        /// </summary>
        public static Mat FindHomography(PointMatrix sourcePoints, PointMatrix targetPoints, Mat mask, UsacParams parameters)
        {
            if (sourcePoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(sourcePoints);
            if (targetPoints != null)
                SharedInstances.ThrowIfDisposed.Invoke(targetPoints);
            if (mask != null)
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            if (parameters != null)
                SharedInstances.ThrowIfDisposed.Invoke(parameters);
            var handle = SharedInstances.vam.Invoke(sourcePoints.css, targetPoints.css, mask.css, parameters.css);
            return new Mat(SharedInstances.qml.Invoke(handle));
        }

        /// <summary>
        /// The six-Mat form forwards to ule. Overloads with fewer Mats use qqn, tnk and ulp
        /// instead, and all of them build and return their array the same way.
        /// </summary>
        public static double[] RQDecomp3x3(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            if (fifth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fifth);
            if (sixth != null)
                SharedInstances.ThrowIfDisposed.Invoke(sixth);
            // The length is computed at run time by adding the literal to
            // ResourceConstants.IntSetting024. If that sum is negative, the array creation throws
            // OverflowException before ule is called; if it is zero, an empty array is passed and
            // returned.
            double[] array = new double[-78201649 + ResourceConstants.IntSetting024];
            // The array object itself is passed to ule and then returned. Allocating it fresh on
            // each call means results from separate calls never share storage.
            SharedInstances.ule.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, array);
            return array;
        }

        public static double[] RQDecomp3x3(Mat first, Mat second, Mat third, Mat fourth, Mat fifth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            if (fifth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fifth);
            // This uses the same length expression as the six-Mat form, so every RQDecomp3x3
            // overload returns an array of equal length.
            double[] array = new double[-78201649 + ResourceConstants.IntSetting024];
            SharedInstances.qqn.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, array);
            return array;
        }

        public static double[] RQDecomp3x3(Mat first, Mat second, Mat third, Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            double[] array = new double[-78201649 + ResourceConstants.IntSetting024];
            SharedInstances.tnk.Invoke(first.css, second.css, third.css, fourth.css, array);
            return array;
        }

        /// <summary>
        /// The three-Mat form is the shortest; it still checks every argument before the css reads
        /// passed to ulp.
        /// </summary>
        public static double[] RQDecomp3x3(Mat first, Mat second, Mat third)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            double[] array = new double[-78201649 + ResourceConstants.IntSetting024];
            SharedInstances.ulp.Invoke(first.css, second.css, third.css, array);
            return array;
        }

        /// <summary>
        /// The eight-Mat form forwards to qfc. The shorter overloads each call a distinct delegate
        /// (vkv, tam, vwa, pja) and keep the remaining Mats in the same positional order.
        /// </summary>
        public static void DecomposeProjectionMatrix(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, Mat seventh, Mat eighth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            if (fifth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fifth);
            if (sixth != null)
                SharedInstances.ThrowIfDisposed.Invoke(sixth);
            if (seventh != null)
                SharedInstances.ThrowIfDisposed.Invoke(seventh);
            if (eighth != null)
                SharedInstances.ThrowIfDisposed.Invoke(eighth);
            // Nothing from qfc is kept, so any result can only come through the Mats passed in.
            SharedInstances.qfc.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, seventh.css, eighth.css);
        }

        /// <summary>
        /// The seven-Mat form drops the last argument of the eight-Mat form and calls vkv, with the
        /// same check-then-invoke order.
        /// </summary>
        public static void DecomposeProjectionMatrix(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, Mat seventh)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            if (fifth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fifth);
            if (sixth != null)
                SharedInstances.ThrowIfDisposed.Invoke(sixth);
            if (seventh != null)
                SharedInstances.ThrowIfDisposed.Invoke(seventh);
            SharedInstances.vkv.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, seventh.css);
        }

        /// <summary>
        /// The six-Mat form calls tam; the first six Mats keep the same positions as in the longer
        /// overloads.
        /// </summary>
        public static void DecomposeProjectionMatrix(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            if (fifth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fifth);
            if (sixth != null)
                SharedInstances.ThrowIfDisposed.Invoke(sixth);
            SharedInstances.tam.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css);
        }

        /// <summary>
        /// The five-Mat form calls vwa after checking each supplied Mat.
        /// </summary>
        public static void DecomposeProjectionMatrix(Mat first, Mat second, Mat third, Mat fourth, Mat fifth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            if (fifth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fifth);
            SharedInstances.vwa.Invoke(first.css, second.css, third.css, fourth.css, fifth.css);
        }

        /// <summary>
        /// The four-Mat form calls pja; MatMulDeriv below has an identical parameter list.
        /// </summary>
        public static void DecomposeProjectionMatrix(Mat first, Mat second, Mat third, Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            SharedInstances.pja.Invoke(first.css, second.css, third.css, fourth.css);
        }

        /// <summary>
        /// This method has the same signature and checks as the 4-argument DecomposeProjectionMatrix but calls rmg
        /// instead of pja. The two methods are not interchangeable.
        /// </summary>
        public static void MatMulDeriv(Mat first, Mat second, Mat third, Mat fourth)
        {
            if (first != null)
                SharedInstances.ThrowIfDisposed.Invoke(first);
            if (second != null)
                SharedInstances.ThrowIfDisposed.Invoke(second);
            if (third != null)
                SharedInstances.ThrowIfDisposed.Invoke(third);
            if (fourth != null)
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            // Null handling matches every other method here: a null argument passes the check and
            // then throws at its css read, before rmg runs.
            SharedInstances.rmg.Invoke(first.css, second.css, third.css, fourth.css);
        }
    }
}
