/*
 * Wraps a native matrix as sequences of Rect2d or RotatedRect values and moves data between
 * managed arrays or lists and that matrix. Each class can be built from a native handle, from a
 * params array or from a list. Copying in packs each element's fields into one flat double or
 * float buffer. Reading out unpacks the same fields back into new structs. The delegates on
 * SharedInstances make the actual matrix calls.
 */
using System.Collections.Generic;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop;

public partial class Rect2dVector : Mat
{
	public Rect2dVector()
	{
	}

	/// <summary>
	/// Wraps an existing native handle through the protected constructor instead of starting from
	/// an empty matrix.
	/// </summary>
	public static Rect2dVector FromNative(nint nativeObj)
	{
		return new Rect2dVector(nativeObj);
	}

	protected Rect2dVector(nint addr) : base(addr)
	{
	}

	/// <summary>
	/// Chains to the parameterless constructor first, then fills the matrix through pzp;
	/// SetFromList uses the same delegate, so both paths store rects the same way.
	/// </summary>
	public Rect2dVector(params Rect2d[] rects)
		: this()
	{
		SharedInstances.pzp.Invoke(this, rects);
	}

	/// <summary>
	/// Calls stw only when size exceeds the threshold computed on this line; a size at or below it
	/// leaves the matrix untouched.
	/// </summary>
	public void Reserve(int size)
	{
		if (size > SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001))
		{
			SharedInstances.stw.Invoke(this, size, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019, SharedInstances.usw.Invoke(1332775963 * ResourceConstants.IntSetting054, ResourceConstants.IntSetting022));
		}
	}

	public void CopyFromRects(params Rect2d[] rects)
	{
		// Null or empty input returns early, so the matrix keeps its previous contents rather than
		// being resized.
		if (rects == null || rects.Length == 0)
		{
			return;
		}
		int count = rects.Length;
		// spj gets the element count before the buffer is filled, so the matrix is sized before
		// ulz copies the packed values in.
		SharedInstances.spj.Invoke(this, count);
		// Each rect takes one fixed-width slot, and the same width multiplies index below, so the
		// buffer length is count times that width.
		double[] buffer = new double[SharedInstances.IntMultiply.Invoke(count, ResourceConstants.IntSetting022)];
		for (int index = SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001); index < count; index += ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)
		{
			Rect2d rect = rects[index];
			// x, y, width and height go to four offsets inside the slot that starts at index times
			// the slot width; ToArray reads the same offsets back, so the two methods must change
			// together.
			buffer[ResourceConstants.IntSetting022 * index] = rect.x;
			buffer[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting022, index) + SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)] = rect.y;
			buffer[ResourceConstants.IntSetting022 * index + (ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)] = rect.width;
			buffer[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting022, index) + (-78201649 + ResourceConstants.IntSetting024)] = rect.height;
		}
		// The whole packed buffer reaches the matrix in one ulz call, not one call per rect.
		SharedInstances.ulz.Invoke(this, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), -770875376 + ResourceConstants.IntSetting001, buffer);
	}

	public Rect2d[] ToArray()
	{
		// The count comes from qkx; an empty matrix returns a zero-length array and never
		// allocates the buffer.
		int count = (int)SharedInstances.qkx.Invoke(this);
		Rect2d[] result = new Rect2d[count];
		if (count == 0)
		{
			return result;
		}
		double[] buffer = new double[count * ResourceConstants.IntSetting022];
		// plc fills the whole buffer in one call, then the loop rebuilds each Rect2d from its
		// slot.
		SharedInstances.plc.Invoke(this, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), -770875376 + ResourceConstants.IntSetting001, buffer);
		for (int index = SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001); index < count; index += ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)
		{
			result[index] = new Rect2d(buffer[SharedInstances.IntMultiply.Invoke(index, ResourceConstants.IntSetting022)], buffer[SharedInstances.IntAdd.Invoke(SharedInstances.IntMultiply.Invoke(index, ResourceConstants.IntSetting022), ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)], buffer[SharedInstances.IntAdd.Invoke(index * ResourceConstants.IntSetting022, ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)], buffer[SharedInstances.IntMultiply.Invoke(index, ResourceConstants.IntSetting022) + (-78201649 + ResourceConstants.IntSetting024)]);
		}
		return result;
	}

	/// <summary>
	/// list must not be null, because ToArray is called on it directly.
	/// </summary>
	public void SetFromList(List<Rect2d> list)
	{
		SharedInstances.pzp.Invoke(this, list.ToArray());
	}

	/// <summary>
	/// Returns a new list built from what tkr yields, so editing the list does not change the
	/// matrix.
	/// </summary>
	public List<Rect2d> ToList()
	{
		return new List<Rect2d>((IEnumerable<Rect2d>)SharedInstances.tkr.Invoke(this));
	}
}
public partial class RotatedRectVector : Mat
{
	public RotatedRectVector()
	{
	}

	public static RotatedRectVector FromNative(nint nativeObj)
	{
		return new RotatedRectVector(nativeObj);
	}

	protected RotatedRectVector(nint addr) : base(addr)
	{
	}

	public RotatedRectVector(params RotatedRect[] rects)
		: this()
	{
		SharedInstances.sbg.Invoke(this, rects);
	}

	public void Reserve(int size)
	{
		// Uses the same threshold check as Rect2dVector.Reserve, but here the last stw argument
		// comes from vvt lookups.
		if (size > -770875376 + ResourceConstants.IntSetting001)
		{
			SharedInstances.stw.Invoke(this, size, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019, SharedInstances.usw.Invoke(SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 580, 72, 610544984), SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 584, 72, 610544984)));
		}
	}

	public void CopyFromRects(params RotatedRect[] rects)
	{
		if (rects == null || rects.Length == 0)
		{
			return;
		}
		int count = rects.Length;
		// pzd sizes the matrix for count elements before wcu copies the float buffer in.
		SharedInstances.pzd.Invoke(this, count);
		float[] buffer = new float[count * SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 588, 72, 610544984)];
		for (int index = SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001); index < count; index += ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)
		{
			RotatedRect rect = rects[index];
			// Center, size and angle are double-valued and are narrowed to float here, so
			// precision beyond float is lost on a round trip; the five fields fill consecutive
			// offsets of a slot whose stride is IntSetting050.
			buffer[ResourceConstants.IntSetting050 * index] = (float)rect.center.x;
			buffer[SharedInstances.IntAdd.Invoke(ResourceConstants.IntSetting050 * index, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)] = (float)rect.center.y;
			buffer[SharedInstances.IntAdd.Invoke(ResourceConstants.IntSetting050 * index, ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)] = (float)rect.size.width;
			buffer[ResourceConstants.IntSetting050 * index + (-78201649 + ResourceConstants.IntSetting024)] = (float)rect.size.height;
			buffer[ResourceConstants.IntSetting050 * index + ResourceConstants.IntSetting022] = (float)rect.angle;
		}
		SharedInstances.wcu.Invoke(this, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), -770875376 + ResourceConstants.IntSetting001, buffer);
	}

	public RotatedRect[] ToArray()
	{
		int count = (int)SharedInstances.qkx.Invoke(this);
		RotatedRect[] result = new RotatedRect[count];
		if (count == 0)
		{
			return result;
		}
		// Unlike CopyFromRects, reading reuses one small buffer across iterations: uva refills it
		// for each index before the RotatedRect is built from its five entries.
		float[] buffer = new float[SharedInstances.vvt.Invoke(ErrorMessages.Blob1, 592, 72, 610544984)];
		for (int index = -770875376 + ResourceConstants.IntSetting001; index < count; index += SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019))
		{
			SharedInstances.uva.Invoke(this, index, -770875376 + ResourceConstants.IntSetting001, buffer);
			result[index] = new RotatedRect(new Point(buffer[SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001)], buffer[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)]), new Size(buffer[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021], buffer[-78201649 + ResourceConstants.IntSetting024]), buffer[ResourceConstants.IntSetting022]);
		}
		return result;
	}

	public void SetFromList(List<RotatedRect> list)
	{
		SharedInstances.sbg.Invoke(this, list.ToArray());
	}

	public List<RotatedRect> ToList()
	{
		// Returns a new list copied from rgp's result, independent of the matrix.
		return new List<RotatedRect>((IEnumerable<RotatedRect>)SharedInstances.rgp.Invoke(this));
	}
}
