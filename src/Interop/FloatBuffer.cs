/*
 * Holds a float sequence in a Mat-derived object and converts it to and from float arrays and
 * lists through SharedInstances delegates. Writers send a row count to uvz before wcu copies the
 * floats. ReadValues asks vtu for the count at the depth that vvt reads from SeventhBlob, then uva
 * fills the result. Construction and SetValues both go through vgr.
 */
using System;
using System.Collections.Generic;

namespace Interop
{
	public partial class FloatBuffer : Mat
	{
		public FloatBuffer()
		{
		}

		public static FloatBuffer FromHandle(IntPtr a)
		{
			return new FloatBuffer(a);
		}

		protected FloatBuffer(IntPtr addr) : base(addr)
		{
		}

		public FloatBuffer(params float[] a)
		{
			SharedInstances.vgr.Invoke(this, a);
		}

		public void SetLength(int a)
		{
			// Only lengths above the base value -770875376 + IntSetting001 reach stw.
			if (a > -770875376 + ResourceConstants.IntSetting001)
			{
				int columns = SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
				int depth = SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 1940, 72, 610544984);
				int type = SharedInstances.usw.Invoke(depth, SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019));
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
			// The row count is the float count divided by the IntSetting018 by IntSetting019
			// product, with any remainder dropped.
			int num = a.Length / (ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019);
			SharedInstances.uvz.Invoke(this, num);
			SharedInstances.wcu.Invoke(this, -770875376 + ResourceConstants.IntSetting001, -770875376 + ResourceConstants.IntSetting001, a);
		}

		public float[] ReadValues()
		{
			int depth = SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 1944, 72, 610544984);
			int count = SharedInstances.vtu.Invoke(this, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019, depth);
			// A count below the base value throws, with this object's text appended. A count of
			// zero returns an empty array before uva runs.
			if (count < -770875376 + ResourceConstants.IntSetting001)
			{
				throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 1948, 40, 13, -1467053422) + ToString());
			}
			float[] array = new float[count];
			if (count == 0)
			{
				return array;
			}
			SharedInstances.uva.Invoke(this, -770875376 + ResourceConstants.IntSetting001, -770875376 + ResourceConstants.IntSetting001, array);
			return array;
		}

		public void SetValues(List<float> a)
		{
			// Null or empty lists are ignored.
			if ((object)a == null || a.Count == 0)
			{
				return;
			}
			float[] array = a.ToArray();
			SharedInstances.vgr.Invoke(this, array);
		}

		public List<float> ToList()
		{
			// Copies rcm's result into a new list.
			return new List<float>((IEnumerable<float>)SharedInstances.rcm.Invoke(this));
		}
	}
}
