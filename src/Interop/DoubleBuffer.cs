/*
 * Holds double values in a Mat-derived object and moves them in and out as double arrays or lists
 * through SharedInstances delegates. SetLength and WriteValues size the storage before values are
 * copied. ReadValues asks vtu for the element count before it allocates. The constructor and
 * SetValues both go through qvu.
 */
using System;
using System.Collections.Generic;

namespace Interop
{
	public partial class DoubleBuffer : Mat
	{
		public DoubleBuffer()
		{
		}

		public static DoubleBuffer FromHandle(IntPtr a)
		{
			return new DoubleBuffer(a);
		}

		protected DoubleBuffer(IntPtr addr) : base(addr)
		{
		}

		public DoubleBuffer(params double[] a)
		{
			SharedInstances.qvu.Invoke(this, a);
		}

		public void SetLength(int a)
		{
			// Lengths at or below -770875376 + IntSetting001 are ignored.
			if (a <= -770875376 + ResourceConstants.IntSetting001)
			{
				return;
			}
			// The type comes from usw applied to IntSetting054 scaled by 1332775963 and to the
			// column count. ReadValues passes the same two factors, multiplied through
			// IntMultiply, to vtu.
			int type = SharedInstances.usw.Invoke(1332775963 * ResourceConstants.IntSetting054, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019);
			SharedInstances.stw.Invoke(this, a, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019, type);
		}

		public void WriteValues(params double[] a)
		{
			if (a == null)
			{
			}
			else
			{
				if (a.Length != 0)
				{
					// The row count is the array length divided by the column count, with any
					// remainder dropped. It goes to wjr before ulz copies the values.
					int num = SharedInstances.IntDivide.Invoke(a.Length, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019);
					SharedInstances.wjr.Invoke(this, num);
					SharedInstances.ulz.Invoke(this, -770875376 + ResourceConstants.IntSetting001, -770875376 + ResourceConstants.IntSetting001, a);
				}
			}
		}

		public double[] ReadValues()
		{
			int count = SharedInstances.vtu.Invoke(this, SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019), SharedInstances.IntMultiply.Invoke(1332775963, ResourceConstants.IntSetting054));
			// A count below the base value throws, with this object's text appended to the
			// message.
			if (count < -770875376 + ResourceConstants.IntSetting001)
			{
				throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 1860, 40, 13, -1467053422) + ToString());
			}
			double[] array = new double[count];
			// An empty store returns an empty array without calling plc.
			if (count == 0)
			{
				return array;
			}
			SharedInstances.plc.Invoke(this, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), -770875376 + ResourceConstants.IntSetting001, array);
			return array;
		}

		public void SetValues(List<double> a)
		{
			// Null or empty lists are ignored, and the existing contents stay as they are.
			if ((object)a == null || a.Count == 0)
			{
				return;
			}
			double[] array = a.ToArray();
			SharedInstances.qvu.Invoke(this, array);
		}

		public List<double> ToList()
		{
			return new List<double>((IEnumerable<double>)SharedInstances.plj.Invoke(this));
		}
	}
}
