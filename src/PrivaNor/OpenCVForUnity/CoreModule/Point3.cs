using System;

namespace PrivaNor.OpenCVForUnity.CoreModule
{
    /// <summary>
    /// Point3
    /// </summary>
    [System.Serializable]
    public class Point3 : IEquatable<Point3>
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
        /// z
        /// </summary>
        public double z;

        /// <summary>
        /// Returns a new instance of the <see cref="Point3"/> class.
        /// </summary>
        /// <param name="x">X.</param>
        /// <param name="y">Y.</param>
        /// <param name="z">Z.</param>
        public Point3(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Returns a new instance of the <see cref="Point3"/> class from {x, y, z}; missing
        /// entries are 0.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public Point3(double[] vals)
        {
            if (vals != null)
            {
                x = vals.Length > 0 ? vals[0] : 0;
                y = vals.Length > 1 ? vals[1] : 0;
                z = vals.Length > 2 ? vals[2] : 0;
            }
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public Point3 Clone()
        {
            return new Point3(x, y, z);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int hashcode = 1;
            long temp = BitConverter.DoubleToInt64Bits(x);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(y);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(z);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            return hashcode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Point3"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Point3);
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">Point3.</param>
        public bool Equals(Point3 a)
        {
            if (ReferenceEquals(this, a))
                return true;
            if (a == null)
                return false;
            return x == a.x && y == a.y && z == a.z;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Point3"/>.
        /// </summary>
        public override string ToString()
        {
            return "{" + x + ", " + y + ", " + z + "}";
        }
    }
}
