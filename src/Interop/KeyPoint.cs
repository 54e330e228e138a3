/*
 * Holds one image feature point: a Point location plus size, angle, response, octave and class id.
 * The constructor sets every field at once, and ToString turns them back into a single string.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
namespace Interop {
	public class KeyPoint {
		public Point Location;

		public float Size;

		public float Angle;

		public float Response;

		public int Octave;

		public int ClassId;
		public KeyPoint(float x, float y, float _size, float _angle, float _response, int _octave, int _class_id) {
			// A new Point is built from x and y here, so each KeyPoint gets its own Location
			// object.
			Location = new Point(x, y);
			Size = _size;
			Angle = _angle;
			Response = _response;
			Octave = _octave;
			ClassId = _class_id;
		}
		public override string ToString() {
			// Alternates the pieces returned by os.uzw.Invoke with each field's value. A null
			// Location adds a null entry, which string.Concat treats as empty.
			return string.Concat(new string[] {
				os.uzw.Invoke(ResourceData.SixthBlob, 656, 13, 138, -50582435),
				(Location == null) ? null : Location.ToString(),
				os.uzw.Invoke(ResourceData.SixthBlob, 669, 7, 26, -736112194),
				Size.ToString(),
				os.uzw.Invoke(ResourceData.SixthBlob, 676, 8, 215, -924272212),
				Angle.ToString(),
				os.uzw.Invoke(ResourceData.SixthBlob, 688, 11, 31, 1756330080),
				Response.ToString(),
				os.uzw.Invoke(ResourceData.SixthBlob, 704, 9, 156, 582191535),
				Octave.ToString(),
				os.uzw.Invoke(ResourceData.SixthBlob, 713, 11, 175, -1657810839),
				ClassId.ToString(),
				os.uzw.Invoke(ResourceData.SixthBlob, 724, 1, 76, 1569749097)
			});
		}
	}
}
