/*
 * Wraps a set of native entry points on os so callers can pass Mat and related objects instead of
 * raw values. Each public method first calls SharedInstances.ThrowIfDisposed on every non-null
 * Mat, matrix or buffer argument, in parameter order. It then passes the css value of each object,
 * in that same order, to one os method and returns or drops its result. TermCriteria arguments are
 * unpacked into their type, maxCount and epsilon fields, and bool flags become bytes. Methods that
 * take two List<Mat> arguments create two empty Mats as output slots, pass them to the native
 * call, then hand each one to os.sti with its matching list and to os.vsj before returning the
 * native int.
 */
using System.Collections.Generic;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace App.Imaging
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Returns the bool from os.ukw unchanged. Unlike the other wrappers here, it mixes
        /// Point3Matrix, PointMatrix and DoubleBuffer arguments with four Mats. Their css values
        /// reach the native call interleaved in parameter order: points3, points2, first, buffer,
        /// second, third, fourth.
        /// </summary>
        public static bool CallNativeWithSevenHandles(Point3Matrix points3, PointMatrix points2, Mat first, DoubleBuffer buffer, Mat second, Mat third, Mat fourth)
        {
            // A null argument skips this guard, but its css is still read in the return statement,
            // which throws NullReferenceException before os.ukw is reached. So the guard only
            // comes into play for non-null objects.
            if (points3 != null)
            {
                SharedInstances.ThrowIfDisposed(points3);
            }
            if (points2 != null)
            {
                SharedInstances.ThrowIfDisposed(points2);
            }
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (buffer != null)
            {
                SharedInstances.ThrowIfDisposed(buffer);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            // Arguments are positional, so swapping two css values of the same type still compiles
            // but changes which object the native side receives.
            return os.ukw(points3.css, points2.css, first.css, buffer.css, second.css, third.css, fourth.css);
        }

        /// <summary>
        /// Returns os.uey's int after its two outputs have been passed on with the caller's lists,
        /// and count goes through unchanged as the last native argument. Neither list is created or
        /// null-checked here; the caller supplies both, and each is handed straight to os.sti.
        /// </summary>
        public static int CallNativeWithListsAndCount(Mat first, Mat second, Mat third, Mat fourth, List<Mat> firstResults, List<Mat> secondResults, int count)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            // Two fresh Mats act as output slots. The native call receives only their css values,
            // so the Mats have to exist before the call and are used again afterwards by os.sti
            // and os.vsj.
            Mat firstResult = new Mat();
            Mat secondResult = new Mat();
            // The int is held in a local rather than returned at once, because both output Mats
            // still have to go through os.sti and os.vsj.
            int result = os.uey(first.css, second.css, third.css, fourth.css, firstResult.css, secondResult.css, count);
            // Each output Mat goes to os.sti with its matching list before os.vsj is called on it.
            // The first pair is finished before the second starts, and an exception in any step
            // leaves the later steps unrun.
            os.sti(firstResult, firstResults);
            os.vsj(firstResult);
            os.sti(secondResult, secondResults);
            os.vsj(secondResult);
            return result;
        }

        /// <summary>
        /// Unpacks criteria into its type, maxCount and epsilon fields and passes them after the
        /// six css values, so os.swx receives nine arguments and nothing is returned. For example,
        /// criteria with type 3, maxCount 30 and epsilon 0.001 become the trailing arguments 3, 30
        /// and 0.001, in that order.
        /// </summary>
        public static void RunCriteriaOnSixHandles(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, TermCriteria criteria)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            if (sixth != null)
            {
                SharedInstances.ThrowIfDisposed(sixth);
            }
            os.swx(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, criteria.type, criteria.maxCount, criteria.epsilon);
        }

        /// <summary>
        /// Uses the same guard-then-call pattern with six Mats and no extra values. This wrapper
        /// returns nothing, so callers learn of trouble only through exceptions.
        /// </summary>
        public static void InvokeNativeSixHandles(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            if (sixth != null)
            {
                SharedInstances.ThrowIfDisposed(sixth);
            }
            os.ukt(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css);
        }

        /// <summary>
        /// Works like RunCriteriaOnSixHandles but adds a tenth native argument: threshold follows
        /// epsilon. Both the criteria's own epsilon and this separate double reach os.uqa side by
        /// side, so keep them distinct when editing the call.
        /// </summary>
        public static void RunCriteriaWithEpsilon(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, TermCriteria criteria, double threshold)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            if (sixth != null)
            {
                SharedInstances.ThrowIfDisposed(sixth);
            }
            os.uqa(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, criteria.type, criteria.maxCount, criteria.epsilon, threshold);
        }

        /// <summary>
        /// Takes six Mats and passes the same nine-argument shape as RunCriteriaOnSixHandles, but
        /// to os.qmr. The two wrappers differ only in their native target.
        /// </summary>
        public static void RunCriteriaOnSevenHandles(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, TermCriteria criteria)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            if (sixth != null)
            {
                SharedInstances.ThrowIfDisposed(sixth);
            }
            os.qmr(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, criteria.type, criteria.maxCount, criteria.epsilon);
        }

        /// <summary>
        /// Has the same shape as InvokeNativeSixHandles but calls os.qaf. Choosing between the two
        /// selects the native routine, not the argument handling.
        /// </summary>
        public static void InvokeNativeHandleChain(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            if (sixth != null)
            {
                SharedInstances.ThrowIfDisposed(sixth);
            }
            os.qaf(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css);
        }

        /// <summary>
        /// The widest list wrapper: four input Mats, two output lists, a flag, a count and three
        /// more Mats. The native argument order mirrors the parameter list, with the two output
        /// slots' css values standing where the lists sit.
        /// </summary>
        public static int ProcessWithResultLists(Mat first, Mat second, Mat third, Mat fourth, List<Mat> firstResults, List<Mat> secondResults, bool flag, int count, Mat fifth, Mat sixth, Mat seventh)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            // fifth, sixth and seventh are checked after the first four, matching their place in
            // the parameter list rather than their position in the native call.
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            if (sixth != null)
            {
                SharedInstances.ThrowIfDisposed(sixth);
            }
            if (seventh != null)
            {
                SharedInstances.ThrowIfDisposed(seventh);
            }
            Mat firstResult = new Mat();
            Mat secondResult = new Mat();
            // flag becomes byte 1 when true and 0 when false, so the native side gets a one-byte
            // value rather than a managed bool.
            int result = os.vck(first.css, second.css, third.css, fourth.css, firstResult.css, secondResult.css, flag ? ((byte)1) : ((byte)0), count, fifth.css, sixth.css, seventh.css);
            os.sti(firstResult, firstResults);
            os.vsj(firstResult);
            os.sti(secondResult, secondResults);
            os.vsj(secondResult);
            return result;
        }

        /// <summary>
        /// Matches ProcessWithResultLists without seventh. fifth and sixth still follow flag and
        /// count, and os.pwd is the target.
        /// </summary>
        public static int ProcessWithResultListsAndFlag(Mat first, Mat second, Mat third, Mat fourth, List<Mat> firstResults, List<Mat> secondResults, bool flag, int count, Mat fifth, Mat sixth)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            if (sixth != null)
            {
                SharedInstances.ThrowIfDisposed(sixth);
            }
            Mat firstResult = new Mat();
            Mat secondResult = new Mat();
            // With flag true and count 5, the native call ends with 1, 5 and then the css of fifth
            // and sixth.
            int result = os.pwd(first.css, second.css, third.css, fourth.css, firstResult.css, secondResult.css, flag ? ((byte)1) : ((byte)0), count, fifth.css, sixth.css);
            os.sti(firstResult, firstResults);
            os.vsj(firstResult);
            os.sti(secondResult, secondResults);
            os.vsj(secondResult);
            return result;
        }

        /// <summary>
        /// Keeps a single trailing Mat, fifth, after flag and count, and calls os.vea with nine
        /// arguments.
        /// </summary>
        public static int ProcessWithOutputLists(Mat first, Mat second, Mat third, Mat fourth, List<Mat> firstResults, List<Mat> secondResults, bool flag, int count, Mat fifth)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            if (fifth != null)
            {
                SharedInstances.ThrowIfDisposed(fifth);
            }
            Mat firstResult = new Mat();
            Mat secondResult = new Mat();
            int result = os.vea(first.css, second.css, third.css, fourth.css, firstResult.css, secondResult.css, flag ? ((byte)1) : ((byte)0), count, fifth.css);
            os.sti(firstResult, firstResults);
            os.vsj(firstResult);
            os.sti(secondResult, secondResults);
            os.vsj(secondResult);
            return result;
        }

        /// <summary>
        /// Has no trailing Mats, so the native call to os.vrl ends with the flag byte and count.
        /// </summary>
        public static int ProcessWithPairedLists(Mat first, Mat second, Mat third, Mat fourth, List<Mat> firstResults, List<Mat> secondResults, bool flag, int count)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            Mat firstResult = new Mat();
            Mat secondResult = new Mat();
            // Only the four inputs are guarded above; the output slots are new Mats and need no
            // check.
            int result = os.vrl(first.css, second.css, third.css, fourth.css, firstResult.css, secondResult.css, flag ? ((byte)1) : ((byte)0), count);
            os.sti(firstResult, firstResults);
            os.vsj(firstResult);
            os.sti(secondResult, secondResults);
            os.vsj(secondResult);
            return result;
        }

        /// <summary>
        /// Drops count as well. os.pmy ends with the flag byte, so with flag false it receives 0
        /// there.
        /// </summary>
        public static int ProcessWithFlagAndLists(Mat first, Mat second, Mat third, Mat fourth, List<Mat> firstResults, List<Mat> secondResults, bool flag)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            Mat firstResult = new Mat();
            Mat secondResult = new Mat();
            int result = os.pmy(first.css, second.css, third.css, fourth.css, firstResult.css, secondResult.css, flag ? ((byte)1) : ((byte)0));
            os.sti(firstResult, firstResults);
            os.vsj(firstResult);
            os.sti(secondResult, secondResults);
            os.vsj(secondResult);
            return result;
        }

        /// <summary>
        /// The simplest list wrapper: four input css values and the two output slots, with no flag
        /// or count.
        /// </summary>
        public static int ComputeWithThreeLists(Mat first, Mat second, Mat third, Mat fourth, List<Mat> firstResults, List<Mat> secondResults)
        {
            if (first != null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second != null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            if (third != null)
            {
                SharedInstances.ThrowIfDisposed(third);
            }
            if (fourth != null)
            {
                SharedInstances.ThrowIfDisposed(fourth);
            }
            Mat firstResult = new Mat();
            Mat secondResult = new Mat();
            // Six css values in total, so os.prk sees the inputs followed by firstResult then
            // secondResult.
            int result = os.prk(first.css, second.css, third.css, fourth.css, firstResult.css, secondResult.css);
            os.sti(firstResult, firstResults);
            os.vsj(firstResult);
            os.sti(secondResult, secondResults);
            os.vsj(secondResult);
            // Returns os.prk's value only after both output Mats have gone through os.sti and
            // os.vsj. A caller that receives the result can rely on those steps having run for
            // both outputs.
            return result;
        }
    }
}
