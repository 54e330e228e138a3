/*
 * Holds one match between a query item and a train item, with an image index and a float distance.
 * Matches are ranked by distance alone: a smaller distance counts as better in IsBetterThan and in
 * the < and > operators.
 */
namespace Interop
{
	public class FeatureMatch
	{
		public int QueryIndex;

		public int TrainIndex;

		public int ImageIndex;

		public float Distance;

		public FeatureMatch(int _queryIdx, int _trainIdx, float _distance)
		{
			this.QueryIndex = _queryIdx;
			this.TrainIndex = _trainIdx;
			// This constructor takes no image index and sets ImageIndex from a value read out of
			// stored resource data.
			this.ImageIndex = SharedInstances.DecodeInt32.Invoke(ResourceData.SixthBlob, 536, 62, -665858214);
			this.Distance = _distance;
		}

		public FeatureMatch(int _queryIdx, int _trainIdx, int _imgIdx, float _distance)
		{
			this.QueryIndex = _queryIdx;
			this.TrainIndex = _trainIdx;
			this.ImageIndex = _imgIdx;
			this.Distance = _distance;
		}

		/// <summary>
		/// This is true only for a strictly smaller distance. Two matches with equal distances are
		/// not better than each other, and a NaN distance on either side also gives false.
		/// </summary>
		public bool IsBetterThan(FeatureMatch a)
		{
			return this.Distance < a.Distance;
		}

		public override string ToString()
		{
			// Stored text pieces and the four field values are written into slots of this array,
			// and string.Concat joins them in index order. Distance.ToString() formats with the
			// current culture.
			string[] parts = new string[1958275249 ^ ResourceConstants.IntSetting039];
			parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 540, 17, 141, 1127586116);
			parts[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] = this.QueryIndex.ToString();
			parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 557, 11, 49, -1793032342);
			parts[-78201649 + ResourceConstants.IntSetting024] = this.TrainIndex.ToString();
			parts[ResourceConstants.IntSetting022] = SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 568, 9, 236, -1547362793);
			parts[SharedInstances.DecodeInt32.Invoke(ResourceData.SixthBlob, 580, 72, 610544984)] = this.ImageIndex.ToString();
			parts[1332775963 * ResourceConstants.IntSetting054] = SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 584, 11, 188, 1999000112);
			parts[ResourceConstants.IntSetting030 * ResourceConstants.IntSetting031] = this.Distance.ToString();
			int closingIndex = SharedInstances.DecodeInt32.Invoke(ResourceData.SixthBlob, 596, 13, -1865811901);
			parts[closingIndex] = SharedInstances.DecodeString.Invoke(ResourceData.SixthBlob, 600, 1, 76, 1569749097);
			return string.Concat(parts);
		}

		/// <summary>
		/// The operators compare only Distance, like IsBetterThan, so neither a &lt; b nor a &gt; b
		/// holds for equal distances.
		/// </summary>
		public static bool operator <(FeatureMatch a, FeatureMatch b)
		{
			return a.Distance < b.Distance;
		}

		public static bool operator >(FeatureMatch a, FeatureMatch b)
		{
			return a.Distance > b.Distance;
		}
	}
}
