/*
 * Two-dimensional point with double coordinates: built from values or arrays, compared and hashed
 * by x and y, formatted as text, and combined through static arithmetic helpers that each return a
 * new Point. Instance equality compares x first and then y. Equals(object) and NotEqual go through
 * the trk delegate.
 */
using System;

namespace PrivaNor.OpenCVForUnity.CoreModule;

[Serializable]
public partial class Point : IEquatable<Point>
{
	public double x;

	public double y;

	public Point(double x, double y)
	{
		this.x = x;
		this.y = y;
	}

	public Point()
		: this(0, 0)
	{
	}

	/// <summary>
	/// Starts from the parameterless coordinates, then tdg applies vals, so tdg's handling of short
	/// or null arrays decides the final values.
	/// </summary>
	public Point(double[] vals)
		: this()
	{
		SharedInstances.tdg.Invoke(this, vals);
	}

	/// <summary>
	/// Never throws on short input: a null array, or one too short for a coordinate's index, takes
	/// that coordinate from tff instead.
	/// </summary>
	public void SetFromArray(double[] vals)
	{
		if (vals != null)
		{
			x = vals.Length != 0 ? vals[-770875376 + ResourceConstants.IntSetting001] : SharedInstances.tff.Invoke(ErrorMessages.Blob1, 616, 182, -770875376);
			y = vals.Length > ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 ? vals[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)] : SharedInstances.tff.Invoke(ErrorMessages.Blob1, 624, 182, -770875376);
		}
		else
		{
			x = SharedInstances.tff.Invoke(ErrorMessages.Blob1, 632, 182, -770875376);
			y = SharedInstances.tff.Invoke(ErrorMessages.Blob1, 640, 182, -770875376);
		}
	}

	/// <summary>
	/// Copies the coordinates into a separate instance, so later changes to either point do not
	/// affect the other.
	/// </summary>
	public Point Clone()
	{
		return new Point(x, y);
	}

	public double Dot(Point other)
	{
		return SharedInstances.DoubleAdd.Invoke(SharedInstances.DoubleMultiply.Invoke(x, other.x), SharedInstances.DoubleMultiply.Invoke(y, other.y));
	}

	/// <summary>
	/// Folds x and then y: each step multiplies the running result by a factor from vvt and adds
	/// the coordinate's 64-bit pattern, xored with pur's result and truncated to int.
	/// </summary>
	public override int GetHashCode()
	{
		int result = ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019;
		long bits = BitConverter.DoubleToInt64Bits(x);
		result = SharedInstances.IntAdd.Invoke(SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 648, 6, 2010062522) * result, (int)(bits ^ SharedInstances.pur.Invoke(bits, SharedInstances.IntXor.Invoke(-1422265040, ResourceConstants.IntSetting041))));
		bits = BitConverter.DoubleToInt64Bits(y);
		result = SharedInstances.IntAdd.Invoke(SharedInstances.IntMultiply.Invoke(SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 652, 6, 2010062522), result), (int)(bits ^ SharedInstances.pur.Invoke(bits, -1422265040 ^ ResourceConstants.IntSetting041)));
		return result;
	}

	/// <summary>
	/// Non-Point arguments return before the cast; when trk on obj and this reports true, the
	/// result is decided early, otherwise x and y are compared with ==.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (!(obj is Point))
		{
			return -770875376 + ResourceConstants.IntSetting001 != 0;
		}
		if (SharedInstances.trk.Invoke((Point)obj, this))
		{
			return ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0;
		}
		Point other = (Point)obj;
		if (x != other.x)
		{
			return -770875376 + ResourceConstants.IntSetting001 != 0;
		}
		return y == other.y;
	}

	/// <summary>
	/// Checks run in order: same reference, then null, then exact x and y comparison.
	/// </summary>
	public bool Equals(Point other)
	{
		if ((object)this == (object)other)
		{
			return ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0;
		}
		if ((object)other == null)
		{
			return SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001) != 0;
		}
		if (x != other.x)
		{
			return -770875376 + ResourceConstants.IntSetting001 != 0;
		}
		return y == other.y;
	}

	/// <summary>
	/// The containment test, including how boundaries count, is left entirely to pob.
	/// </summary>
	public bool IsInside(Rect rect)
	{
		return SharedInstances.pob.Invoke(rect, this);
	}

	/// <summary>
	/// Joins five parts with string.Concat: a uzw literal, x, a separator literal, y and a closing
	/// literal.
	/// </summary>
	public override string ToString()
	{
		string[] parts = new string[SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 656, 72, 610544984)];
		parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.uzw.Invoke(ErrorMessages.Blob1, 660, 1, 158, -237563085);
		parts[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] = x.ToString();
		parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.uzw.Invoke(ErrorMessages.Blob1, 661, 2, 104, 487035750);
		parts[-78201649 + ResourceConstants.IntSetting024] = y.ToString();
		parts[ResourceConstants.IntSetting022] = SharedInstances.uzw.Invoke(ErrorMessages.Blob1, 663, 1, 169, 1147529033);
		return string.Concat(parts);
	}

	public static Point Abs(Point point)
	{
		return new Point(SharedInstances.vjm.Invoke(point.x), SharedInstances.vjm.Invoke(point.y));
	}

	public static Point Add(Point a, Point b)
	{
		return new Point(a.x + b.x, a.y + b.y);
	}

	public static Point Subtract(Point a, Point b)
	{
		// Subtracts componentwise a minus b, for example (5,3) minus (2,1) gives (3,2).
		return new Point(SharedInstances.DoubleSubtract.Invoke(a.x, b.x), a.y - b.y);
	}

	public static Point Multiply(Point a, double factor)
	{
		return new Point(a.x * factor, a.y * factor);
	}

	/// <summary>
	/// Accepts the scalar first as well; (2, (1.5,4)) scales to (3,8), the same as the other
	/// overload.
	/// </summary>
	public static Point Multiply(double factor, Point b)
	{
		return new Point(b.x * factor, b.y * factor);
	}

	public static Point Divide(Point a, double divisor)
	{
		// A zero divisor follows double arithmetic and gives infinities or NaN instead of
		// throwing.
		return new Point(a.x / divisor, a.y / divisor);
	}

	/// <summary>
	/// Runs the same checks as Equals(Point), and two null references count as equal.
	/// </summary>
	public static bool Equal(Point a, Point b)
	{
		if ((object)a == (object)b)
		{
			return ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0;
		}
		if ((object)a == null || (object)b == null)
		{
			return -770875376 + ResourceConstants.IntSetting001 != 0;
		}
		if (a.x != b.x)
		{
			return -770875376 + ResourceConstants.IntSetting001 != 0;
		}
		return a.y == b.y;
	}

	public static bool NotEqual(Point a, Point b)
	{
		// Turns trk's result into 0 or 1 and compares it with the IntAdd value.
		return (SharedInstances.trk.Invoke(a, b) ? 1 : 0) == SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001);
	}
}
