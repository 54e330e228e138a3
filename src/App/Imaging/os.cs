/*
 * Binds native pose-solver entry points, a matrix handle reader, a matrix release call and a
 * string reader to static delegate fields, so callers invoke them through these fields rather than
 * the target methods. Each field is static readonly: it is set once when the class is first used
 * and cannot be reassigned. Most fields take the target method group directly, while the lambdas
 * either adapt an argument type or wrap an instance call.
 */
using System;
using System.Collections.Generic;
using ConstReader = BlobReader.ConstDecoder<BlobReader.DefaultKey>;
using Calib3d = App.Imaging.NativeCalls;

/// <summary>
/// Proxy members used by App/Imaging/NativeCalls.PnpRefine.cs (pose solvers) and Interop/KeyPoint.cs.
/// </summary>
internal static class os
{
    /// <summary>
    /// Bound directly to Calib3dSolvePnPRansac18: seven handles go in and its bool result comes
    /// back unchanged.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool> ukw = Calib3d.Calib3dSolvePnPRansac18;
    /// <summary>
    /// Six handles and an int go in, and the int result of Calib3dSolveP3P10 is returned as is.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int> uey = Calib3d.Calib3dSolveP3P10;
    /// <summary>
    /// This refine field and the four after it are Actions, so callers get no return value from
    /// them; they differ only in how many trailing int and double arguments they forward.
    /// </summary>
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, double> swx = Calib3d.Calib3dSolvePnPRefineLM10;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> ukt = Calib3d.Calib3dSolvePnPRefineLM11;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, double, double> uqa = Calib3d.Calib3dSolvePnPRefineVVS10;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, double> qmr = Calib3d.Calib3dSolvePnPRefineVVS11;
    internal static readonly Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> qaf = Calib3d.Calib3dSolvePnPRefineVVS12;
    /// <summary>
    /// Takes the flag as a byte and hands p6 != 0 to Calib3dSolvePnPGeneric10, so 0 becomes false
    /// and any other value, such as 1 or 255, becomes true; the next four fields do the same with
    /// fewer trailing arguments.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, byte, int, IntPtr, IntPtr, IntPtr, int> vck = (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10) => Calib3d.Calib3dSolvePnPGeneric10(p0, p1, p2, p3, p4, p5, p6 != 0, p7, p8, p9, p10);
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, byte, int, IntPtr, IntPtr, int> pwd = (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9) => Calib3d.Calib3dSolvePnPGeneric11(p0, p1, p2, p3, p4, p5, p6 != 0, p7, p8, p9);
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, byte, int, IntPtr, int> vea = (p0, p1, p2, p3, p4, p5, p6, p7, p8) => Calib3d.Calib3dSolvePnPGeneric12(p0, p1, p2, p3, p4, p5, p6 != 0, p7, p8);
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, byte, int, int> vrl = (p0, p1, p2, p3, p4, p5, p6, p7) => Calib3d.Calib3dSolvePnPGeneric13(p0, p1, p2, p3, p4, p5, p6 != 0, p7);
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, byte, int> pmy = (p0, p1, p2, p3, p4, p5, p6) => Calib3d.Calib3dSolvePnPGeneric14(p0, p1, p2, p3, p4, p5, p6 != 0);
    /// <summary>
    /// This one has no flag argument, so the method group is bound directly with no lambda.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int> prk = Calib3d.Calib3dSolvePnPGeneric15;

    /// <summary>
    /// Passes a Mat and a list of Mats straight to MatConverter.ReadMatHandles.
    /// </summary>
    internal static readonly Action<Interop.Mat, List<Interop.Mat>> sti = MatConversion.MatConverter.ReadMatHandles;
    /// <summary>
    /// Calls release on the given Mat; a null argument fails inside the lambda with a
    /// NullReferenceException.
    /// </summary>
    internal static readonly Action<Interop.Mat> vsj = m => m.release();

    // Reader of hidden values: bound to the obfuscator runtime's decoder.
    internal static readonly Func<byte[], int, int, int, int, string> uzw = ConstReader.ReadString;
}
