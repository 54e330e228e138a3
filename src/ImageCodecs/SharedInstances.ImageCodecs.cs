using System;

/// <summary>
/// Proxy members used only in src/ImageCodecs.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// The _10 to _13 suffixes mark separate native overloads, and only the delegate type tells
    /// them apart. For example, imreadmulti_12 takes three extra ints where imreadmulti_11 takes
    /// none.
    /// </summary>
    internal static readonly Func<string, IntPtr, bool> piu = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imreadmulti_11;
    internal static readonly Func<string, IntPtr, IntPtr, bool> qar = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imencode_11;
    internal static readonly Func<string, IntPtr, int, bool> qsz = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imreadmulti_10;
    internal static readonly Func<string, IntPtr, IntPtr, bool> qzm = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imwritemulti_10;
    internal static readonly Func<string, IntPtr, bool> rci = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imwritemulti_11;
    internal static readonly Func<string, bool> riw = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_haveImageWriter_10;
    internal static readonly Func<string, IntPtr, int, int, int, bool> rkw = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imreadmulti_12;
    internal static readonly Func<string, IntPtr> snu = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imread_11;
    internal static readonly Func<string, int, IntPtr> sps = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imread_10;
    internal static readonly Func<string, IntPtr, IntPtr, IntPtr, bool> ttl = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imencode_10;
    internal static readonly Func<string, IntPtr, IntPtr, bool> ujc = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imwrite_10;
    /// <summary>
    /// This is the only entry here whose first argument is a handle rather than a string.
    /// </summary>
    internal static readonly Func<IntPtr, int, IntPtr> utm = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imdecode_10;
    internal static readonly Func<string, IntPtr, bool> uwc = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imwrite_11;
    /// <summary>
    /// Both imcount overloads return long, not int.
    /// </summary>
    internal static readonly Func<string, long> vnw = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imcount_11;
    internal static readonly Func<string, IntPtr, int, int, bool> wdi = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imreadmulti_13;
    internal static readonly Func<string, bool> wew = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_haveImageReader_10;
    internal static readonly Func<string, int, long> wja = ImageCodecs.Imgcodecs.imgcodecs_Imgcodecs_imcount_10;
}
