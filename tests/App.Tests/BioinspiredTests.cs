using System;
using System.IO;
using System.Linq;
using Bioinspired;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;

public class BioinspiredTests
{
    // A 64 x 64 image of the given type with values at(x, y).
    static Mat Image(Func<int, int, double> at, int type)
    {
        Mat f = new Mat(64, 64, MatType.CV_32FC1), m = new Mat();
        f.put(0, 0, Enumerable.Range(0, 4096).Select(i => (float)at(i % 64, i / 64)).ToArray());
        f.ConvertTo(m, type, 1, 0);
        return m;
    }

    // BI2: transient-area segmentation. (BI1, retina tone mapping, is not run: Debian's
    // RetinaFastToneMapping::create writes past a heap block.)
    [Fact]
    public void MovingSquareIsSegmentedAsTransient()
    {
        TransientAreasSegmentation seg = TransientAreasSegmentation.FromSize(new Size(64, 64));
        Assert.Equal(64, seg.ReadSize().height);
        // A 12 x 12 square moving right 2 px a frame on black; it ends at x 46..58, y 20..32.
        for (int t = 0; t < 20; t++)
            seg.RunFrame(Image((x, y) => x >= 8 + 2 * t && x < 20 + 2 * t && y >= 20 && y < 32 ? 150 : 0, MatType.CV_32FC1));
        Mat mask = new Mat();
        seg.RunFrameInto(mask);
        float[] m = Floats(mask);
        Assert.True(m[26 * 64 + 52] > 0);
        Assert.Equal(0, Enumerable.Range(0, 4096).Where(i => i % 64 < 30 || i / 64 > 48).Sum(i => m[i]));
    }
}
