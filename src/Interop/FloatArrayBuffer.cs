/*
 * Holds floats in a Mat-derived object as groups of IntSetting022 values per row, and converts
 * them to and from flat float arrays or lists. Sizing and copying go through SharedInstances
 * delegates, with the element depth looked up by vvt from SeventhBlob. Unlike FloatBuffer, the
 * counts here are row counts, so a read returns count times IntSetting022 floats.
 */
using System;
using System.Collections.Generic;

namespace Interop
{
	public partial class FloatArrayBuffer : Mat
	{
		public FloatArrayBuffer()
		{
		}

		public static FloatArrayBuffer FromHandle(IntPtr a)
		{
			return new FloatArrayBuffer(a);
		}

		protected FloatArrayBuffer(IntPtr addr) : base(addr)
		{
		}

		public FloatArrayBuffer(params float[] a)
		{
			SharedInstances.vfl.Invoke(this, a);
		}

		public void SetLength(int a)
		{
			if (a > -770875376 + ResourceConstants.IntSetting001)
			{
				// The type pairs the vvt depth with IntSetting022, while the column count uses the
				// IntSetting018 by IntSetting019 product.
				int columns = ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019;
				int depth = SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 2028, 72, 610544984);
				int type = SharedInstances.usw.Invoke(depth, ResourceConstants.IntSetting022);
				SharedInstances.stw.Invoke(this, a, columns, type);
			}
		}

		public void WriteValues(params float[] a)
		{
			if (a == null)
			{
				return;
			}
			if (a.Length == 0)
			{
				return;
			}
			// Rows are whole groups of IntSetting022 floats, so integer division drops any
			// remainder from the row count passed to stb.
			int num = a.Length / ResourceConstants.IntSetting022;
			SharedInstances.stb.Invoke(this, num);
			SharedInstances.wcu.Invoke(this, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), -770875376 + ResourceConstants.IntSetting001, a);
		}

		public float[] ReadValues()
		{
			int depth = SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 2032, 72, 610544984);
			// vtu is asked about IntSetting022 values per element at the vvt depth. A result below
			// the base value throws, with the message taken from ErrorMessages.Blob1.
			int count = SharedInstances.vtu.Invoke(this, ResourceConstants.IntSetting022, depth);
			if (count < -770875376 + ResourceConstants.IntSetting001)
			{
				throw new MatException(SharedInstances.uzw.Invoke(ErrorMessages.Blob1, 0, 40, 13, -1467053422) + ToString());
			}
			// The flat array holds count groups of IntSetting022 floats each.
			float[] array = new float[SharedInstances.IntMultiply.Invoke(count, ResourceConstants.IntSetting022)];
			if (count == 0)
			{
				return array;
			}
			SharedInstances.uva.Invoke(this, -770875376 + ResourceConstants.IntSetting001, -770875376 + ResourceConstants.IntSetting001, array);
			return array;
		}

		public void SetValues(List<float> a)
		{
			// A null or empty list leaves the contents unchanged.
			if ((object)a == null)
			{
				return;
			}
			if (a.Count != 0)
			{
				float[] array = a.ToArray();
				SharedInstances.vfl.Invoke(this, array);
			}
		}

		public List<float> ToList()
		{
			return new List<float>((IEnumerable<float>)SharedInstances.wby.Invoke(this));
		}
	}
}
