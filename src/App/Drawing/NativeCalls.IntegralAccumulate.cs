/*
 * Static wrappers that hand image handles to native routines reached through delegates on
 * NativeBindings. Every method follows the same path. Each non-null Mat or PointMatrix argument
 * first goes through ThrowIfDisposed. Then the NativePtr of each one is passed to one native entry
 * point, together with any scalars and the fields of Size and Point arguments. Most methods return
 * nothing and leave their results in native memory behind the Mats they were given.
 * GetPerspectiveTransform and GetAffineTransform wrap a returned pointer in a new Mat, and the
 * PhaseCorrelate overloads read a filled double buffer into a Point. No state is kept between
 * calls.
 */
using System;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Mat = Interop.Mat;

namespace App.Drawing
{
	public partial class NativeCalls
	{
		/// <summary>
		/// Returns a new Mat built from the native result pointer. Each non-null argument goes
		/// through ThrowIfDisposed before its handle is read.
		/// </summary>
		public static Mat GetPerspectiveTransform(Mat first, Mat second)
		{
			// The disposal check comes before any handle is read, so a disposed input is caught
			// here rather than its pointer reaching the native call.
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			// The native call gives back a raw pointer rather than a Mat. MatFromPointer converts
			// it into the value the Mat constructor accepts, so the caller receives a fresh
			// wrapper that is neither of the inputs.
			IntPtr resultPtr = NativeBindings.CombineMatsNative.Invoke(first.NativePtr, second.NativePtr);
			return new Mat(NativeBindings.MatFromPointer.Invoke(resultPtr));
		}

		/// <summary>
		/// Same flow as the 2-argument GetPerspectiveTransform, but takes PointMatrix inputs and still returns a Mat.
		/// </summary>
		public static Mat GetAffineTransform(PointMatrix first, PointMatrix second)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			// PointMatrix inputs use their own native entry, CombineMatRefsNative, but the result
			// is wrapped exactly as in the Mat overload.
			IntPtr resultPtr = NativeBindings.CombineMatRefsNative.Invoke(first.NativePtr, second.NativePtr);
			return new Mat(NativeBindings.MatFromPointer.Invoke(resultPtr));
		}

		/// <summary>
		/// Size and Point are passed as separate fields in the order width, height, x, y, followed
		/// by the color handle and thickness. That order has to match the native delegate's
		/// parameters. Since nothing is returned, any output lands in the memory behind image.
		/// </summary>
		public static void GetRectSubPix(Mat image, Size size, Point point, Mat color, int thickness)
		{
			if (image != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(image);
			}
			if (color != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(color);
			}
			NativeBindings.DrawRectangleOutlineNative.Invoke(image.NativePtr, size.width, size.height, point.x, point.y, color.NativePtr, thickness);
		}

		/// <summary>
		/// Same argument layout as the 5-argument GetRectSubPix, without a thickness value.
		/// </summary>
		public static void GetRectSubPix(Mat image, Size size, Point point, Mat color)
		{
			if (image != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(image);
			}
			if (color != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(color);
			}
			// With no thickness, this overload calls FillRectangleNative instead of the outline
			// entry used by the five-argument overload.
			NativeBindings.FillRectangleNative.Invoke(image.NativePtr, size.width, size.height, point.x, point.y, color.NativePtr);
		}

		/// <summary>
		/// Callers get a build-time warning from the Obsolete attribute. The body still checks both
		/// Mats and forwards point.x and point.y between the handles and the weight and flags
		/// values.
		/// </summary>
		[Obsolete("This method is deprecated.")]
		public static void LogPolar(Mat source, Mat destination, Point point, double weight, int flags)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.BlendPixelsNative.Invoke(source.NativePtr, destination.NativePtr, point.x, point.y, weight, flags);
		}

		/// <summary>
		/// Also Obsolete. It differs from LogPolar only in the native entry point it calls.
		/// </summary>
		[Obsolete("This method is deprecated.")]
		public static void LinearPolar(Mat source, Mat destination, Point point, double weight, int flags)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.BlendPixelsLegacyNative.Invoke(source.NativePtr, destination.NativePtr, point.x, point.y, weight, flags);
		}

		/// <summary>
		/// Compared with the polar methods above, this one adds a Size. Its width and height come
		/// before point's x and y in the native call, and weight and flags stay last.
		/// </summary>
		public static void WarpPolar(Mat source, Mat destination, Size size, Point point, double weight, int flags)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.TransformRegionNative.Invoke(source.NativePtr, destination.NativePtr, size.width, size.height, point.x, point.y, weight, flags);
		}

		/// <summary>
		/// The three Integral3 overloads take the same four Mats and differ only in how many
		/// trailing ints they take. Two ints select CopyMaskedRegionNative, one selects
		/// MergeChannelsNative and none selects StackLayersNative. Changing the count of int
		/// arguments at a call site therefore changes which native routine runs.
		/// </summary>
		public static void Integral3(Mat first, Mat second, Mat third, Mat fourth, int firstFlag, int secondFlag)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			if (fourth != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(fourth);
			}
			NativeBindings.CopyMaskedRegionNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr, fourth.NativePtr, firstFlag, secondFlag);
		}

		public static void Integral3(Mat first, Mat second, Mat third, Mat fourth, int flags)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			if (fourth != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(fourth);
			}
			NativeBindings.MergeChannelsNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr, fourth.NativePtr, flags);
		}

		/// <summary>
		/// With no int arguments, all four handles go straight to StackLayersNative.
		/// </summary>
		public static void Integral3(Mat first, Mat second, Mat third, Mat fourth)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			if (fourth != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(fourth);
			}
			NativeBindings.StackLayersNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr, fourth.NativePtr);
		}

		/// <summary>
		/// The mode value picks this overload and ScaleImageNative. Omitting it does not apply a
		/// default mode; it calls MultiplyMatsNative in the overload below.
		/// </summary>
		public static void Integral(Mat source, Mat destination, int mode)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.ScaleImageNative.Invoke(source.NativePtr, destination.NativePtr, mode);
		}

		public static void Integral(Mat source, Mat destination)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.MultiplyMatsNative.Invoke(source.NativePtr, destination.NativePtr);
		}

		/// <summary>
		/// Both Integral2 overloads with ints take three Mats. Two trailing ints route here to
		/// InsertOverlayNative with the overlay handle in the middle.
		/// </summary>
		public static void Integral2(Mat source, Mat overlay, Mat destination, int firstFlag, int secondFlag)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (overlay != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(overlay);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.InsertOverlayNative.Invoke(source.NativePtr, overlay.NativePtr, destination.NativePtr, firstFlag, secondFlag);
		}

		/// <summary>
		/// A single int selects this overload, which sends index to ReplaceChannelNative, in place
		/// of the two-flag InsertOverlayNative path above.
		/// </summary>
		public static void Integral2(Mat source, Mat channel, Mat destination, int index)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (channel != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(channel);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.ReplaceChannelNative.Invoke(source.NativePtr, channel.NativePtr, destination.NativePtr, index);
		}

		/// <summary>
		/// With three Mats and no scalars, this overload goes to AccumulateFramesNative.
		/// </summary>
		public static void Integral2(Mat first, Mat second, Mat third)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			NativeBindings.AccumulateFramesNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr);
		}

		/// <summary>
		/// The Accumulate overloads are told apart only by Mat count. Three Mats reach
		/// WeightedSumNative and two reach ComputeDifferenceNative.
		/// </summary>
		public static void Accumulate(Mat first, Mat second, Mat third)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			NativeBindings.WeightedSumNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr);
		}

		public static void Accumulate(Mat source, Mat destination)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.ComputeDifferenceNative.Invoke(source.NativePtr, destination.NativePtr);
		}

		/// <summary>
		/// Here too the Mat count decides the target. Three handles go to StoreTripletNative, while
		/// the two-Mat overload below goes to MultiplyPairsNative.
		/// </summary>
		public static void AccumulateSquare(Mat first, Mat second, Mat third)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			NativeBindings.StoreTripletNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr);
		}

		public static void AccumulateSquare(Mat source, Mat destination)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.MultiplyPairsNative.Invoke(source.NativePtr, destination.NativePtr);
		}

		/// <summary>
		/// Four Mats route to BlendQuadNative and three to SplitRegionsNative. Each overload checks
		/// every non-null handle it receives before the call.
		/// </summary>
		public static void AccumulateProduct(Mat first, Mat second, Mat third, Mat fourth)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			if (fourth != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(fourth);
			}
			NativeBindings.BlendQuadNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr, fourth.NativePtr);
		}

		public static void AccumulateProduct(Mat first, Mat second, Mat third)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			NativeBindings.SplitRegionsNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr);
		}

		/// <summary>
		/// The factor sits between the second Mat and destination, and it keeps that position in
		/// the native call, so the parameter order mirrors ScaleWithFactorNative.
		/// </summary>
		public static void AccumulateWeighted(Mat source, Mat second, double factor, Mat destination)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.ScaleWithFactorNative.Invoke(source.NativePtr, second.NativePtr, factor, destination.NativePtr);
		}

		/// <summary>
		/// With two Mats and a trailing double, the call goes to ShiftImageNative, not to the
		/// factor overload above.
		/// </summary>
		public static void AccumulateWeighted(Mat source, Mat destination, double amount)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			NativeBindings.ShiftImageNative.Invoke(source.NativePtr, destination.NativePtr, amount);
		}

		/// <summary>
		/// Two output buffers are allocated per call, and the native routine fills both. The Point
		/// comes from pointValues. From responseOut, at most one value is copied back, and only
		/// when the caller supplies an array.
		/// </summary>
		public static Point PhaseCorrelate(Mat first, Mat second, Mat window, double[] response)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (window != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(window);
			}
			// The buffer length is the product of two StateCodes settings, so it follows whatever
			// those settings hold and is not fixed here.
			double[] responseOut = new double[StateCodes.IntSetting018 * StateCodes.IntSetting019];
			// The point buffer length is the bitwise XOR of two StateCodes settings. The same
			// expression sizes the buffers of the other two overloads, so all three build their
			// Point from an equally sized array.
			double[] pointValues = new double[StateCodes.IntSetting020 ^ StateCodes.IntSetting021];
			NativeBindings.ComputeCentroidNative.Invoke(first.NativePtr, second.NativePtr, window.NativePtr, responseOut, pointValues);
			Point result = new Point(pointValues);
			// The response array is optional. When it is null, the native response value is
			// dropped and only the Point is returned.
			if (response != null)
			{
				// The copy index is a fixed offset plus StateCodes.IntSetting001. The caller's
				// array must be long enough for that index, or the assignment throws
				// IndexOutOfRangeException.
				int index = -770875376 + StateCodes.IntSetting001;
				response[index] = responseOut[index];
			}
			return result;
		}

		/// <summary>
		/// Returns a Point read from a buffer that the native call fills. The buffer size matches
		/// the one used in the 4-argument PhaseCorrelate and the 2-argument PhaseCorrelate.
		/// </summary>
		public static Point PhaseCorrelate(Mat first, Mat second, Mat third)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			if (third != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(third);
			}
			double[] pointValues = new double[StateCodes.IntSetting020 ^ StateCodes.IntSetting021];
			// MeasureCenterNative writes into pointValues, and the Point is built only after that
			// call returns.
			NativeBindings.MeasureCenterNative.Invoke(first.NativePtr, second.NativePtr, third.NativePtr, pointValues);
			return new Point(pointValues);
		}

		/// <summary>
		/// Same pattern as the 3-argument PhaseCorrelate, with two input Mats.
		/// </summary>
		public static Point PhaseCorrelate(Mat first, Mat second)
		{
			if (first != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(second);
			}
			double[] pointValues = new double[StateCodes.IntSetting020 ^ StateCodes.IntSetting021];
			// This overload passes just the two handles and the buffer to FindPeakNative. There is
			// no window or response output.
			NativeBindings.FindPeakNative.Invoke(first.NativePtr, second.NativePtr, pointValues);
			return new Point(pointValues);
		}

		/// <summary>
		/// Only image is checked. Size is split into width and height, and mode goes last to
		/// ResizeImageNative.
		/// </summary>
		public static void CreateHanningWindow(Mat image, Size size, int mode)
		{
			if (image != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(image);
			}
			NativeBindings.ResizeImageNative.Invoke(image.NativePtr, size.width, size.height, mode);
		}

		/// <summary>
		/// All three Mats, including mask, are checked before their handles are passed, and level
		/// is forwarded unchanged.
		/// </summary>
		public static void DivSpectrums(Mat source, Mat destination, Mat mask, int level, bool inverted)
		{
			if (source != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(source);
			}
			if (destination != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(destination);
			}
			if (mask != null)
			{
				NativeBindings.ThrowIfDisposed.Invoke(mask);
			}
			// The native entry takes the flag as a byte, so true becomes 1 and false becomes 0
			// before ThresholdImageNative is called.
			byte invertedFlag = (byte)(inverted ? 1 : 0);
			NativeBindings.ThresholdImageNative.Invoke(source.NativePtr, destination.NativePtr, mask.NativePtr, level, invertedFlag);
		}
	}
}
