using System;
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

    // A rows x cols image of the given depth with f(x, y, channel) in each pixel, built in float.
    public static Mat Image(int rows, int cols, int depth, int channels, Func<int, int, int, float> f)
    {
        var data = new float[rows * cols * channels];
        for (int y = 0; y < rows; y++)
            for (int x = 0; x < cols; x++)
                for (int c = 0; c < channels; c++) data[(y * cols + x) * channels + c] = f(x, y, c);
        var m = new Mat(rows, cols, MatType.CV_32FC(channels));
        m.put(0, 0, data);
        var u = new Mat();
        m.ConvertTo(u, MatType.makeType(depth, channels), 1, 0);
        return u;
    }
}
