using System;
using PrivaNor.OpenCVForUnity.CoreModule;

/// <summary>
/// Proxy members used only in src/PrivaNor/OpenCVForUnity/CoreModule.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Action<Point, double[]> tdg = (p, vals) => p.SetFromArray(vals);
    internal static readonly Func<Point, Point, bool> trk = Point.Equal;
    internal static readonly Func<Rect, Point, bool> pob = (r, p) => r.ContainsPoint(p);
    internal static readonly Func<double, double> vjm = Math.Abs;
    /// <summary>
    /// Casting to ulong makes the shift logical, so zeros fill from the left: -1 shifted by 60
    /// gives 15, not -1. Only the low six bits of n count, so 64 acts as 0.
    /// </summary>
    internal static readonly Func<long, int, long> pur = (bits, n) => (long)((ulong)bits >> n);
}
