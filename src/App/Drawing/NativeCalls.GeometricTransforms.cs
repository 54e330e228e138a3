/*
 * Forwards image operations on Mat objects (morphology, resizing, affine and perspective warps,
 * remapping, map conversion and transform-matrix construction) to native delegates held in
 * NativeBindings. Every method follows one path: each non-null Mat argument goes through
 * SharedInstances.ThrowIfDisposed, then each Mat's nativeObj handle is read and Point, Size and
 * Scalar values are split into separate doubles. Each overload calls its own binding whose shape
 * matches its parameter list, so omitted trailing arguments are never filled with defaults in C#.
 * GetRotationMatrix2D and GetPerspectiveTransform turn the pointer the native call returns into a
 * new Mat through WrapHandle. None of these methods reads or writes fields, so calls have no
 * required order.
 */
using System;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
namespace App.Drawing
{
	public partial class NativeCalls
	{
		/// <summary>
		/// Passes the handles of a, b and d, with c between b and d, e split into e.x and e.y, then
		/// f and g, in that order, to ThreeMatsPointScalarInts.
		/// </summary>
		public static void MorphologyEx(Mat a, Mat b, int c, Mat d, Point e, int f, int g)
		{
			// Only a non-null matrix is passed to ThrowIfDisposed before its handle is read.
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = d != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			// Handles are read only after all three checks, so a disposed matrix is reported
			// before any handle is read. A null a, b or d skips its check and then throws
			// NullReferenceException at its nativeObj read.
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			int arg = c;
			IntPtr native3 = d.nativeObj;
			Point point = e;
			int arg2 = f;
			int arg3 = g;
			NativeBindings.ThreeMatsPointScalarInts.Invoke(native, native2, arg, native3, point.x, point.y, arg2, arg3);
		}

		/// <summary>
		/// Same as the 7-argument MorphologyEx without g.
		/// </summary>
		public static void MorphologyEx(Mat a, Mat b, int c, Mat d, Point e, int f)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = d != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			int arg = c;
			IntPtr native3 = d.nativeObj;
			Point point = e;
			int arg2 = f;
			// No value for g is supplied here; choosing ThreeMatsPointInt instead of
			// ThreeMatsPointScalarInts is the only thing that sets this overload apart.
			NativeBindings.ThreeMatsPointInt.Invoke(native, native2, arg, native3, point.x, point.y, arg2);
		}

		/// <summary>
		/// Drops f as well as g and calls ThreeMatsPoint with the three handles, c and the two
		/// coordinates of e.
		/// </summary>
		public static void MorphologyEx(Mat a, Mat b, int c, Mat d, Point e)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = d != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			int arg = c;
			IntPtr native3 = d.nativeObj;
			Point point = e;
			NativeBindings.ThreeMatsPoint.Invoke(native, native2, arg, native3, point.x, point.y);
		}

		/// <summary>
		/// Has no Point, so ThreeMatsInt receives only the three handles and c.
		/// </summary>
		public static void MorphologyEx(Mat a, Mat b, int c, Mat d)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = d != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			int arg = c;
			IntPtr native3 = d.nativeObj;
			NativeBindings.ThreeMatsInt.Invoke(native, native2, arg, native3);
		}

		/// <summary>
		/// Checks a and b, then sends c as two doubles ahead of d, e and f. For example, a Size of
		/// 640 by 480 with d = 0.5, e = 0.5 and f = 1 becomes the call (a, b, 640.0, 480.0, 0.5,
		/// 0.5, 1).
		/// </summary>
		public static void Resize(Mat a, Mat b, Size c, double d, double e, int f)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			double width = c.width;
			double height = c.height;
			double arg = d;
			double arg2 = e;
			int arg3 = f;
			NativeBindings.TwoMatsSizeDoublesInt.Invoke(native, native2, width, height, arg, arg2, arg3);
		}

		/// <summary>
		/// Same as the six-argument Resize without f, routed to TwoMatsSizeDoubles.
		/// </summary>
		public static void Resize(Mat a, Mat b, Size c, double d, double e)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			double width = c.width;
			double height = c.height;
			double arg = d;
			double arg2 = e;
			NativeBindings.TwoMatsSizeDoubles.Invoke(native, native2, width, height, arg, arg2);
		}

		/// <summary>
		/// Keeps only d after the size and routes to TwoMatsSizeDouble.
		/// </summary>
		public static void Resize(Mat a, Mat b, Size c, double d)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			double width = c.width;
			double height = c.height;
			double arg = d;
			NativeBindings.TwoMatsSizeDouble.Invoke(native, native2, width, height, arg);
		}

		/// <summary>
		/// Sends only the two handles and c's width and height to TwoMatsSize.
		/// </summary>
		public static void Resize(Mat a, Mat b, Size c)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			double width = c.width;
			double height = c.height;
			NativeBindings.TwoMatsSize.Invoke(native, native2, width, height);
		}

		/// <summary>
		/// Checks all three matrices, splits d into width and height, and passes e, f and the four
		/// components of g to ThreeMatsSizeIntsScalar.
		/// </summary>
		public static void WarpAffine(Mat a, Mat b, Mat c, Size d, int e, int f, Scalar g)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			int arg = e;
			int arg2 = f;
			// g.val is read at indices 0 to 3. For example, {0, 0, 0, 255} makes the last four
			// arguments 0, 0, 0 and 255. An array with fewer than four entries throws
			// IndexOutOfRangeException while the arguments are built, before the native call.
			double num = g.val[0];
			double num2 = g.val[1];
			double num3 = g.val[2];
			// val refers to the same array as g.val, and index 3 selects its fourth component, so
			// this read matches the three above.
			double[] val = g.val;
			int index = 3;
			NativeBindings.ThreeMatsSizeIntsScalar.Invoke(native, native2, native3, width, height, arg, arg2, num, num2, num3, val[index]);
		}

		/// <summary>
		/// Same as the 7-argument WarpAffine without the scalar.
		/// </summary>
		public static void WarpAffine(Mat a, Mat b, Mat c, Size d, int e, int f)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			int arg = e;
			int arg2 = f;
			// Same as the seven-argument form but without the scalar; ThreeMatsSizeInts receives
			// seven values.
			NativeBindings.ThreeMatsSizeInts.Invoke(native, native2, native3, width, height, arg, arg2);
		}

		/// <summary>
		/// Drops f as well and calls ThreeMatsSizeInt with the three handles, the size and e.
		/// </summary>
		public static void WarpAffine(Mat a, Mat b, Mat c, Size d, int e)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			int arg = e;
			NativeBindings.ThreeMatsSizeInt.Invoke(native, native2, native3, width, height, arg);
		}

		/// <summary>
		/// Sends only the three handles and d's width and height to ThreeMatsSize.
		/// </summary>
		public static void WarpAffine(Mat a, Mat b, Mat c, Size d)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			NativeBindings.ThreeMatsSize.Invoke(native, native2, native3, width, height);
		}

		/// <summary>
		/// Same argument handling as the 7-argument WarpAffine, but it calls the Alt binding.
		/// </summary>
		public static void WarpPerspective(Mat a, Mat b, Mat c, Size d, int e, int f, Scalar g)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			int arg = e;
			int arg2 = f;
			double num = g.val[0];
			double num2 = g.val[1];
			double num3 = g.val[2];
			double[] val = g.val;
			int index = 3;
			// Apart from the delegate it calls, this body matches the seven-argument WarpAffine
			// line for line, so a change to how the scalar is split must be made in both.
			NativeBindings.ThreeMatsSizeIntsScalarAlt.Invoke(native, native2, native3, width, height, arg, arg2, num, num2, num3, val[index]);
		}

		/// <summary>
		/// Alt counterpart of the 6-argument WarpAffine.
		/// </summary>
		public static void WarpPerspective(Mat a, Mat b, Mat c, Size d, int e, int f)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			int arg = e;
			int arg2 = f;
			// Passes the same seven values as the six-argument WarpAffine, to
			// ThreeMatsSizeIntsAlt.
			NativeBindings.ThreeMatsSizeIntsAlt.Invoke(native, native2, native3, width, height, arg, arg2);
		}

		/// <summary>
		/// Alt counterpart of the 5-argument WarpAffine.
		/// </summary>
		public static void WarpPerspective(Mat a, Mat b, Mat c, Size d, int e)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			int arg = e;
			// ThreeMatsSizeIntAlt receives the three handles, the size and e.
			NativeBindings.ThreeMatsSizeIntAlt.Invoke(native, native2, native3, width, height, arg);
		}

		/// <summary>
		/// Alt counterpart of the 4-argument WarpAffine.
		/// </summary>
		public static void WarpPerspective(Mat a, Mat b, Mat c, Size d)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			double width = d.width;
			double height = d.height;
			// Only the handles and the size reach ThreeMatsSizeAlt.
			NativeBindings.ThreeMatsSizeAlt.Invoke(native, native2, native3, width, height);
		}

		/// <summary>
		/// Checks four matrices in the order a, b, c, d, then passes their handles, e, f and the
		/// four components of g to FourMatsIntsScalar. g.val needs at least four entries, as in
		/// WarpAffine.
		/// </summary>
		public static void Remap(Mat a, Mat b, Mat c, Mat d, int e, int f, Scalar g)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			bool flag4 = d != null;
			if (flag4)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			// A null matrix among the four fails here with NullReferenceException, since its
			// disposal check was skipped.
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			IntPtr native4 = d.nativeObj;
			int arg = e;
			int arg2 = f;
			double num = g.val[0];
			double num2 = g.val[1];
			double num3 = g.val[2];
			double[] val = g.val;
			int index = 3;
			NativeBindings.FourMatsIntsScalar.Invoke(native, native2, native3, native4, arg, arg2, num, num2, num3, val[index]);
		}

		/// <summary>
		/// Same as the seven-argument Remap without the scalar, routed to FourMatsInts.
		/// </summary>
		public static void Remap(Mat a, Mat b, Mat c, Mat d, int e, int f)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			bool flag4 = d != null;
			if (flag4)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			IntPtr native4 = d.nativeObj;
			int arg = e;
			int arg2 = f;
			NativeBindings.FourMatsInts.Invoke(native, native2, native3, native4, arg, arg2);
		}

		/// <summary>
		/// Keeps only e after the four handles and routes to FourMatsInt.
		/// </summary>
		public static void Remap(Mat a, Mat b, Mat c, Mat d, int e)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			bool flag4 = d != null;
			if (flag4)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			IntPtr native4 = d.nativeObj;
			int arg = e;
			NativeBindings.FourMatsInt.Invoke(native, native2, native3, native4, arg);
		}

		/// <summary>
		/// Checks all four matrices, then passes their handles, e and f to FourMatsIntBool.
		/// </summary>
		public static void ConvertMaps(Mat a, Mat b, Mat c, Mat d, int e, bool f)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			bool flag4 = d != null;
			if (flag4)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			IntPtr native4 = d.nativeObj;
			int arg = e;
			// The bool is sent as a byte: true becomes 1 and false becomes 0, so the native side
			// receives one byte rather than a managed bool.
			byte arg2 = (byte)(f ? 1 : 0);
			NativeBindings.FourMatsIntBool.Invoke(native, native2, native3, native4, arg, arg2);
		}

		/// <summary>
		/// Same arguments as the 5-argument Remap, but it calls the FourMatsIntAlt binding.
		/// </summary>
		public static void ConvertMaps(Mat a, Mat b, Mat c, Mat d, int e)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			bool flag3 = c != null;
			if (flag3)
			{
				SharedInstances.ThrowIfDisposed.Invoke(c);
			}
			bool flag4 = d != null;
			if (flag4)
			{
				SharedInstances.ThrowIfDisposed.Invoke(d);
			}
			IntPtr native = a.nativeObj;
			IntPtr native2 = b.nativeObj;
			IntPtr native3 = c.nativeObj;
			IntPtr native4 = d.nativeObj;
			int arg = e;
			NativeBindings.FourMatsIntAlt.Invoke(native, native2, native3, native4, arg);
		}

		/// <summary>
		/// Takes no Mat, so it makes no disposal check. a.x, a.y, b and c go to HandleFromPoint as
		/// four doubles; for example, a point (100, 50) with b = 30 and c = 1 becomes (100.0, 50.0,
		/// 30.0, 1.0).
		/// </summary>
		public static Mat GetRotationMatrix2D(Point a, double b, double c)
		{
			double x = a.x;
			double y = a.y;
			double arg = b;
			double arg2 = c;
			IntPtr ptr = NativeBindings.HandleFromPoint.Invoke(x, y, arg, arg2);
			// The native pointer passes through WrapHandle before it reaches the Mat constructor,
			// so each call returns a new Mat object.
			return new Mat(NativeBindings.WrapHandle.Invoke(ptr));
		}

		/// <summary>
		/// Checks a and b, then hands both handles to TwoMats. It returns nothing, so any output
		/// can only come through the matrices whose handles are passed.
		/// </summary>
		public static void InvertAffineTransform(Mat a, Mat b)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			IntPtr native = a.nativeObj;
			IntPtr other = b.nativeObj;
			NativeBindings.TwoMats.Invoke(native, other);
		}

		/// <summary>
		/// Checks a and b, then passes their handles and c to HandleFromTwoMats and returns a new
		/// Mat built from the pointer it gives back.
		/// </summary>
		public static Mat GetPerspectiveTransform(Mat a, Mat b, int c)
		{
			bool flag = a != null;
			if (flag)
			{
				SharedInstances.ThrowIfDisposed.Invoke(a);
			}
			bool flag2 = b != null;
			if (flag2)
			{
				SharedInstances.ThrowIfDisposed.Invoke(b);
			}
			IntPtr native = a.nativeObj;
			IntPtr other = b.nativeObj;
			int arg = c;
			// The returned pointer is wrapped the same way as in GetRotationMatrix2D.
			IntPtr ptr = NativeBindings.HandleFromTwoMats.Invoke(native, other, arg);
			return new Mat(NativeBindings.WrapHandle.Invoke(ptr));
		}
	}
}
