/*
 * Static wrappers that turn managed arguments into calls on NativeBindings entry points, one entry
 * point per overload. Factory methods take the IntPtr from a creating call, pass it through qml,
 * and wrap the result either with siu or in a new Mat. Methods that take Mat arguments first call
 * rjq on each non-null Mat and then pass its css field. Size and Point values are split into their
 * components, and bool values are sent as a byte. Shorter overloads never delegate to longer ones.
 */
using System;
using Mat = Interop.Mat;
using Size = PrivaNor.OpenCVForUnity.CoreModule.Size;
using Point = PrivaNor.OpenCVForUnity.CoreModule.Point;
#pragma warning disable 649
namespace App.Drawing
{
	public partial class NativeCalls
	{
		/// <summary>
		/// Longest of nine overloads that run from no arguments up to mode, six doubles and count;
		/// every one uses the same create, qml and siu sequence with a different creating entry
		/// point.
		/// </summary>
		public static LineSegmentDetector CreateLineSegmentDetector(int mode, double first, double second, double third, double fourth, double fifth, double sixth, int count)
		{
			// The argument order here must match the pvx signature exactly, because the doubles
			// are positional and all share one type, so a swap would still compile.
			IntPtr created = NativeBindings.pvx(mode, first, second, third, fourth, fifth, sixth, count);
			// The raw pointer from the creating call is not wrapped directly; it always goes
			// through qml first, and only qml's result reaches the wrapper.
			IntPtr ptr = NativeBindings.qml(created);
			// siu turns the pointer into the returned LineSegmentDetector, so this method creates
			// no managed object itself.
			return NativeBindings.siu(ptr);
		}

		/// <summary>
		/// Drops the trailing count and calls rxs rather than forwarding to the eight-argument
		/// overload.
		/// </summary>
		public static LineSegmentDetector CreateLineSegmentDetector(int mode, double first, double second, double third, double fourth, double fifth, double sixth)
		{
			IntPtr created = NativeBindings.rxs(mode, first, second, third, fourth, fifth, sixth);
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		public static LineSegmentDetector CreateLineSegmentDetector(int mode, double first, double second, double third, double fourth, double fifth)
		{
			IntPtr created = NativeBindings.ueh(mode, first, second, third, fourth, fifth);
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		public static LineSegmentDetector CreateLineSegmentDetector(int mode, double first, double second, double third, double fourth)
		{
			IntPtr created = NativeBindings.skh(mode, first, second, third, fourth);
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		public static LineSegmentDetector CreateLineSegmentDetector(int mode, double first, double second, double third)
		{
			IntPtr created = NativeBindings.wkl(mode, first, second, third);
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		public static LineSegmentDetector CreateLineSegmentDetector(int mode, double first, double second)
		{
			IntPtr created = NativeBindings.qkw(mode, first, second);
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		public static LineSegmentDetector CreateLineSegmentDetector(int mode, double first)
		{
			IntPtr created = NativeBindings.vom(mode, first);
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		/// <summary>
		/// With only mode supplied, the call goes to tlp, which takes just that one value.
		/// </summary>
		public static LineSegmentDetector CreateLineSegmentDetector(int mode)
		{
			IntPtr created = NativeBindings.tlp(mode);
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		/// <summary>
		/// The parameterless form calls umy, which takes no values at all.
		/// </summary>
		public static LineSegmentDetector CreateLineSegmentDetector()
		{
			IntPtr created = NativeBindings.umy();
			IntPtr ptr = NativeBindings.qml(created);
			return NativeBindings.siu(ptr);
		}

		/// <summary>
		/// Unlike the detector factories, the pointer returned by qml is wrapped in a new Mat
		/// rather than passed to siu.
		/// </summary>
		public static Mat GetGaussianKernel(int kind, double value, int option)
		{
			IntPtr created = NativeBindings.vnk(kind, value, option);
			// The Mat is built around qml's result, not around the original created pointer.
			return new Mat(NativeBindings.qml(created));
		}

		/// <summary>
		/// Two-argument form with no trailing option, sent to suz instead of vnk.
		/// </summary>
		public static Mat GetGaussianKernel(int kind, double value)
		{
			IntPtr created = NativeBindings.suz(kind, value);
			return new Mat(NativeBindings.qml(created));
		}

		/// <summary>
		/// Both Mats are caller-owned and only their css values cross to vre; nothing is returned.
		/// </summary>
		public static void GetDerivKernels(Mat source, Mat destination, int first, int second, int third, bool flag, int option)
		{
			// rjq is called only for a Mat that is not null, once for source and once for
			// destination, before either css field is read.
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// The bool is sent as a byte, so true becomes 1 and false becomes 0.
			byte flagValue = flag ? (byte)1 : (byte)0;
			// Argument order is source, destination, the three ints, the flag byte, then option,
			// and it must stay aligned with vre.
			NativeBindings.vre(source.css, destination.css, first, second, third, flagValue, option);
		}

		public static void GetDerivKernels(Mat source, Mat destination, int first, int second, int third, bool flag)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			byte flagValue = flag ? (byte)1 : (byte)0;
			NativeBindings.svz(source.css, destination.css, first, second, third, flagValue);
		}

		/// <summary>
		/// The shortest form has no flag, so it skips the byte conversion and calls rwk.
		/// </summary>
		public static void GetDerivKernels(Mat source, Mat destination, int first, int second, int third)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.rwk(source.css, destination.css, first, second, third);
		}

		/// <summary>
		/// A Size is passed as two separate values, width then height; for example a Size of 21 by
		/// 11 reaches vji as 21 and 11.
		/// </summary>
		public static Mat GetGaborKernel(Size size, double first, double second, double third, double fourth, double fifth, int option)
		{
			// The five doubles follow the two size components in their declared order.
			IntPtr created = NativeBindings.vji(size.width, size.height, first, second, third, fourth, fifth, option);
			return new Mat(NativeBindings.qml(created));
		}

		public static Mat GetGaborKernel(Size size, double first, double second, double third, double fourth, double fifth)
		{
			IntPtr created = NativeBindings.uss(size.width, size.height, first, second, third, fourth, fifth);
			return new Mat(NativeBindings.qml(created));
		}

		/// <summary>
		/// The four-double form ends after fourth and sends neither fifth nor option.
		/// </summary>
		public static Mat GetGaborKernel(Size size, double first, double second, double third, double fourth)
		{
			IntPtr created = NativeBindings.wkw(size.width, size.height, first, second, third, fourth);
			return new Mat(NativeBindings.qml(created));
		}

		/// <summary>
		/// Like the other factories, the structuring element is wrapped in a new Mat around qml's
		/// result.
		/// </summary>
		public static Mat GetStructuringElement(int kind, Size size, Point anchor)
		{
			// The anchor Point is split into x and y after width and height, so kind, width,
			// height, x and y arrive as five separate values.
			IntPtr created = NativeBindings.ppl(kind, size.width, size.height, anchor.x, anchor.y);
			return new Mat(NativeBindings.qml(created));
		}

		/// <summary>
		/// Without an anchor, only kind and the two size components are sent, to ubl.
		/// </summary>
		public static Mat GetStructuringElement(int kind, Size size)
		{
			IntPtr created = NativeBindings.ubl(kind, size.width, size.height);
			return new Mat(NativeBindings.qml(created));
		}

		/// <summary>
		/// Has a single overload; the int option is passed unchanged after the two css values.
		/// </summary>
		public static void MedianBlur(Mat source, Mat destination, int option)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// Only source, destination and option reach vfx.
			NativeBindings.vfx(source.css, destination.css, option);
		}

		/// <summary>
		/// Each of the three overloads sends width and height apart and differs only in how many
		/// trailing values follow them.
		/// </summary>
		public static void GaussianBlur(Mat source, Mat destination, Size size, double first, double second, int option)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// Order is css values, width, height, first, second, option.
			NativeBindings.prq(source.css, destination.css, size.width, size.height, first, second, option);
		}

		public static void GaussianBlur(Mat source, Mat destination, Size size, double first, double second)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.snd(source.css, destination.css, size.width, size.height, first, second);
		}

		/// <summary>
		/// The single double is sent after width and height in place of first and second, to ugd.
		/// </summary>
		public static void GaussianBlur(Mat source, Mat destination, Size size, double value)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.ugd(source.css, destination.css, size.width, size.height, value);
		}

		/// <summary>
		/// Here kind is an int sent between destination and the two doubles, not a Size.
		/// </summary>
		public static void BilateralFilter(Mat source, Mat destination, int kind, double first, double second, int option)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.qzf(source.css, destination.css, kind, first, second, option);
		}

		/// <summary>
		/// Without option, the same leading values go to vdy.
		/// </summary>
		public static void BilateralFilter(Mat source, Mat destination, int kind, double first, double second)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.vdy(source.css, destination.css, kind, first, second);
		}

		/// <summary>
		/// This is the widest form, sending nine values: two css values, kind, width, height,
		/// anchor x, anchor y, the flag byte and option.
		/// </summary>
		public static void BoxFilter(Mat source, Mat destination, int kind, Size size, Point anchor, bool flag, int option)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// As in GetDerivKernels, true is sent as 1 and false as 0.
			byte flagValue = flag ? (byte)1 : (byte)0;
			// The anchor components come before the flag byte, and the flag byte comes before
			// option.
			NativeBindings.tru(source.css, destination.css, kind, size.width, size.height, anchor.x, anchor.y, flagValue, option);
		}

		public static void BoxFilter(Mat source, Mat destination, int kind, Size size, Point anchor, bool flag)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			byte flagValue = flag ? (byte)1 : (byte)0;
			NativeBindings.tkg(source.css, destination.css, kind, size.width, size.height, anchor.x, anchor.y, flagValue);
		}

		public static void BoxFilter(Mat source, Mat destination, int kind, Size size, Point anchor)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.vxv(source.css, destination.css, kind, size.width, size.height, anchor.x, anchor.y);
		}

		/// <summary>
		/// The shortest BoxFilter omits anchor, flag and option and calls ujf.
		/// </summary>
		public static void BoxFilter(Mat source, Mat destination, int kind, Size size)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.ujf(source.css, destination.css, kind, size.width, size.height);
		}

		/// <summary>
		/// Same argument layout as the 7-argument BoxFilter but sent to the native wak entry point, so the two
		/// must not be swapped when editing.
		/// </summary>
		public static void SqrBoxFilter(Mat source, Mat destination, int kind, Size size, Point anchor, bool flag, int option)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			byte flagValue = flag ? (byte)1 : (byte)0;
			NativeBindings.wak(source.css, destination.css, kind, size.width, size.height, anchor.x, anchor.y, flagValue, option);
		}

		/// <summary>
		/// Like the six-argument BoxFilter but sent to vku instead of tkg.
		/// </summary>
		public static void SqrBoxFilter(Mat source, Mat destination, int kind, Size size, Point anchor, bool flag)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			byte flagValue = flag ? (byte)1 : (byte)0;
			NativeBindings.vku(source.css, destination.css, kind, size.width, size.height, anchor.x, anchor.y, flagValue);
		}

		/// <summary>
		/// Sends no flag, so no byte conversion happens before uak.
		/// </summary>
		public static void SqrBoxFilter(Mat source, Mat destination, int kind, Size size, Point anchor)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.uak(source.css, destination.css, kind, size.width, size.height, anchor.x, anchor.y);
		}

		/// <summary>
		/// Omits anchor as well and calls vod with only kind and the size components.
		/// </summary>
		public static void SqrBoxFilter(Mat source, Mat destination, int kind, Size size)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			NativeBindings.vod(source.css, destination.css, kind, size.width, size.height);
		}

		/// <summary>
		/// Takes no kind, so the size components directly follow the two css values.
		/// </summary>
		public static void Blur(Mat source, Mat destination, Size size, Point anchor, int option)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// The anchor x and y go between the size and option.
			NativeBindings.wku(source.css, destination.css, size.width, size.height, anchor.x, anchor.y, option);
		}

		public static void Blur(Mat source, Mat destination, Size size, Point anchor)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// Without option the same values go to ucp.
			NativeBindings.ucp(source.css, destination.css, size.width, size.height, anchor.x, anchor.y);
		}

		public static void Blur(Mat source, Mat destination, Size size)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// The shortest Blur sends only the css values and size to vlq.
			NativeBindings.vlq(source.css, destination.css, size.width, size.height);
		}

		/// <summary>
		/// Three Mats are involved, and auxiliary goes through the same rjq step as source and
		/// destination.
		/// </summary>
		public static void Filter2D(Mat source, Mat destination, int kind, Mat auxiliary, Point anchor, double value, int option)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			// auxiliary is checked on its own, so rjq runs on whichever of the three Mats are not
			// null.
			if (auxiliary != null)
			{
				NativeBindings.rjq(auxiliary);
			}
			// auxiliary.css sits between kind and the anchor components, and value and option come
			// last.
			NativeBindings.tlc(source.css, destination.css, kind, auxiliary.css, anchor.x, anchor.y, value, option);
		}

		/// <summary>
		/// Same as the 7-argument Filter2D without the trailing option, sent to the native rli entry point.
		/// </summary>
		public static void Filter2D(Mat source, Mat destination, int kind, Mat auxiliary, Point anchor, double value)
		{
			if (source != null)
			{
				NativeBindings.rjq(source);
			}
			if (destination != null)
			{
				NativeBindings.rjq(destination);
			}
			if (auxiliary != null)
			{
				NativeBindings.rjq(auxiliary);
			}
			// Same value order as tlc but without the trailing option.
			NativeBindings.rli(source.css, destination.css, kind, auxiliary.css, anchor.x, anchor.y, value);
		}
	}
}
#pragma warning restore 649
