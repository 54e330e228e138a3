using System;
using System.Collections.Generic;
using System.Linq;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Ximgproc;
using Xunit;
using static TestMats;

public class XimgprocTests
{
    // An image of the given type (ch channels, all set to at(x, y)), built in float and converted.
    static Mat Image(int rows, int cols, int type, Func<int, int, float> at, int ch = 1)
    {
        float[] v = new float[rows * cols * ch];
        for (int i = 0; i < v.Length; i++) v[i] = at(i / ch % cols, i / ch / cols);
        Mat f = new Mat(rows, cols, MatType.CV_32FC(ch)), m = new Mat();
        f.put(0, 0, v);
        f.ConvertTo(m, type, 1, 0);
        return m;
    }

    static float Noise(int x, int y) => (x * 7 + y * 13) % 21 - 10;

    // 64 x 64: a step from 60 to 190 at x = 32, with +-20 of pattern noise.
    static Mat NoisyStep() => Image(64, 64, MatType.CV_8UC1, (x, y) => (x < 32 ? 60 : 190) + 2 * Noise(x, y));

    // 64 x 64 BGR: four quadrants of different grey, with +-2 of pattern noise.
    static Mat Quads() => Image(64, 64, MatType.CV_8UC3, (x, y) => (x < 32 ? (y < 32 ? 30 : 110) : (y < 32 ? 170 : 240)) + (x * 7 + y * 13) % 5 - 2, 3);

    // Mean of the left and right halves (away from the step) and the spread in the left half.
    static (double left, double right, double noise) Stats(Mat m)
    {
        float[] v = Floats(m);
        int c = v.Length / 4096;
        var l = Enumerable.Range(0, 4096).Where(i => i % 64 >= 4 && i % 64 < 28).Select(i => (double)v[i * c]).ToList();
        var r = Enumerable.Range(0, 4096).Where(i => i % 64 >= 36 && i % 64 < 60).Select(i => (double)v[i * c]);
        return (l.Average(), r.Average(), Math.Sqrt(l.Average(a => (a - l.Average()) * (a - l.Average()))));
    }

    // The number of labels, and of pixels that lie outside the quadrant where most of their label lies.
    static (int labels, int misplaced) Quadrants(Mat labels)
    {
        var groups = Floats(labels).Select((l, i) => (l, q: (i % 64 < 32 ? 0 : 1) + (i / 64 < 32 ? 0 : 2))).GroupBy(p => p.l).ToList();
        return (groups.Count, groups.Sum(g => g.Count() - g.GroupBy(p => p.q).Max(q => q.Count())));
    }

    static double Overlap(Rect a, Rect b)
    {
        double w = Math.Min(a.x + a.width, b.x + b.width) - Math.Max(a.x, b.x), h = Math.Min(a.y + a.height, b.y + b.height) - Math.Max(a.y, b.y);
        return w <= 0 || h <= 0 ? 0 : w * h / (a.width * a.height + b.width * b.height - w * h);
    }

    // X1: edge-preserving filters smooth the noise and keep the step.
    [Fact]
    public void EdgePreservingFiltersKeepTheStep()
    {
        Mat src = NoisyStep();
        var filters = new Dictionary<string, Action<Mat>>
        {
            ["guided"] = d => XimgprocInterop.ApplyGuidedFilter(src, src, d, 4, 400),
            ["guided object"] = d => XimgprocInterop.CreateGuidedFilter(src, 4, 400).Filter(src, d),
            ["domain transform"] = d => XimgprocInterop.CreateDTFilter(src, 10, 40).FilterTo(src, d),
            ["adaptive manifold"] = d => XimgprocInterop.ApplyAMFilter(src, src, d, 8, 0.3),
            ["joint bilateral"] = d => XimgprocInterop.JointBilateralFilter(src, src, d, 9, 60, 5),
            ["global smoother"] = d => XimgprocInterop.ApplyFastGlobalSmootherFilter(src, src, d, 100, 20),
            ["bilateral solver"] = d => XimgprocInterop.ApplyFastBilateralSolverFilter(src, src, new Mat(64, 64, MatType.CV_8UC1, Scalar.all(255)), d),
            ["weighted median"] = d => XimgprocInterop.WeightedMedianFilter(src, src, d, 4),
            ["rolling guidance"] = d => XimgprocInterop.RollingGuidanceFilter(src, d),
            ["bilateral texture"] = d => XimgprocInterop.BilateralTextureFilter(src, d),
        };
        Assert.InRange(Stats(src).noise, 11, 13);
        foreach (var (name, filter) in filters)
        {
            Mat dst = new Mat();
            filter(dst);
            var (left, right, noise) = Stats(dst);
            Assert.True(Math.Abs(left - 60) < 5 && Math.Abs(right - 190) < 5 && noise < 5, $"{name}: {left} {right} {noise}");
        }
    }

    // X2: the WLS filter smooths a noisy disparity step (16 * pixels) along the guide image's edge.
    [Fact]
    public void DisparityWlsFilterSmoothsDisparity()
    {
        Mat disparity = Image(64, 64, MatType.CV_16S, (x, y) => 16 * ((x < 32 ? 8 : 24) + (int)Noise(x, y) / 3));
        DisparityWLSFilter wls = XimgprocInterop.CreateDisparityWLSFilterGeneric(false);
        wls.SetLambda(8000);
        wls.SetSigmaColor(1.5);
        Mat filtered = new Mat(), vis = new Mat();
        wls.Apply(disparity, NoisyStep(), filtered);
        Assert.Equal(MatType.CV_16S, filtered.type());
        Assert.True(Stats(filtered).noise < Stats(disparity).noise / 2);
        XimgprocInterop.GetDisparityVis(filtered, vis);
        var (left, right, _) = Stats(vis);
        Assert.Equal(8, left, 0.5);
        Assert.Equal(24, right, 0.5);
    }

    // X3: SLIC and SEEDS superpixels keep to the quadrant borders; LSC and ScanSegment label the image.
    [Fact]
    public void SuperpixelsFollowBorders()
    {
        Mat img = Quads(), labels = new Mat();
        SuperpixelSlic slic = XimgprocInterop.CreateSuperpixelSLIC(img, 100, 16);
        slic.Iterate();
        slic.GetLabels(labels);
        Assert.Equal((slic.GetNumberOfSuperpixels(), 0), Quadrants(labels));

        SuperpixelSEEDS seeds = XimgprocInterop.CreateSuperpixelSEEDS(64, 64, 3, 16, 3);
        seeds.IterateOn(img, 4);
        seeds.ExportLabels(labels);
        Assert.Equal((seeds.GetSuperpixelCount(), 0), Quadrants(labels));

        // LSC and ScanSegment give another result on each run (also in C++): LSC misplaces a few pixels, and
        // ScanSegment (made for large images) does not keep to the borders of so small an image.
        SuperpixelLSC lsc = XimgprocInterop.CreateSuperpixelLSC(img, 16);
        lsc.SetIterations(10);      // iterate(10)
        lsc.CopyLabelsInto(labels); // getLabels
        var (count, misplaced) = Quadrants(labels);
        Assert.Equal(lsc.GetSuperpixelCount(), count);
        Assert.True(misplaced < 80, $"{misplaced}");

        ScanSegment scan = XimgprocInterop.CreateScanSegment(64, 64, 16);
        scan.CopyLabelsFrom(img);     // iterate
        scan.CopyContoursFrom(labels); // getLabels
        Assert.InRange(scan.SuperpixelCount(), 8, 16);
        Assert.All(Floats(labels), l => Assert.InRange(l, -1, scan.SuperpixelCount() - 1));
    }

    // X4: graph segmentation finds the four quadrants, selective search proposes them, EdgeBoxes boxes a drawn outline.
    [Fact]
    public void SegmentationAndProposals()
    {
        Mat img = Quads(), labels = new Mat();
        XimgprocInterop.CreateGraphSegmentation(0, 300, 50).ProcessImage(img, labels);
        Assert.Equal((4, 0), Quadrants(labels));

        SelectiveSearchSegmentation search = XimgprocInterop.CreateSelectiveSearchSegmentation();
        search.AddSegmentation(img);      // setBaseImage
        search.UseFastStrategyDefault();
        RectMatrix rects = new RectMatrix();
        search.AttachGraphSegmentation(rects); // process
        Assert.Contains(rects.ToRects(), r => Overlap(r, new Rect(0, 32, 32, 32)) > 0.9);
        Assert.Contains(rects.ToRects(), r => Overlap(r, new Rect(0, 0, 64, 64)) > 0.9);

        // Edges of a 30 x 20 outline at (17, 22); orientation 0 on its vertical sides, pi/2 on the horizontal ones.
        Mat edges = Image(64, 64, MatType.CV_32FC1, (x, y) => ((x == 17 || x == 46) && y >= 22 && y < 42) || ((y == 22 || y == 41) && x >= 17 && x < 47) ? 1 : 0);
        Mat orientation = Image(64, 64, MatType.CV_32FC1, (x, y) => x == 17 || x == 46 ? 0 : (float)(Math.PI / 2));
        RectMatrix boxes = new RectMatrix();
        Mat scores = new Mat();
        XimgprocInterop.CreateEdgeBoxes().GetBoundingBoxes(edges, orientation, boxes, scores);
        Assert.True(Overlap(boxes.ToRects()[0], new Rect(17, 22, 30, 20)) > 0.6);
        Assert.Equal(boxes.rows(), scores.rows());
    }

    // X5: lines, ridges and line transforms of drawn shapes; structured edges need a model no package ships.
    [Fact]
    public void EdgesAndLines()
    {
        Mat box = Image(64, 64, MatType.CV_8UC1, (x, y) => x >= 16 && x < 48 && y >= 20 && y < 44 ? 220 : 30);
        Mat lines = new Mat();
        XimgprocInterop.CreateFastLineDetector().Detect(box, lines);
        Assert.Equal(4, lines.rows());
        EdgeDrawing ed = XimgprocInterop.CreateEdgeDrawing();
        ed.DetectEdges(box);
        ed.DetectLines(lines);
        Assert.Equal(4, lines.rows());
        Assert.Single(ed.GetSegments());
        // every line end lies on a side of the box (x 16 / 47, y 20 / 43)
        float[] l = Floats(lines);
        for (int i = 0; i < l.Length; i += 2)
            Assert.True(new[] { l[i] - 16, l[i] - 47, l[i + 1] - 20, l[i + 1] - 43 }.Min(Math.Abs) <= 1.5);

        Mat line = Image(64, 64, MatType.CV_32FC1, (x, y) => x == 20 ? 1 : 0), ridges = new Mat(), radon = new Mat();
        RidgeDetectionFilter.Create().Process(line, ridges);
        float[] r = Floats(ridges);
        Assert.All(r.Select((v, i) => (v, x: i % 64)), p => Assert.True(p.v == 0 || Math.Abs(p.x - 20) <= 3));
        Assert.Equal(r[10 * 64 + 18], r[10 * 64 + 22]);
        Assert.True(r[10 * 64 + 18] > 0);

        XimgprocInterop.RadonTransform(line, radon, 1, 0, 180);
        float[] v = Floats(radon);
        Assert.Equal(64, v.Max());                  // the whole line sums up in one bin ...
        Assert.Equal(0, Array.IndexOf(v, 64f) % 180); // ... at angle 0

        // No model file: the null result's error message is hidden.
        Assert.Throws<NotSupportedException>(() => XimgprocInterop.CreateStructuredEdgeDetection("missing.yml.gz"));
    }

    // X6: edge-aware interpolation spreads a constant sparse shift (3, 2) over a smooth image.
    [Fact]
    public void SparseMatchesInterpolateToDenseFlow()
    {
        // 64 matches at scattered points (a fixed linear congruential sequence); a grid of points leaves EdgeAware at 0.
        Mat img = Image(64, 64, MatType.CV_8UC3, (x, y) => 60 + x + y, 3), from = new Mat(64, 1, MatType.CV_32FC2), to = new Mat(64, 1, MatType.CV_32FC2);
        float[] f = new float[128], t = new float[128];
        uint s = 1;
        for (int i = 0; i < 128; i++)
        {
            s = s * 1103515245u + 12345u;
            f[i] = (s >> 8) % 6000 / 100f + 2;
            t[i] = f[i] + (i % 2 == 0 ? 3 : 2);
        }
        from.put(0, 0, f);
        to.put(0, 0, t);
        EdgeAwareInterpolator epic = XimgprocInterop.CreateEdgeAwareInterpolator();
        RicInterpolator ric = XimgprocInterop.CreateRICInterpolator();
        epic.SetK(32);
        ric.SetK(16);
        Mat flow = new Mat();
        epic.InterpolateMatches(img, from, img, to, flow);
        float[] v = Floats(flow);
        Assert.Equal(2 * 4096, v.Length);
        Assert.All(v, (d, i) => Assert.Equal(i % 2 == 0 ? 3 : 2, d, 0.01));
        // RIC runs too; its values are not checked: OpenCV 4.6's RIC reads outside its buffers (valgrind), so they vary.
        Mat ricFlow = new Mat();
        ric.InterpolateMatches(img, from, img, to, ricFlow);
        Assert.Equal(new[] { 64, 64, MatType.CV_32FC2 }, new[] { ricFlow.rows(), ricFlow.cols(), ricFlow.type() });
    }

    // X7: Fourier descriptors of an ellipse contour; ContourFitting's distance output reads hidden constants.
    [Fact]
    public void ContourDescriptors()
    {
        float[] c = new float[80];
        for (int i = 0; i < 40; i++) { c[2 * i] = (float)(32 + 20 * Math.Cos(Math.PI * i / 20)); c[2 * i + 1] = (float)(32 + 10 * Math.Sin(Math.PI * i / 20)); }
        Mat contour = new Mat(40, 1, MatType.CV_32FC2), sampled = new Mat(), fd = new Mat();
        contour.put(0, 0, c);
        XimgprocInterop.ContourSampling(contour, sampled, 16);
        Assert.Equal(16, sampled.rows());
        XimgprocInterop.FourierDescriptor(contour, fd);
        float[] v = Floats(fd);   // term 0: the centre; term 1: the mean of the half axes
        Assert.Equal(new float[] { 32, 32, 15, 0 }, v.Take(4), (a, b) => Math.Abs(a - b) < 1e-3);

        ContourFitting fitting = XimgprocInterop.CreateContourFitting();
        var ex = Assert.Throws<TypeInitializationException>(() => fitting.EstimateTransformation(contour, contour, new Mat(), new double[1], true));
        Assert.IsType<NotSupportedException>(ex.InnerException);
    }

    // X8: thinning, Niblack thresholding and quaternion images.
    [Fact]
    public void ThinningThresholdAndQuaternions()
    {
        Mat bar = Image(32, 64, MatType.CV_8UC1, (x, y) => x >= 8 && x < 56 && y >= 10 && y < 20 ? 255 : 0), thin = new Mat();
        XimgprocInterop.Thinning(bar, thin);
        float[] t = Floats(thin);
        Assert.All(t.Select((v, i) => (v, y: i / 64)).Where(p => p.v > 0), p => Assert.Equal(14, p.y));
        Assert.True(t.Count(v => v > 0) > 30);

        // A ramp with a checker of +30: Niblack (k = 0) keeps the raised squares.
        Mat ramp = Image(32, 64, MatType.CV_8UC1, (x, y) => x * 3 + ((x / 4 + y / 4) % 2 == 0 ? 30 : 0)), bin = new Mat();
        XimgprocInterop.NiBlackThreshold(ramp, bin, 255, 0, 7, 0);
        float[] b = Floats(bin);
        for (int y = 1; y < 32; y += 4)
            for (int x = 1; x < 64; x += 4)
                Assert.Equal((x / 4 + y / 4) % 2 == 0, b[y * 64 + x] > 0);

        Mat img = Image(2, 2, MatType.CV_8UC3, (x, y) => 10 * x + y, 3), q = new Mat(), conj = new Mat();
        XimgprocInterop.CreateQuaternionImage(img, q);
        XimgprocInterop.QConj(q, conj);
        Assert.Equal(MatType.CV_64FC4, q.type());
        Assert.Equal(new float[] { 0, 10, 10, 10 }, Floats(q).Skip(4).Take(4));
        Assert.Equal(new float[] { 0, -10, -10, -10 }, Floats(conj).Skip(4).Take(4));
    }
}
