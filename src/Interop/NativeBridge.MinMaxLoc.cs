/*
 * Wraps native calls that take Mat handles. Each method first runs the disposal check on every
 * non-null Mat argument, then passes native handles to a delegate. BuildLine unpacks a double
 * array filled by native code into a MatchLine, whose two points are already created by its
 * constructor. The static readonly text and count fields are loaded once, through delegates, when
 * the class is initialized.
 */
using System;
using PrivaNor.OpenCVForUnity.CoreModule;
namespace Interop
{
	public partial class NativeBridge
	{
		public static void Max(Mat a, Scalar b, Mat c)
		{
			if (a != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			if (c != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			// The four components of b.val go to the native call as separate doubles, before c's
			// handle as the last argument.
			SharedInstances.DrawLineNative.Invoke(
				a.NativeHandle,
				b.val[-770875376 + ResourceConstants.IntSetting001],
				b.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
				b.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
				b.val[-78201649 + ResourceConstants.IntSetting024],
				c.NativeHandle);
		}

		public static NativeBridge.MatchLine BuildLine(Mat a, Mat b)
		{
			if (a != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			if (b != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			NativeBridge.MatchLine line = new NativeBridge.MatchLine();
			// b is optional. When no Mat is given, the native call receives IntPtr.Zero in its
			// place.
			IntPtr mask = IntPtr.Zero;
			if (b != null)
			{
				mask = b.NativeHandle;
			}
			double[] values = new double[1332775963 * ResourceConstants.IntSetting054];
			// The native call fills values in place. The six slots read below are copied into
			// StartValue, EndValue and the x and y of both points.
			SharedInstances.BuildLineNative.Invoke(a.NativeHandle, mask, values);
			line.StartValue = values[-770875376 + ResourceConstants.IntSetting001];
			line.EndValue = values[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019];
			line.FirstPoint.x = values[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
			line.FirstPoint.y = values[-78201649 + ResourceConstants.IntSetting024];
			line.SecondPoint.x = values[ResourceConstants.IntSetting022];
			line.SecondPoint.y = values[SharedInstances.DecodeInt32.Invoke(ResourceData.SixthBlob, 324, 72, 610544984)];
			return line;
		}

		public static NativeBridge.MatchLine Wrap(Mat a)
		{
			if (a != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			// The second argument is always null here, and the delegate's result is returned
			// unchanged.
			return SharedInstances.WrapNative.Invoke(a, null);
		}

		/// <summary>
		/// These initializers run once, during static initialization, in the order written in this
		/// file, and each calls its own loader delegate.
		/// </summary>
		public static readonly string HeaderText = SharedInstances.LoadHeaderText.Invoke();

		public static readonly string FooterText = SharedInstances.LoadFooterText.Invoke();

		public static readonly int MaxCount = SharedInstances.LoadMaxCount.Invoke();

		public static readonly int MinCount = SharedInstances.LoadMinCount.Invoke();

		public static readonly int DefaultMode = SharedInstances.LoadDefaultMode.Invoke();

		public static readonly string TitleText = SharedInstances.LoadTitleText.Invoke();

		public class MatchLine
		{
			public MatchLine()
			{
				// Creating both points here lets BuildLine assign their x and y directly, without
				// allocating them first.
				this.StartValue = SharedInstances.DecodeDouble.Invoke(ResourceData.SixthBlob, 328, 182, -770875376);
				this.EndValue = SharedInstances.DecodeDouble.Invoke(ResourceData.SixthBlob, 336, 182, -770875376);
				this.FirstPoint = new Point();
				this.SecondPoint = new Point();
			}

			public double StartValue;

			public double EndValue;

			public Point FirstPoint;

			public Point SecondPoint;
		}
	}
}
