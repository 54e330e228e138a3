namespace App.Drawing {
/**
 * <summary>
 * Class for general functions.
 * </summary>
 */
public partial class NativeCalls {
/// <summary>
/// Passes each Mat to the native filter by its native handle, so both Mats must stay alive and
/// undisposed until this call returns. The three doubles and the flags go through unchanged and in
/// the order the native entry expects.
/// </summary>
public static void HoughLinesWithAccumulator(Interop.Mat src, Interop.Mat dst, double param1, double param2, int flags, double param3) {
if (src != null) SharedInstances.ThrowIfDisposed(src);
if (dst != null) SharedInstances.ThrowIfDisposed(dst);
SharedInstances.sbf(
src.css,
dst.css,
param1, param2, flags, param3);
}

/// <summary>
/// Same calling pattern as the 6-argument HoughLinesWithAccumulator with one double fewer. The argument order must match the
/// native entry, because nothing here checks names or types of the numeric parameters.
/// </summary>
public static void HoughLinesWithAccumulator(Interop.Mat src, Interop.Mat dst, double param1, double param2, int flags) {
if (src != null) SharedInstances.ThrowIfDisposed(src);
if (dst != null) SharedInstances.ThrowIfDisposed(dst);
SharedInstances.pkw(
src.css,
dst.css,
param1, param2, flags);
}

public static PrivaNor.OpenCVForUnity.CoreModule.Size BuildSize(string name, int mode, double rate, int flags, int[] sizes) {
// A null sizes array is let through. A non-null one must hold exactly one entry (the baseline), so
// an array of length 2 throws before any native work starts.
if (sizes != null && sizes.Length != 1) throw new Interop.MatException(SharedInstances.uzw(ResourceData.FifthBlob, 1640, 38, 163, -1716682201));

// The native side writes the two result values into this buffer, which then becomes the returned
// Size. For example, a result of {640, 480} gives a Size 640 wide and 480 high.
double[] result = new double[2];
SharedInstances.qsv(name, mode, rate, flags, sizes, result);
return new PrivaNor.OpenCVForUnity.CoreModule.Size(result);
}

}
}
