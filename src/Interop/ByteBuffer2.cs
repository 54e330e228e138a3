/*
 * Holds a byte sequence in a Mat-derived object and converts it to and from byte arrays or lists
 * by passing this object and the data to SharedInstances delegates. Bytes enter through the
 * constructors, WriteBytes, WriteRange or AssignFrom, and come back out through ReadBytes or
 * ToList. Writers first pass a row count to plz and then copy the bytes, so the storage is sized
 * before data lands in it. WriteBytes and AssignFrom ignore null or empty input, while WriteRange
 * throws on bad arguments.
 */
using System;
using System.Collections.Generic;

namespace Interop
{
	public partial class ByteBuffer2 : Mat
	{
		public ByteBuffer2()
		{
		}

		/// <summary>
		/// Wraps an existing native address through the protected constructor, which hands the
		/// pointer to the Mat base.
		/// </summary>
		public static ByteBuffer2 FromHandle(IntPtr a)
		{
			return new ByteBuffer2(a);
		}

		protected ByteBuffer2(IntPtr addr) : base(addr)
		{
		}

		public ByteBuffer2(params byte[] a)
		{
			SharedInstances.svl.Invoke(this, a);
		}

		/// <summary>
		/// Passes the offset and length together with the bytes to wjq, unlike the array-only
		/// constructor, which goes through svl.
		/// </summary>
		public ByteBuffer2(int offset, int length, params byte[] a)
		{
			SharedInstances.wjq.Invoke(this, offset, length, a);
		}

		/// <summary>
		/// Does nothing unless a exceeds -770875376 + IntSetting001. Otherwise a goes to stw as the
		/// row count, with the column count and type both derived from the IntSetting018 by
		/// IntSetting019 product.
		/// </summary>
		public void SetLength(int a)
		{
			if (a > -770875376 + ResourceConstants.IntSetting001)
			{
				int columns = SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
				int type = SharedInstances.usw.Invoke(-770875376 + ResourceConstants.IntSetting001, SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019));
				SharedInstances.stw.Invoke(this, a, columns, type);
			}
		}

		public void WriteBytes(params byte[] a)
		{
			if (a == null)
			{
			}
			else
			{
				if (a.Length != 0)
				{
					int num = a.Length;
					// The row count is the byte count divided by that product, and integer
					// division drops any remainder.
					SharedInstances.plz.Invoke(this, SharedInstances.IntDivide.Invoke(num, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019));
					SharedInstances.tde.Invoke(this, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), -770875376 + ResourceConstants.IntSetting001, a);
				}
			}
		}

		public void WriteRange(int a, int b, params byte[] c)
		{
			// The checks run in this order, so a bad offset is reported before a null array, and a
			// bad length is reported before an empty array returns quietly.
			if (a < SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001))
			{
				throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 1696, 10, 196, 537432905));
			}
			if (c == null)
			{
				throw new MatException();
			}
			// The message ends with the rejected length, and the offset plus the length must stay
			// within c.
			if (b < -770875376 + ResourceConstants.IntSetting001 || b + a > c.Length)
			{
				throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 1706, 28, 69, -1731603316) + b.ToString());
			}
			if (c.Length == 0)
			{
				return;
			}
			int num = b / SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
			SharedInstances.plz.Invoke(this, num);
			SharedInstances.teq.Invoke(this, -770875376 + ResourceConstants.IntSetting001, -770875376 + ResourceConstants.IntSetting001, c, a, b);
		}

		public byte[] ReadBytes()
		{
			int count = SharedInstances.vtu.Invoke(this, SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019), -770875376 + ResourceConstants.IntSetting001);
			// A count below the base value makes the read throw, with this object's ToString text
			// appended to the message.
			if (count < -770875376 + ResourceConstants.IntSetting001)
			{
				throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 1734, 40, 13, -1467053422) + ToString());
			}
			byte[] array = new byte[count];
			if (count == 0)
			{
				return array;
			}
			SharedInstances.vba.Invoke(this, -770875376 + ResourceConstants.IntSetting001, -770875376 + ResourceConstants.IntSetting001, array);
			return array;
		}

		public void AssignFrom(List<byte> a)
		{
			// A null or empty list leaves the current contents untouched rather than clearing
			// them.
			if ((object)a == null || a.Count == 0)
			{
				return;
			}
			byte[] array = a.ToArray();
			SharedInstances.svl.Invoke(this, array);
		}

		public List<byte> ToList()
		{
			// Copies pqt's result into a new list, so later edits to the list do not reach this
			// object.
			return new List<byte>((IEnumerable<byte>)SharedInstances.pqt.Invoke(this));
		}
	}
}
