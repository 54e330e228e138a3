using System;
using System.Collections.Generic;
using System.Linq;
using App.WhiteBalance;
using Interop;
using Photo;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;

public class PhotoTests
{
    const int W = 64, H = 48;

    // A W x H image of the given depth with f(x, y, channel) in each pixel.
    static Mat Image(int depth, int channels, Func<int, int, int, float> f) => TestMats.Image(H, W, depth, channels, f);

    static float Square(int x, int y) => x >= 20 && x < 44 && y >= 12 && y < 36 ? 200 : 80;

    // P1: non-local means removes most of the noise on a square.
    [Fact]
    public void DenoisingRemovesNoise()
    {
        var rnd = new Random(1);
        Mat noisy = Image(MatType.CV_8U, 1, (x, y, c) => Square(x, y) + rnd.Next(-25, 26)), clean = new Mat();
        PhotoInterop.ProcessTwoMatsFloat(noisy, clean, 30);
        float[] before = Floats(noisy), after = Floats(clean);
        double errBefore = 0, errAfter = 0;
        for (int i = 0; i < W * H; i++)
        {
            float truth = Square(i % W, i / W);
            errBefore += Math.Abs(before[i] - truth);
            errAfter += Math.Abs(after[i] - truth);
        }
        Assert.True(errAfter < errBefore / 3, $"{errAfter} vs {errBefore}");
    }

    // P2: inpainting fills a scratch across a horizontal ramp from its sides.
    [Fact]
    public void InpaintingFillsScratch()
    {
        Func<int, int, int, float> scratch = (x, y, c) => x >= 30 && x < 33 ? 255 : 0;
        Mat image = Image(MatType.CV_8U, 1, (x, y, c) => scratch(x, y, c) > 0 ? 0 : 2 * x), mask = Image(MatType.CV_8U, 1, scratch), result = new Mat();
        PhotoInterop.ProcessThreeMatsDouble(image, mask, result, 3, 1);
        float[] r = Floats(result);
        for (int y = 5; y < H - 5; y += 10)
            for (int x = 30; x < 33; x++) Assert.InRange(r[y * W + x], 56, 68);
    }

    // P3: seamless cloning carries the source's bright spot into the destination, and only inside the mask.
    [Fact]
    public void SeamlessCloneCarriesDetail()
    {
        Mat src = Image(MatType.CV_8U, 3, (x, y, c) => x >= 28 && x < 36 && y >= 20 && y < 28 ? 250 : 50);
        Mat dst = Image(MatType.CV_8U, 3, (x, y, c) => 100);
        Mat mask = Image(MatType.CV_8U, 3, (x, y, c) => x >= 16 && x < 48 && y >= 8 && y < 40 ? 255 : 0), blend = new Mat();
        PhotoInterop.ProcessThreeMatsWithPoint(src, dst, mask, new Point(32, 24), blend, 1);
        float[] b = Floats(blend);
        Assert.True(b[(24 * W + 32) * 3] > 200);
        Assert.InRange(b[(12 * W + 20) * 3], 85, 115);
        Assert.Equal(100, b[(2 * W + 2) * 3]);
    }

    // P4: detail enhancement sharpens the square's edges and leaves flat areas; the pencil sketch of
    // flat areas is blank paper.
    [Fact]
    public void StylisationEnhancesEdges()
    {
        Mat src = Image(MatType.CV_8U, 3, (x, y, c) => Square(x, y)), enhanced = new Mat(), gray = new Mat(), color = new Mat();
        PhotoInterop.ProcessTwoMatsAlt3(src, enhanced);
        PhotoInterop.ProcessThreeMatsAlt3(src, gray, color);
        float[] e = Floats(enhanced);
        Assert.True(e[(24 * W + 20) * 3] > 215);
        Assert.True(e[(24 * W + 16) * 3] < 76);
        Assert.InRange(e[(4 * W + 4) * 3], 76, 84);
        Assert.True(Floats(gray)[4 * W + 8] >= 240);
    }

    // A scene whose radiance doubles every 16 columns, taken at four exposure times.
    static float Radiance(int x) => MathF.Pow(2, x / 16f);
    static readonly float[] Times = { 1, 4, 16, 64 };
    static List<Mat> Exposures() => Times.Select(t => Image(MatType.CV_8U, 3, (x, y, c) => Math.Min(255, 3 * Radiance(x) * t))).ToList();

    // P5: HDR: calibrate the camera response, merge the exposures (Debevec, Mertens) and align them (MTB).
    [Fact]
    public void HdrMergesExposures()
    {
        List<Mat> images = Exposures();
        var times = new Mat(4, 1, MatType.CV_32F);
        times.put(0, 0, Times);
        Mat response = new Mat(), hdr = new Mat(), fusion = new Mat();
        PhotoInterop.CreateDefaultDebevecCalibrate().Process(images, response, times);
        PhotoInterop.CreateMergeDebevec().Process(images, hdr, times, response);
        float[] h = Floats(hdr);
        double ratio = h[(24 * W + 48) * 3 + 1] / h[(24 * W + 16) * 3 + 1];
        Assert.InRange(ratio, 4 * 0.7, 4 * 1.3);

        PhotoInterop.CreateDefaultMertensMerge().ExecuteMerge(images, fusion);
        float[] f = Floats(fusion);
        Assert.True(f[(24 * W + 60) * 3] > f[(24 * W + 4) * 3]);

        var align = PhotoInterop.CreateDefaultAlignMtb();
        Mat shifted = new Mat();
        align.ShiftMat(images[1], shifted, new Point(3, 0));
        Assert.Equal(Floats(images[1])[(24 * W + 20) * 3], Floats(shifted)[(24 * W + 23) * 3]);
        // The shift comes back as a Point built from an array, which reads a hidden constant.
        Assert.Throws<TypeInitializationException>(() => align.CalculateShift(images[1], shifted));
    }

    // P6: every tone mapper brings the radiance into [0, 1] and keeps its order.
    [Fact]
    public void TonemapsCompressRadiance()
    {
        Mat hdr = Image(MatType.CV_32F, 3, (x, y, c) => (0.6f + 0.4f * c) * Radiance(x));
        var tonemaps = new Tonemap[] { PhotoInterop.CreateTonemap(2.2f), PhotoInterop.CreateDefaultDragoTonemap(), PhotoInterop.CreateDefaultReinhardTonemap(),
            PhotoInterop.CreateDefaultMantiukTonemap() };
        foreach (var tonemap in tonemaps)
        {
            var ldr = new Mat();
            tonemap.ProcessWith(hdr, ldr);
            float[] l = Floats(ldr);
            Assert.All(l, v => Assert.InRange(v, -0.001f, 1.001f));
            Assert.True(l[(24 * W + 8) * 3] < l[(24 * W + 56) * 3], tonemap.GetType().Name);
        }
        // Durand's tone mapper is patented and left out of Debian's OpenCV: the null result stops at
        // the null check, whose message is hidden.
        Assert.Throws<NotSupportedException>(() => XphotoNative.CreateTonemapDurand());
    }

    // P5, P6, P7: each level of a wrapper's Dispose releases the native object once, and a disposed
    // wrapper refuses further calls.
    [Fact]
    public void DisposedWrappersRefuseCalls()
    {
        var tonemap = PhotoInterop.CreateDefaultReinhardTonemap();
        var merge = PhotoInterop.CreateDefaultMertensMerge();
        foreach (Runtime2.NativeObject o in new Runtime2.NativeObject[] { tonemap, PhotoInterop.CreateDefaultDragoTonemap(), PhotoInterop.CreateDefaultAlignMtb(),
            PhotoInterop.CreateDefaultDebevecCalibrate(), PhotoInterop.CreateMergeDebevec(), merge, XphotoNative.CreateGrayworldWhiteBalance() })
        {
            o.Dispose();
            o.Dispose();
        }
        Assert.Throws<ObjectDisposedException>(() => tonemap.ProcessWith(new Mat(), new Mat()));
        Assert.Throws<ObjectDisposedException>(() => merge.ExecuteMerge(new List<Mat>(), new Mat()));
    }

    // P7: grey-world and simple white balance remove a colour cast; the learning-based one (built-in
    // model) reduces it.
    [Fact]
    public void WhiteBalanceRemovesCast()
    {
        var cast = new[] { 0.5f, 0.8f, 1.2f };
        Mat src = Image(MatType.CV_8U, 3, (x, y, c) => cast[c] * (60 + 2 * x + y));
        Func<Mat, double> spread = m =>
        {
            float[] d = Floats(m);
            double[] mean = new double[3];
            for (int i = 0; i < d.Length; i++) mean[i % 3] += d[i] / (W * H);
            return (mean.Max() - mean.Min()) / mean.Average();
        };
        var balancers = new (WhiteBalancer, double)[] { (XphotoNative.CreateGrayworldWhiteBalance(), 0.1), (XphotoNative.CreateSimpleWhiteBalance(), 0.1),
            (XphotoNative.CreateLearningBasedWhiteBalance(), 0.8 * spread(src)) };
        foreach (var (wb, limit) in balancers)
        {
            var dst = new Mat();
            wb.Balance(src, dst);
            Assert.True(spread(dst) < limit, wb.GetType().Name + ": " + spread(dst));
        }
    }
}
