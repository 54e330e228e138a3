using Interop;

static class TestMats
{
    // The values of any Mat, as floats in row, column, channel order.
    public static float[] Floats(Mat m)
    {
        var f = new Mat();
        m.ConvertTo(f, MatType.CV_32F, 1, 0);
        var v = new float[f.total() * f.Channels()];
        if (v.Length > 0) f.get(0, 0, v);
        return v;
    }
}
