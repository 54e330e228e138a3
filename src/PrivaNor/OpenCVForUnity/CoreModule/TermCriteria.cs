using System;

namespace PrivaNor.OpenCVForUnity.CoreModule
{
    /// <summary>
    /// TermCriteria
    /// </summary>
    [System.Serializable]
    public class TermCriteria : IEquatable<TermCriteria>
    {
        /// <summary>
        /// The kind of criteria (COUNT, EPS or both).
        /// </summary>
        public int type;
        /// <summary>
        /// The maximum number of iterations.
        /// </summary>
        public int maxCount;
        /// <summary>
        /// The desired accuracy.
        /// </summary>
        public double epsilon;

        /// <summary>
        /// Returns a new instance of the <see cref="TermCriteria"/> class.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="maxCount">Max count.</param>
        /// <param name="epsilon">Epsilon.</param>
        public TermCriteria(int type, int maxCount, double epsilon)
        {
            this.type = type;
            this.maxCount = maxCount;
            this.epsilon = epsilon;
        }

        /// <summary>
        /// Returns a new instance of the <see cref="TermCriteria"/> class from {type, maxCount,
        /// epsilon}; missing entries are 0.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public TermCriteria(double[] vals)
        {
            if (vals != null)
            {
                type = vals.Length > 0 ? (int)vals[0] : 0;
                maxCount = vals.Length > 1 ? (int)vals[1] : 0;
                epsilon = vals.Length > 2 ? vals[2] : 0;
            }
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public TermCriteria Clone()
        {
            return new TermCriteria(type, maxCount, epsilon);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int hashcode = 1;
            long temp = BitConverter.DoubleToInt64Bits(type);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(maxCount);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(epsilon);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            return hashcode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="TermCriteria"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as TermCriteria);
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">TermCriteria.</param>
        public bool Equals(TermCriteria a)
        {
            if (ReferenceEquals(this, a))
                return true;
            if (a == null)
                return false;
            return type == a.type && maxCount == a.maxCount && epsilon == a.epsilon;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="TermCriteria"/>.
        /// </summary>
        public override string ToString()
        {
            return "{ type: " + type + ", maxCount: " + maxCount + ", epsilon: " + epsilon + "}";
        }
    }
}
