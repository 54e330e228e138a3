/*
 * Wraps a family of native routines so callers pass managed PointMatrix or Mat objects and get a
 * new Mat back. There are twenty-two static overloads in four groups: FindFundamentalMat on two
 * PointMatrix inputs, and FindEssentialMat on three Mats, on two Mats plus a double and a Point,
 * or on six Mats. The UsacParams overload is the exception. Apart from it, each shorter overload
 * in a group drops trailing arguments and calls its own delegate on SharedInstances rather than
 * forwarding to a longer overload, so no default values are filled in on the managed side. The
 * class keeps no state of its own between calls.
 */
using Interop;

namespace App.Imaging
{
	/// <summary>
	/// Every method here follows the same shape: run each reference argument through
	/// ThrowIfDisposed, pass the .css handles and plain values to one native routine, then wrap
	/// what qml returns in a new Mat. A new overload should keep that order so the handles are read
	/// only after the checks.
	/// </summary>
	public partial class NativeCalls
	{
		/// <summary>
		/// Sends both point handles, then index and scale unchanged, to tgp. The raw result is then
		/// passed through qml, and its output feeds the Mat constructor.
		/// </summary>
		public static Mat FindFundamentalMat(PointMatrix first, PointMatrix second, int index, double scale)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			// ThrowIfDisposed receives the wrapper objects themselves, while tgp receives only
			// their css handles.
			var result = SharedInstances.tgp.Invoke(first.css, second.css, index, scale);
			// A fresh Mat wrapper is constructed on every call, so two calls never share a
			// returned object.
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Same inputs as the four-argument form minus scale. It calls its own delegate, tno,
		/// instead of calling tgp with a fixed scale, so whatever stands in for scale is decided on
		/// the native side.
		/// </summary>
		public static Mat FindFundamentalMat(PointMatrix first, PointMatrix second, int index)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.tno.Invoke(first.css, second.css, index);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Only the two point handles reach rsn; every other setting is left to that routine.
		/// </summary>
		public static Mat FindFundamentalMat(PointMatrix first, PointMatrix second)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.rsn.Invoke(first.css, second.css);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// This is the only overload that takes a UsacParams and the only one that mixes
		/// PointMatrix and Mat inputs. All four reference arguments are checked, and parameters
		/// travels to uxf as a single css handle rather than as separate values.
		/// </summary>
		public static Mat FindFundamentalMat(PointMatrix first, PointMatrix second, Mat source, UsacParams parameters)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (source != null)
				SharedInstances.ThrowIfDisposed.Invoke(source);
			if (parameters != null)
				SharedInstances.ThrowIfDisposed.Invoke(parameters);
			var result = SharedInstances.uxf.Invoke(first.css, second.css, source.css, parameters.css);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// This is the longest three-Mat overload. extra is its only reference argument beyond the
		/// first three, so it gets the fourth check. The int and double values go to uwu as given,
		/// with no range checks in managed code.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, int index, double scaleA, double scaleB, int mode, Mat extra)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (third != null)
				SharedInstances.ThrowIfDisposed.Invoke(third);
			if (extra != null)
				SharedInstances.ThrowIfDisposed.Invoke(extra);
			// The css handle of extra comes last, after mode, in the native argument list.
			var result = SharedInstances.uwu.Invoke(first.css, second.css, third.css, index, scaleA, scaleB, mode, extra.css);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Drops extra and calls rhr, so there are three checks instead of four.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, int index, double scaleA, double scaleB, int mode)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (third != null)
				SharedInstances.ThrowIfDisposed.Invoke(third);
			var result = SharedInstances.rhr.Invoke(first.css, second.css, third.css, index, scaleA, scaleB, mode);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Drops mode as well and calls rqi; scaleA and scaleB keep their order.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, int index, double scaleA, double scaleB)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (third != null)
				SharedInstances.ThrowIfDisposed.Invoke(third);
			var result = SharedInstances.rqi.Invoke(first.css, second.css, third.css, index, scaleA, scaleB);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// The single double here is named scale but sits where scaleA sits in the longer forms.
		/// For example, FindEssentialMat(a, b, c, 8, 0.5) passes 8 and 0.5 to tey after three
		/// checks.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, int index, double scale)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (third != null)
				SharedInstances.ThrowIfDisposed.Invoke(third);
			var result = SharedInstances.tey.Invoke(first.css, second.css, third.css, index, scale);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Keeps only index and calls qko.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, int index)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (third != null)
				SharedInstances.ThrowIfDisposed.Invoke(third);
			var result = SharedInstances.qko.Invoke(first.css, second.css, third.css, index);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Takes only the three matrices; tuv gets their handles and nothing else.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (third != null)
				SharedInstances.ThrowIfDisposed.Invoke(third);
			var result = SharedInstances.tuv.Invoke(first.css, second.css, third.css);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Opens the two-Mat group, where a double value and a Point sit between the matrices and
		/// index. The Point is not passed to ThrowIfDisposed; its x and y are read and handed to
		/// soe as two separate arguments. Only first, second and extra are checked.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point, int index, double scaleA, double scaleB, int mode, Mat extra)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			if (extra != null)
				SharedInstances.ThrowIfDisposed.Invoke(extra);
			// The order value, x, y is the same in every overload of this group down to tmq, and
			// index follows wherever it is present.
			var result = SharedInstances.soe.Invoke(first.css, second.css, value, point.x, point.y, index, scaleA, scaleB, mode, extra.css);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Same as the previous overload without extra, so only the two matrices are checked before
		/// vbb.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point, int index, double scaleA, double scaleB, int mode)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.vbb.Invoke(first.css, second.css, value, point.x, point.y, index, scaleA, scaleB, mode);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Drops mode and calls uea; scaleA and scaleB still follow index.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point, int index, double scaleA, double scaleB)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.uea.Invoke(first.css, second.css, value, point.x, point.y, index, scaleA, scaleB);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// One double, named scale, follows index and goes to qyu.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point, int index, double scale)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.qyu.Invoke(first.css, second.css, value, point.x, point.y, index, scale);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Keeps the point and index but no doubles after it, and calls thu.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point, int index)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.thu.Invoke(first.css, second.css, value, point.x, point.y, index);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Still unpacks the point into x and y for tmq, but passes no index.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, double value, PrivaNor.OpenCVForUnity.CoreModule.Point point)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.tmq.Invoke(first.css, second.css, value, point.x, point.y);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Passes value without any point, so only the two handles and one double reach prh.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, double value)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.prh.Invoke(first.css, second.css, value);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// The shortest FindEssentialMat form: vht gets just the two handles.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second)
		{
			if (first != null)
				SharedInstances.ThrowIfDisposed.Invoke(first);
			if (second != null)
				SharedInstances.ThrowIfDisposed.Invoke(second);
			var result = SharedInstances.vht.Invoke(first.css, second.css);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Opens the six-Mat group. Seven reference arguments are checked in parameter order, extra
		/// last, before swf reads any handle. Unlike the three-Mat group there is no mode int here;
		/// index is followed directly by the two doubles.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, int index, double scaleA, double scaleB, Mat extra)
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
			if (extra != null)
				SharedInstances.ThrowIfDisposed.Invoke(extra);
			// All six matrix handles come first, in parameter order, then the values, then the css
			// handle of extra.
			var result = SharedInstances.swf.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, index, scaleA, scaleB, extra.css);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Drops extra and calls pin, leaving six checks.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, int index, double scaleA, double scaleB)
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
			var result = SharedInstances.pin.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, index, scaleA, scaleB);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// The single double is named scale and takes the position of scaleA; it goes to rnh.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, int index, double scale)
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
			var result = SharedInstances.rnh.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, index, scale);
			return new Mat(SharedInstances.qml.Invoke(result));
		}

		/// <summary>
		/// Keeps only index and calls rhx, the last and shortest overload of the six-Mat group.
		/// </summary>
		public static Mat FindEssentialMat(Mat first, Mat second, Mat third, Mat fourth, Mat fifth, Mat sixth, int index)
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
			var result = SharedInstances.rhx.Invoke(first.css, second.css, third.css, fourth.css, fifth.css, sixth.css, index);
			return new Mat(SharedInstances.qml.Invoke(result));
		}
	}
}
