using System;

namespace PrivaNor.OpenCVForUnity.CoreModule
{
    /// <summary>
    /// Rect2d
    /// </summary>
    [System.Serializable]
    public class Rect2d : IEquatable<Rect2d>
    {
        /// <summary>
        /// x
        /// </summary>
        public double x;
        /// <summary>
        /// y
        /// </summary>
        public double y;
        /// <summary>
        /// width
        /// </summary>
        public double width;
        /// <summary>
        /// height
        /// </summary>
        public double height;

        /// <summary>
        /// Returns a new instance of the <see cref="Rect2d"/> class.
        /// </summary>
        /// <param name="x">X.</param>
        /// <param name="y">Y.</param>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        public Rect2d(double x, double y, double width, double height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public Rect2d Clone()
        {
            return new Rect2d(x, y, width, height);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int hashcode = 1;
            long temp = BitConverter.DoubleToInt64Bits(height);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(width);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(x);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(y);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            return hashcode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Rect2d"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Rect2d);
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        public bool Equals(Rect2d a)
        {
            if (ReferenceEquals(this, a))
                return true;
            if (a == null)
                return false;
            return x == a.x && y == a.y && width == a.width && height == a.height;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Rect2d"/>.
        /// </summary>
        public override string ToString()
        {
            return "{" + x + ", " + y + ", " + width + "x" + height + "}";
        }
    }
}
