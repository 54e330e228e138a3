namespace Interop
{
    /// <summary>
    /// Core functions under the names their callers use; each forwards to NativeBridge.
    /// </summary>
    public static class Core
    {
        public static void flip(Mat src, Mat dst, int flipCode) => NativeBridge.Flip(src, dst, flipCode);
    }
}
