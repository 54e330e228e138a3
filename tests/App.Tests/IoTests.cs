/*
 * Tests image file and in-memory codecs, video writing and reading, perceptual hashes,
 * structured-light patterns, phase unwrapping and plotting. Each test builds a small known input
 * and reads the results back as plain arrays: Ramp through FromBytes, Ints and Row. The two video
 * tests write clips under distinct names in the per-process folder Dir. WrappedPhase builds the
 * phase map checked by the sinusoidal test and also fed to the unwrapping test, so changing its
 * size or period count changes both sets of expected numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ImageCodecs;
using ImageHashing;
using Interop;
using PhaseUnwrapping;
using Plotting;
using PrivaNor.OpenCVForUnity.CoreModule;
using StructuredLight;
using Videoio;
using Xunit;

public class IoTests
{
    /// <summary>
    /// Built once per process, and named by the process id so separate test processes do not write
    /// into one folder.
    /// </summary>
    static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "app-iotests-" + Environment.ProcessId)).FullName;

    static Mat FromBytes(int rows, int cols, byte[] px)
    {
        // The array is pinned so its address stays fixed while the Mat reads it. Clone takes a
        // copy before Free, so the returned Mat does not depend on the buffer afterwards.
        GCHandle g = GCHandle.Alloc(px, GCHandleType.Pinned);
        try { return new Mat(rows, cols, MatType.CV_8UC1, g.AddrOfPinnedObject()).Clone(); }
        finally { g.Free(); }
    }

    // A horizontal ramp from 0 to 255, or from 255 to 0.
    static Mat Ramp(int rows, int cols, bool falling = false)
    {
        byte[] px = new byte[rows * cols];
        // With cols 30, column 29 gives 29*255/29 = 255 and column 1 gives 255/29 = 8 by integer
        // division. falling mirrors the column index, and cols must exceed 1.
        for (int i = 0; i < px.Length; i++) px[i] = (byte)((falling ? cols - 1 - i % cols : i % cols) * 255 / (cols - 1));
        return FromBytes(rows, cols, px);
    }

    static int[] Ints(Mat m)
    {
        Mat i = new Mat();
        // The 32-bit signed type keeps the channel count, so the array holds every channel
        // interleaved, and index 0 is the first channel of pixel (0, 0).
        m.ConvertTo(i, MatType.makeType(MatType.CV_32S, m.Channels()), 1, 0);
        int[] a = new int[(int)i.total() * i.Channels()];
        i.get(0, 0, a);
        return a;
    }

    static float[] Row(Mat m, int row)
    {
        // Reads one row into floats, so the Mat is expected to be single-channel float, as the
        // phase maps are.
        float[] a = new float[m.cols()];
        m.get(row, 0, a);
        return a;
    }

    // Five 64x48 MJPG frames of gray levels 0, 50, ..., 200 at 10 frames per second.
    static string WriteClip(string name)
    {
        string file = Path.Combine(Dir, name);
        // The final true asks for colour frames, matching the CV_8UC3 frames written below.
        // Size(64, 48) is width by height, while the Mat takes rows 48 and columns 64.
        var writer = new VideoWriter(file, VideoWriter.Fourcc('M', 'J', 'P', 'G'), 10, new Size(64, 48), true);
        Assert.True(writer.IsOpened());
        for (int i = 0; i < 5; i++) writer.Write(new Mat(48, 64, MatType.CV_8UC3, Scalar.all(i * 50)));
        // Releasing finishes the file before any capture opens it.
        writer.Release();
        return file;
    }

    // IO1: write an image file and read it back.
    [Fact]
    public void ImageFileRoundTrips()
    {
        Mat img = Ramp(20, 30);
        string file = Path.Combine(Dir, "ramp.png");
        Assert.True(Imgcodecs.WriteImage(file, img));
        Assert.Equal(1, Imgcodecs.CountImages(file));
        // Flag 0 reads the image as single-channel gray, and PNG is lossless, so every value must
        // match exactly.
        Assert.Equal(Ints(img), Ints(Imgcodecs.ReadImage(file, 0)));
        // Without the flag the same gray file comes back with three channels.
        Assert.Equal(MatType.CV_8UC3, Imgcodecs.ReadImage(file).type());
    }

    // IO2: encode to and decode from memory; the JPEG quality parameter takes effect.
    [Fact]
    public void ImageEncodesAndDecodesInMemory()
    {
        Mat img = Ramp(20, 30);
        var png = new ByteBuffer2();
        // The buffer png receives the encoded bytes, and EncodeImage(png, 0) reads them back as
        // gray.
        Assert.True(Imgcodecs.EncodeImageToFile(".png", img, png));
        Assert.Equal(Ints(img), Ints(Imgcodecs.EncodeImage(png, 0)));

        var low = new ByteBuffer2();
        var high = new ByteBuffer2();
        Imgcodecs.EncodeImageToFile(".jpg", Ramp(64, 64), low, new IntVector(1, 5)); // 1: IMWRITE_JPEG_QUALITY
        Imgcodecs.EncodeImageToFile(".jpg", Ramp(64, 64), high, new IntVector(1, 95));
        // rows() is the encoded byte count, so quality 5 must give a shorter JPEG than quality 95.
        Assert.True(low.rows() < high.rows());
    }

    // IO4: write a video file.
    [Fact]
    public void VideoWriterWritesMjpgAvi()
    {
        var capture = new VideoCapture(WriteClip("write.avi"));
        Assert.True(capture.IsOpened());
        Assert.Equal(5, capture.GetProperty(7));  // CAP_PROP_FRAME_COUNT
        Assert.Equal(64, capture.GetProperty(3)); // CAP_PROP_FRAME_WIDTH
        Assert.Equal(VideoWriter.Fourcc('M', 'J', 'P', 'G'), (int)capture.GetProperty(6)); // CAP_PROP_FOURCC
    }

    // IO3: read the frames of a video file.
    [Fact]
    public void VideoCaptureReadsTheFrames()
    {
        var capture = new VideoCapture(WriteClip("read.avi"));
        var frame = new Mat();
        var levels = new List<int>();
        // ReadFrame turns false after the last frame, so the list ends up holding one level per
        // frame.
        while (capture.ReadFrame(frame))
        {
            Assert.Equal(48, frame.rows());
            levels.Add(Ints(frame)[0]);
        }
        Assert.Equal(5, levels.Count);
        // MJPG is lossy, so each level gets a tolerance of 3 around 0, 50, 100, 150 and 200.
        for (int i = 0; i < 5; i++) Assert.InRange(levels[i], i * 50 - 3, i * 50 + 3);
    }

    // H1: perceptual hashes match for equal images and differ for a mirrored one.
    [Fact]
    public void HashesTellEqualFromMirroredImages()
    {
        foreach (ImgHashBase hash in new ImgHashBase[] { AverageHash.Create(), BlockMeanHash.Create(), PHash.Create() })
        {
            Mat a = new Mat(), b = new Mat(), c = new Mat();
            hash.Compute(Ramp(64, 64), a);
            hash.Compute(Ramp(64, 64), b);
            hash.Compute(Ramp(64, 64, true), c);
            // Compare gives a distance: 0 for two hashes of the same image, above 0 for the
            // mirrored ramp.
            Assert.Equal(0, hash.Compare(a, b));
            Assert.True(hash.Compare(a, c) > 0);
        }
    }

    // H1: each one-call hash function computes the hash of the algorithm of the same name.
    [Fact]
    public void HashFunctionsMatchTheirAlgorithms()
    {
        Mat img = Ramp(64, 64);
        var pairs = new (Action<Mat, Mat>, ImgHashBase)[] {
            (ImgHashFunctions.AverageHash, AverageHash.Create()), (ImgHashFunctions.BlockMeanHash, BlockMeanHash.Create()),
            (ImgHashFunctions.ColorMomentHash, ColorMomentHash.Create()), (ImgHashFunctions.MarrHildrethHash, MarrHildrethHash.Create()),
            (ImgHashFunctions.PHash, PHash.Create()), (ImgHashFunctions.RadialVarianceHash, RadialVarianceHash.Create()) };
        foreach (var (function, algorithm) in pairs)
        {
            Mat a = new Mat(), b = new Mat();
            function(img, a);
            algorithm.Compute(img, b);
            // Comparing the lengths first makes a size mismatch fail before the element-by-element
            // check.
            Assert.Equal(b.cols(), a.cols());
            Assert.Equal(Ints(b), Ints(a));
        }
    }

    // S1: gray-code patterns come in complementary pairs, with all-black and all-white shadow images.
    [Fact]
    public void GrayCodePatternsComeInComplementaryPairs()
    {
        GrayCodePattern gray = GrayCodePattern.Create(32, 16);
        var patterns = new List<Mat>();
        Assert.True(gray.Generate(patterns));
        Assert.Equal(18, gray.GetNumberOfPatternImages()); // 2 * (log2 32 + log2 16)
        Assert.Equal(18, patterns.Count);
        int[] p0 = Ints(patterns[0]), p1 = Ints(patterns[1]);
        // A pattern and its inverse sum to 255 at every pixel, for example 0 and 255.
        for (int i = 0; i < p0.Length; i++) Assert.Equal(255, p0[i] + p1[i]);

        Mat black = new Mat(), white = new Mat();
        gray.GetImagesForShadowMasks(black, white);
        Assert.All(Ints(black), v => Assert.Equal(0, v));
        Assert.All(Ints(white), v => Assert.Equal(255, v));
    }

    // S2: three phase-shifted sinusoidal patterns give a phase that advances 2*pi/32 per pixel.
    [Fact]
    public void SinusoidalPatternsGiveTheWrappedPhase()
    {
        Mat wrapped = WrappedPhase();
        Assert.Equal(MatType.CV_32FC1, wrapped.type());
        float[] row = Row(wrapped, 10);
        // 256 pixels over 8 periods is 32 pixels per period, so the phase steps by 2*pi/32, about
        // 0.196, between neighbours. Pixels 8 and 40 are exactly one period apart.
        Assert.InRange(row[9] - row[8], 0.19, 0.20);
        Assert.InRange(row[40] - row[8], -0.01, 0.01); // one period later
    }

    // S3: histogram phase unwrapping removes the 2*pi jumps across the eight periods.
    [Fact]
    public void HistogramUnwrappingMakesThePhaseContinuous()
    {
        var parameters = new HistogramPhaseUnwrappingParams();
        parameters.SetWidth(256);
        parameters.SetHeight(192);
        Mat unwrapped = new Mat();
        HistogramPhaseUnwrapping.FromParams(parameters).UnwrapPhaseMapSimple(WrappedPhase(), unwrapped);
        float[] row = Row(unwrapped, 10);
        // Every step staying near 0.196 shows that no 2*pi jump is left anywhere along the row.
        for (int x = 1; x < row.Length; x++) Assert.InRange(row[x] - row[x - 1], 0.15, 0.25);
        // 255 * 0.19635 gives about 50.07.
        Assert.InRange(row[255] - row[0], 49.9, 50.2); // 255 steps of 2*pi/32
    }

    // 256x192 vertical fringes of 8 periods, three phase shifts, phase-shifting profilometry.
    static Mat WrappedPhase()
    {
        var parameters = new SinusoidalPatternParams();
        parameters.SetWidth(256);
        parameters.SetHeight(192);
        parameters.SetNbrOfPeriods(8);
        parameters.SetMethodId(1); // PSP
        SinusoidalPattern pattern = SinusoidalPattern.CreateWithParams(parameters);
        var patterns = new List<Mat>();
        Assert.True(pattern.Generate(patterns));
        Mat wrapped = new Mat(), shadowMask = new Mat();
        // The shadow mask is produced but not checked here.
        pattern.ComputePhaseMap(patterns, wrapped, shadowMask);
        return wrapped;
    }

    // PL1: render a plot; only the white curve is drawn on black.
    [Fact]
    public void Plot2dRendersTheCurve()
    {
        double[] ys = new double[20];
        // The values rise from 0 to 361, so the curve spans the plot from bottom to top.
        for (int i = 0; i < ys.Length; i++) ys[i] = i * i;
        Mat data = new Mat(20, 1, MatType.CV_64FC1);
        data.put(0, 0, ys);
        Plot2d plot = Plot2d.FromMat(data);
        plot.SetPlotSize(500, 320);
        // Background and axes are black, and grid and text are off, so only the curve can make
        // pixels non-zero.
        plot.SetPlotBackgroundColor(Scalar.all(0));
        plot.SetPlotAxisColor(Scalar.all(0));
        plot.SetPlotLineColor(Scalar.all(255));
        plot.SetShowGrid(false);
        plot.SetShowText(false);
        Mat image = new Mat();
        plot.Render(image);
        Assert.Equal(320, image.rows());
        Assert.Equal(500, image.cols());
        int[] px = Ints(image);
        int lit = Array.FindAll(px, v => v == 255).Length;
        // Ints returns every channel, so more than 1500 values of 255 means the curve lights over
        // 500 pixels. Requiring every non-zero value to be 255 rules out any other colour.
        Assert.True(lit > 500 * 3 && lit == Array.FindAll(px, v => v != 0).Length);
    }
}
