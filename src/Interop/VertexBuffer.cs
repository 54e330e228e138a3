/*
 * Holds FeatureMatch records in a Mat-derived object as fixed groups of IntSetting022 floats, one
 * group per match. PackVertices flattens each match's query, train and image indices and its
 * distance into its group. UnpackVertices reads the groups back and casts the three indices to
 * int. The constructor and SetVertices hand whole arrays to rig, and ToList reads through vpz.
 */
using System;
using System.Collections.Generic;

namespace Interop
{
	public partial class VertexBuffer : Mat
	{
		public VertexBuffer()
		{
		}

		public static VertexBuffer FromHandle(IntPtr a)
		{
			return new VertexBuffer(a);
		}

		protected VertexBuffer(IntPtr addr) : base(addr)
		{
		}

		/// <summary>
		/// A new header over all rows of m; the data is shared, not copied.
		/// </summary>
		public VertexBuffer(Mat m) : base(m, new PrivaNor.OpenCVForUnity.CoreModule.Range(0, m.rows()))
		{
		}

		public VertexBuffer(params FeatureMatch[] ap)
		{
			SharedInstances.rig.Invoke(this, ap);
		}

		/// <summary>
		/// Lengths at or below the base value are ignored. Otherwise the type pairs the vvt depth
		/// with IntSetting022.
		/// </summary>
		public void SetLength(int a)
		{
			if (a <= SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001))
			{
				return;
			}
			int columns = ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019;
			int depth = SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 1824, 72, 610544984);
			int type = SharedInstances.usw.Invoke(depth, ResourceConstants.IntSetting022);
			SharedInstances.stw.Invoke(this, a, columns, type);
		}

		public void PackVertices(params FeatureMatch[] a)
		{
			if (a == null)
			{
				return;
			}
			if (a.Length == 0)
			{
				return;
			}
			// rxu receives the match count before the flat array is written, so the storage is
			// sized first.
			int num = a.Length;
			SharedInstances.rxu.Invoke(this, num);
			// Each match owns IntSetting022 consecutive slots, starting at IntSetting022 times its
			// index.
			float[] array = new float[SharedInstances.IntMultiply.Invoke(num, ResourceConstants.IntSetting022)];
			// The loop starts at the base value and steps by the IntSetting018 by IntSetting019
			// product.
			for (int num2 = -770875376 + ResourceConstants.IntSetting001; num2 < num; num2 += ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)
			{
				FeatureMatch match = a[num2];
				// Each field is written at a fixed offset within its group. UnpackVertices reads
				// the same offsets in the same order, so changing one side requires changing the
				// other.
				array[ResourceConstants.IntSetting022 * num2] = match.QueryIndex;
				array[SharedInstances.IntAdd.Invoke(SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting022, num2), SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019))] = match.TrainIndex;
				array[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting022, num2) + SharedInstances.IntXor.Invoke(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)] = match.ImageIndex;
				array[ResourceConstants.IntSetting022 * num2 + (-78201649 + ResourceConstants.IntSetting024)] = match.Distance;
			}
			SharedInstances.wcu.Invoke(this, -770875376 + ResourceConstants.IntSetting001, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), array);
		}

		public FeatureMatch[] UnpackVertices()
		{
			// qkx supplies the match count, and zero gives an empty array without reading the
			// storage.
			int num = (int)SharedInstances.qkx.Invoke(this);
			FeatureMatch[] array = new FeatureMatch[num];
			if (num == 0)
			{
				return array;
			}
			// The buffer holds IntSetting022 floats per match, matching the layout that
			// PackVertices writes.
			float[] array2 = new float[num * ResourceConstants.IntSetting022];
			SharedInstances.uva.Invoke(this, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), array2);
			for (int i = -770875376 + ResourceConstants.IntSetting001; i < num; i += ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)
			{
				// The first three slots are cast back to int indices, which truncates any
				// fractional part. The fourth slot is kept as the float distance.
				array[i] = new FeatureMatch((int)array2[ResourceConstants.IntSetting022 * i], (int)array2[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting022, i) + ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019], (int)array2[ResourceConstants.IntSetting022 * i + (ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)], array2[SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting022, i) + (-78201649 + ResourceConstants.IntSetting024)]);
			}
			return array;
		}

		public void SetVertices(List<FeatureMatch> a)
		{
			// There is no null or empty check here: a null list throws from ToArray, and an empty
			// list still reaches rig.
			FeatureMatch[] array = a.ToArray();
			SharedInstances.rig.Invoke(this, array);
		}

		public List<FeatureMatch> ToList()
		{
			// Copies vpz's result into a new list.
			return new List<FeatureMatch>((IEnumerable<FeatureMatch>)SharedInstances.vpz.Invoke(this));
		}
	}
}
