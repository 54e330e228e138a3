using System;

namespace PrivaNor.OpenCVForUnity.ImgprocModule
{
    /// <summary>
    /// Moments: the spatial moments, and the central and normalised central moments computed from
    /// them.
    /// </summary>
    [System.Serializable]
    public class Moments
    {
        /// <summary>
        /// spatial moments
        /// </summary>
        public double m00, m10, m01, m20, m11, m02, m30, m21, m12, m03;
        /// <summary>
        /// central moments
        /// </summary>
        public double mu20, mu11, mu02, mu30, mu21, mu12, mu03;
        /// <summary>
        /// central normalized moments
        /// </summary>
        public double nu20, nu11, nu02, nu30, nu21, nu12, nu03;

        /// <summary>
        /// Returns a new instance of the <see cref="Moments"/> class from the ten spatial moments
        /// {m00, m10, m01, m20, m11, m02, m30, m21, m12, m03}; missing entries are 0.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public Moments(double[] vals)
        {
            double[] v = new double[10];
            if (vals != null)
            {
                Array.Copy(vals, v, Math.Min(vals.Length, 10));
            }
            m00 = v[0]; m10 = v[1]; m01 = v[2]; m20 = v[3]; m11 = v[4];
            m02 = v[5]; m30 = v[6]; m21 = v[7]; m12 = v[8]; m03 = v[9];

            // As cv::Moments(m00, ..., m03): central moments about the centroid, all 0 when m00 is 0.
            double cx = 0, cy = 0, inv_m00 = 0;
            if (Math.Abs(m00) > 2.220446049250313E-16) // DBL_EPSILON
            {
                inv_m00 = 1.0 / m00;
                cx = m10 * inv_m00;
                cy = m01 * inv_m00;
            }

            mu20 = m20 - m10 * cx;
            mu11 = m11 - m10 * cy;
            mu02 = m02 - m01 * cy;

            mu30 = m30 - cx * (3 * mu20 + cx * m10);
            mu21 = m21 - cx * (2 * mu11 + cx * m01) - cy * mu20;
            mu12 = m12 - cy * (2 * mu11 + cy * m10) - cx * mu02;
            mu03 = m03 - cy * (3 * mu02 + cy * m01);

            double inv_sqrt_m00 = Math.Sqrt(Math.Abs(inv_m00));
            double s2 = inv_m00 * inv_m00, s3 = s2 * inv_sqrt_m00;

            nu20 = mu20 * s2; nu11 = mu11 * s2; nu02 = mu02 * s2;
            nu30 = mu30 * s3; nu21 = mu21 * s3; nu12 = mu12 * s3; nu03 = mu03 * s3;
        }
    }
}
