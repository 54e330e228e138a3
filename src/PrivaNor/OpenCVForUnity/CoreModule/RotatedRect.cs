using System;

namespace PrivaNor.OpenCVForUnity.CoreModule
{
    /// <summary>
    /// RotatedRect
    /// </summary>
    [System.Serializable]
    public class RotatedRect : IEquatable<RotatedRect>
    {
        /// <summary>
        /// center
        /// </summary>
        public Point center;
        /// <summary>
        /// size
        /// </summary>
        public Size size;
        /// <summary>
        /// angle
        /// </summary>
        public double angle;

        /// <summary>
        /// Returns a new instance of the <see cref="RotatedRect"/> class.
        /// </summary>
        /// <param name="c">Center.</param>
        /// <param name="s">Size.</param>
        /// <param name="a">Angle.</param>
        public RotatedRect(Point c, Size s, double a)
        {
            center = c.Clone();
            size = s.Clone();
            angle = a;
        }

        /// <summary>
        /// Returns a new instance of the <see cref="RotatedRect"/> class from {center x,
        /// center y, width, height, angle}; missing entries are 0.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public RotatedRect(double[] vals)
        {
            double[] v = new double[5];
            if (vals != null)
            {
                Array.Copy(vals, v, Math.Min(vals.Length, 5));
            }
            center = new Point(v[0], v[1]);
            size = new Size(v[2], v[3]);
            angle = v[4];
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public RotatedRect Clone()
        {
            return new RotatedRect(center, size, angle);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int hashcode = 1;
            long temp = BitConverter.DoubleToInt64Bits(center.x);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(center.y);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(size.width);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(size.height);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(angle);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            return hashcode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="RotatedRect"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as RotatedRect);
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">RotatedRect.</param>
        public bool Equals(RotatedRect a)
        {
            if (ReferenceEquals(this, a))
                return true;
            if (a == null)
                return false;
            return center.x == a.center.x && center.y == a.center.y
                && size.width == a.size.width && size.height == a.size.height && angle == a.angle;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="RotatedRect"/>.
        /// </summary>
        public override string ToString()
        {
            return "{ " + center + " " + size + " * " + angle + " }";
        }
    }
}
