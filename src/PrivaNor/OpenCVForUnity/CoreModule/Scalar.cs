using System;

namespace PrivaNor.OpenCVForUnity.CoreModule
{
    /// <summary>
    /// Scalar
    /// </summary>
    [System.Serializable]
    public class Scalar : IEquatable<Scalar>
    {
        /// <summary>
        /// The four components.
        /// </summary>
        public double[] val;

        /// <summary>
        /// Returns a new instance of the <see cref="Scalar"/> class from up to four values;
        /// missing entries are 0.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public Scalar(double[] vals)
        {
            val = new double[4];
            if (vals != null)
            {
                Array.Copy(vals, val, Math.Min(vals.Length, 4));
            }
        }

        /// <summary>
        /// Returns a new <see cref="Scalar"/> with all four components set to v.
        /// </summary>
        /// <param name="v">V.</param>
        public static Scalar all(double v)
        {
            return new Scalar(new double[] { v, v, v, v });
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public Scalar Clone()
        {
            return new Scalar(val);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int hashcode = 1;
            foreach (double v in val)
            {
                long temp = BitConverter.DoubleToInt64Bits(v);
                hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            }
            return hashcode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Scalar"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Scalar);
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">Scalar.</param>
        public bool Equals(Scalar a)
        {
            if (ReferenceEquals(this, a))
                return true;
            if (a == null)
                return false;
            return val[0] == a.val[0] && val[1] == a.val[1] && val[2] == a.val[2] && val[3] == a.val[3];
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Scalar"/>.
        /// </summary>
        public override string ToString()
        {
            return "[" + val[0] + ", " + val[1] + ", " + val[2] + ", " + val[3] + "]";
        }
    }
}
