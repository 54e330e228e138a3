using System;

namespace PrivaNor.OpenCVForUnity.CoreModule
{
    /// <summary>
    /// Size
    /// </summary>
    [System.Serializable]
    public class Size : IEquatable<Size>
    {
        /// <summary>
        /// width
        /// </summary>
        public double width;
        /// <summary>
        /// height
        /// </summary>
        public double height;

        /// <summary>
        /// Returns a new instance of the <see cref="Size"/> class.
        /// </summary>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        public Size(double width, double height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Returns a new instance of the <see cref="Size"/> class.
        /// </summary>
        public Size()
            : this(0, 0)
        {
        }

        /// <summary>
        /// Returns a new instance of the <see cref="Size"/> class from {width, height}; missing
        /// entries are 0.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public Size(double[] vals)
        {
            if (vals != null)
            {
                width = vals.Length > 0 ? vals[0] : 0;
                height = vals.Length > 1 ? vals[1] : 0;
            }
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public Size Clone()
        {
            return new Size(width, height);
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
            return hashcode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Size"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Size);
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">Size.</param>
        public bool Equals(Size a)
        {
            if (ReferenceEquals(this, a))
                return true;
            if (a == null)
                return false;
            return width == a.width && height == a.height;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Size"/>.
        /// </summary>
        public override string ToString()
        {
            return width + "x" + height;
        }
    }
}
