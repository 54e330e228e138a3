/*
 * Static wrappers that pass matrix and buffer handles to native entry points on SharedInstances
 * and hand back whatever those calls return. Each wrapper first sends its non-null object
 * arguments to SharedInstances.ThrowIfDisposed in parameter order, then reads NativeHandle from
 * those same arguments to build the native call. A null argument therefore skips the check and
 * then throws NullReferenceException when its handle is read. Overloads with shorter parameter
 * lists do not fill in defaults and forward to a longer form; each calls its own native entry
 * point. Bool arguments are turned into a byte before the call, and the Mean forms collect native
 * output in a double array wrapped as a Scalar.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using PrivaNor.OpenCVForUnity.CoreModule;

#pragma warning disable

namespace Interop
{
  public partial class NativeBridge
  {
    /// <summary>
    /// Fills a buffer through the native call and wraps it as a Scalar. Each non-null matrix is
    /// passed to ThrowIfDisposed before the native call. Both matrices must be non-null, because
    /// their NativeHandle is read unconditionally.
    /// </summary>
    public static Scalar Mean(Mat first, Mat second)
    {
      // The checks run in parameter order, so if first is disposed the exception comes from it and
      // second is never checked.
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      // The buffer length is ResourceConstants.IntSetting022; the native call writes into this
      // array and the filled array is handed to the Scalar constructor.
      double[] array = new double[ResourceConstants.IntSetting022];
      SharedInstances.ScalarFromPairNative(first.NativeHandle, second.NativeHandle, array);
      return new Scalar(array);
    }


    /// <summary>
    /// Single-matrix form of the 2-argument Mean. It uses the same buffer size and the same
    /// report-then-call order.
    /// </summary>
    public static Scalar Mean(Mat source)
    {
      if (source != null)
      {
        SharedInstances.ThrowIfDisposed(source);
      }
      double[] array = new double[ResourceConstants.IntSetting022];
      // A null source throws here, because ThrowIfDisposed only runs for non-null values.
      SharedInstances.ScalarFromSingleNative(source.NativeHandle, array);
      return new Scalar(array);
    }


    /// <summary>
    /// DoubleBuffer and Mat arguments go through the same ThrowIfDisposed call, so a disposed
    /// buffer is rejected the same way a disposed matrix is. Nothing is returned, so the caller
    /// gets no value back from this method.
    /// </summary>
    public static void MeanStdDev(Mat source, DoubleBuffer first, DoubleBuffer second, Mat destination)
    {
      if (source != null)
      {
        SharedInstances.ThrowIfDisposed(source);
      }
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      if (destination != null)
      {
        SharedInstances.ThrowIfDisposed(destination);
      }
      // All four handles are read in one argument list, so every operand must be non-null even
      // though the checks above tolerate null.
      SharedInstances.TransformFourOperandsNative(source.NativeHandle, first.NativeHandle, second.NativeHandle, destination.NativeHandle);
    }


    /// <summary>
    /// Same as the 4-argument MeanStdDev, but without a destination.
    /// </summary>
    public static void MeanStdDev(Mat source, DoubleBuffer first, DoubleBuffer second)
    {
      if (source != null)
      {
        SharedInstances.ThrowIfDisposed(source);
      }
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      // This is a separate native entry point, not the four-operand call with an empty
      // destination.
      SharedInstances.TransformThreeOperandsNative(source.NativeHandle, first.NativeHandle, second.NativeHandle);
    }


    /// <summary>
    /// The index is passed to native code unchanged and is not range-checked here. The mask is
    /// required: a null mask throws when its handle is read, so a caller without a mask should use
    /// the two-argument overload.
    /// </summary>
    public static double Norm(Mat source, int index, Mat mask)
    {
      if (source != null)
      {
        SharedInstances.ThrowIfDisposed(source);
      }
      if (mask != null)
      {
        SharedInstances.ThrowIfDisposed(mask);
      }
      return SharedInstances.ReadValueAtIndexNative(source.NativeHandle, index, mask.NativeHandle);
    }


    /// <summary>
    /// Calls a different native entry point from the masked form; only the source is checked and
    /// read.
    /// </summary>
    public static double Norm(Mat source, int index)
    {
      if (source != null)
      {
        SharedInstances.ThrowIfDisposed(source);
      }
      return SharedInstances.ReadScalarAtIndexNative(source.NativeHandle, index);
    }


    /// <summary>
    /// Takes one matrix and returns the double produced by the native call.
    /// </summary>
    public static double ReadFirstValue(Mat source)
    {
      if (source != null)
      {
        SharedInstances.ThrowIfDisposed(source);
      }
      // The native method group is converted to a NativeCallback0912 delegate and invoked at once
      // with the source handle. The result is the same double a direct call would return.
      NativeCallback0912 callback = SharedInstances.ReadFirstValueNative;
      return callback(source.NativeHandle);
    }


    /// <summary>
    /// Three objects are checked, in the order first, second, mask; the first one found disposed
    /// stops the method before the native call. The index is forwarded untouched between the second
    /// handle and the mask handle.
    /// </summary>
    public static double Norm(Mat first, Mat second, int index, Mat mask)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      if (mask != null)
      {
        SharedInstances.ThrowIfDisposed(mask);
      }
      return SharedInstances.ReduceWithIndexAndMaskNative(first.NativeHandle, second.NativeHandle, index, mask.NativeHandle);
    }


    /// <summary>
    /// Same as the masked four-argument Norm minus the mask, forwarded to its own native entry
    /// point.
    /// </summary>
    public static double Norm(Mat first, Mat second, int index)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      return SharedInstances.ComputeIndexedPairNative(first.NativeHandle, second.NativeHandle, index);
    }


    /// <summary>
    /// The two-matrix form takes no index and calls a separate native function.
    /// </summary>
    public static double Norm(Mat first, Mat second)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      return SharedInstances.MeasurePairNative(first.NativeHandle, second.NativeHandle);
    }


    /// <summary>
    /// The factor is passed to native code as given; no range or sign check happens in managed
    /// code.
    /// </summary>
    public static double PSNR(Mat first, Mat second, double factor)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      return SharedInstances.ScalePairByNative(first.NativeHandle, second.NativeHandle, factor);
    }


    /// <summary>
    /// Same checks as the three-argument PSNR, with no factor parameter.
    /// </summary>
    public static double PSNR(Mat first, Mat second)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      return SharedInstances.ComparePairNative(first.NativeHandle, second.NativeHandle);
    }


    /// <summary>
    /// Five matrices are interleaved with four ints and a bool. The native call receives them in
    /// exactly the parameter order, so reordering parameters here would silently pair values with
    /// the wrong native slots.
    /// </summary>
    public static void BatchDistance(Mat first, Mat second, Mat third, int firstValue, Mat fourth, int secondValue, int thirdValue, Mat fifth, int fourthValue, bool flag)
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
      // The bool is narrowed explicitly to one byte before crossing to native code. For example,
      // flag = true sends 1 and flag = false sends 0.
      byte flagValue = flag ? (byte)1 : (byte)0;
      SharedInstances.ApplyTenOperandsNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, firstValue, fourth.NativeHandle, secondValue, thirdValue, fifth.NativeHandle, fourthValue, flagValue);
    }


    /// <summary>
    /// Same as the 10-argument BatchDistance without the trailing flag. Every matrix must be non-null.
    /// </summary>
    public static void BatchDistance(Mat first, Mat second, Mat third, int firstValue, Mat fourth, int secondValue, int thirdValue, Mat fifth, int fourthValue)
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
      SharedInstances.ApplyNineOperandsNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, firstValue, fourth.NativeHandle, secondValue, thirdValue, fifth.NativeHandle, fourthValue);
    }


    /// <summary>
    /// Same as the 9-argument BatchDistance without fourthValue.
    /// </summary>
    public static void BatchDistance(Mat first, Mat second, Mat third, int firstValue, Mat fourth, int secondValue, int thirdValue, Mat fifth)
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
      SharedInstances.ApplyEightOperandsNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, firstValue, fourth.NativeHandle, secondValue, thirdValue, fifth.NativeHandle);
    }


    /// <summary>
    /// Only four matrices take part here; the fifth matrix of the longer overloads is absent from
    /// both the checks and the native call.
    /// </summary>
    public static void BatchDistance(Mat first, Mat second, Mat third, int firstValue, Mat fourth, int secondValue, int thirdValue)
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
      SharedInstances.ApplySevenOperandsNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, firstValue, fourth.NativeHandle, secondValue, thirdValue);
    }


    /// <summary>
    /// Drops thirdValue from the seven-argument form; the four matrix checks are unchanged.
    /// </summary>
    public static void BatchDistance(Mat first, Mat second, Mat third, int firstValue, Mat fourth, int secondValue)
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
      SharedInstances.ApplySixOperandsNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, firstValue, fourth.NativeHandle, secondValue);
    }

    /// <summary>
    /// The shortest form: four matrices and one int, forwarded to the five-operand native entry
    /// point.
    /// </summary>
    public static void BatchDistance(Mat first, Mat second, Mat third, int firstValue, Mat fourth)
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
      SharedInstances.ApplyFiveOperandsNative(first.NativeHandle, second.NativeHandle, third.NativeHandle, firstValue, fourth.NativeHandle);
    }


    /// <summary>
    /// The two doubles and two ints sit between the second and third matrices in the native call,
    /// mirroring the parameter order. Only the three matrices are checked; the numeric arguments
    /// are forwarded as given.
    /// </summary>
    public static void Normalize(Mat first, Mat second, double firstFactor, double secondFactor, int firstValue, int secondValue, Mat third)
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
      SharedInstances.ApplyDoubleParametersNative(first.NativeHandle, second.NativeHandle, firstFactor, secondFactor, firstValue, secondValue, third.NativeHandle);
    }


    /// <summary>
    /// The same parameter list as the 7-argument Normalize, minus the third matrix.
    /// </summary>
    public static void Normalize(Mat first, Mat second, double firstFactor, double secondFactor, int firstValue, int secondValue)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplyDoubleFourParamsNative(first.NativeHandle, second.NativeHandle, firstFactor, secondFactor, firstValue, secondValue);
    }


    /// <summary>
    /// Drops the second int and the third matrix; the single int is forwarded in the position the
    /// first int occupies in the longer overloads.
    /// </summary>
    public static void Normalize(Mat first, Mat second, double firstFactor, double secondFactor, int value)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplyDoubleThreeParamsNative(first.NativeHandle, second.NativeHandle, firstFactor, secondFactor, value);
    }


    /// <summary>
    /// Two matrices and two doubles; no integer arguments reach native code from this overload.
    /// </summary>
    public static void Normalize(Mat first, Mat second, double firstFactor, double secondFactor)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplyDoublePairNative(first.NativeHandle, second.NativeHandle, firstFactor, secondFactor);
    }


    /// <summary>
    /// A single double is forwarded after the two handles.
    /// </summary>
    public static void Normalize(Mat first, Mat second, double factor)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplySingleDoubleNative(first.NativeHandle, second.NativeHandle, factor);
    }


    /// <summary>
    /// The shortest Normalize form: only the two handles reach native code.
    /// </summary>
    public static void Normalize(Mat first, Mat second)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplyPairOnlyNative(first.NativeHandle, second.NativeHandle);
    }


    /// <summary>
    /// The bool is converted to 1 or 0 before crossing to native code, as in the 10-argument BatchDistance.
    /// </summary>
    public static void ReduceArgMin(Mat first, Mat second, int value, bool flag)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      byte flagValue = flag ? (byte)1 : (byte)0;
      SharedInstances.ApplyIntAndFlagNative(first.NativeHandle, second.NativeHandle, value, flagValue);
    }


    /// <summary>
    /// No flag is sent at all here; a different native entry point is called instead of passing 0.
    /// </summary>
    public static void ReduceArgMin(Mat first, Mat second, int index)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplyIndexedPairNative(first.NativeHandle, second.NativeHandle, index);
    }


    /// <summary>
    /// Mirrors the four-argument ReduceArgMin in shape but calls its own native entry point.
    /// </summary>
    public static void ReduceArgMax(Mat first, Mat second, int index, bool flag)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      // Example: flag = false gives flagValue 0, which is placed after the index in the native
      // argument list.
      byte flagValue = flag ? (byte)1 : (byte)0;
      SharedInstances.ApplyIndexedFlagNative(first.NativeHandle, second.NativeHandle, index, flagValue);
    }


    /// <summary>
    /// Same checks as the four-argument ReduceArgMax, forwarding only the two handles and the
    /// index.
    /// </summary>
    public static void ReduceArgMax(Mat first, Mat second, int index)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplyIndexedTailNative(first.NativeHandle, second.NativeHandle, index);
    }


    /// <summary>
    /// The three ints are forwarded in parameter order after the two handles. None of them is
    /// validated in managed code, so out-of-range values are left to the native side.
    /// </summary>
    public static void Reduce(Mat first, Mat second, int firstIndex, int secondIndex, int thirdIndex)
    {
      if (first != null)
      {
        SharedInstances.ThrowIfDisposed(first);
      }
      if (second != null)
      {
        SharedInstances.ThrowIfDisposed(second);
      }
      SharedInstances.ApplyTripleIndexNative(first.NativeHandle, second.NativeHandle, firstIndex, secondIndex, thirdIndex);
    }
  }
}
