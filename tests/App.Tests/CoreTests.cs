using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Interop;
using MatConversion;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;
using Range = PrivaNor.OpenCVForUnity.CoreModule.Range;

// The wrappers' names come from the obfuscated build and seldom say what they call: the comments
// name the OpenCV function behind each call.
public class CoreTests
{
    /// <summary>
    /// Fills row by row from (0, 0): F(2, 2, 1, 2, 3, 4) gives rows [1, 2] and [3, 4].
    /// </summary>
    static Mat F(int rows, int cols, params float[] v)
    {
        Mat m = new Mat(rows, cols, MatType.CV_32FC1);
        m.put(0, 0, v);
        return m;
    }

    static Scalar S(params double[] v) => new Scalar(v);

    // A path that reads a hidden value stops with the decoder stand-in's exception, often inside
    // ResourceConstants' type initializer.
    static void StopsAtHiddenValue(Action a)
    {
        // Record.Exception returns null when nothing throws, and IsType then fails, so a path that
        // no longer reaches a hidden value fails the check.
        Exception e = Record.Exception(a);
        Assert.IsType<NotSupportedException>(e is TypeInitializationException ? e.InnerException : e);
    }

    // C1: create, slice, clone, convert and release matrices.
    [Fact]
    public void MatricesAreCreatedSlicedClonedConvertedAndReleased()
    {
        Mat eye = Mat.CreateEye(4, 5, MatType.CV_8UC1);
        Assert.Equal(4, eye.rows());
        Assert.Equal(5, eye.cols());

                // The end column is exclusive, so 1 to 3 keeps two columns.
                Mat columns = eye.ColRange(1, 3);
        Assert.Equal(4, columns.rows());
        Assert.Equal(2, columns.cols());

        Mat copy = eye.Clone();
        Mat converted = new Mat();
        // Each value becomes v * 2 + 1: row 0 of the identity, 1 0 0 0 0, becomes 3 1 1 1 1.
        copy.ConvertTo(converted, MatType.CV_64FC1, 2, 1);
        Assert.Equal(MatType.CV_64FC1, converted.type());
        Assert.Equal(new float[] { 3, 1, 1, 1, 1 }, Floats(converted).Take(5));

        // n-dimensional forms and ranges (hand-written shim symbols).
        Mat cube = new Mat(new[] { 2, 3, 4 }, MatType.CV_8UC1);
        Assert.Equal(3, cube.Dims());
        Assert.Equal(24, cube.total());
        Assert.Equal(new float[] { 1, 1, 1, 1 }, Floats(Mat.CreateOnes(new[] { 2, 2 }, MatType.CV_32SC1)));
        Mat grid = new Mat(3, 4, MatType.CV_32SC1);
        grid.put(0, 0, Enumerable.Range(0, 12).ToArray());
        // Rows 1 to 2 and columns 2 to 3 of 0..11 hold 6, 7, 10, 11; Clone copies the view into
        // compact storage before reading.
        Assert.Equal(new float[] { 6, 7, 10, 11 }, Floats(grid.Submat(new[] { new Range(1, 3), new Range(2, 4) }).Clone()));
        Mat reshaped = grid.Reshape(1, new[] { 2, 6 });
        Assert.Equal(2, reshaped.rows());
        Assert.Equal(6, reshaped.cols());

        converted.Release();
        Assert.Equal(0, converted.rows());
    }

    // C2: read and write Mat elements and bulk data.
    [Fact]
    public void ElementsAndBulkDataAreReadAndWritten()
    {
        Mat m = F(2, 2, 1, 2, 3, 4);
        float[] row = new float[2];
        m.get(1, 0, row);
        Assert.Equal(new float[] { 3, 4 }, row);
        Mat d64 = new Mat(1, 2, MatType.CV_64FC1);
        d64.put(0, 0, new double[] { 2.5, -1 });
        Assert.Equal(new float[] { 2.5f, -1 }, Floats(d64));

        Mat rgb = new Mat(2, 2, MatType.CV_32FC3, S(1, 2, 3));
        Assert.Equal(new double[] { 1, 2, 3 }, rgb.CreateBuffer(1, 1)); // get(row, col)
        // (5, 5) lies outside the 2 x 2 matrix, and the read gives null instead of throwing.
        Assert.Null(rgb.CreateBuffer(5, 5));
        Assert.Equal(new double[] { 1, 2, 3 }, rgb.BuildSpectrum(new[] { 0, 1 })); // get(idx)

        float[] data = { 5, 6, 7, 8 };
        MatInterop.GetMatToArray(data, m); // array -> Mat
        float[] back = new float[4];
        MatInterop.SetMatFromArray(m, back); // Mat -> array
        Assert.Equal(data, back);

        // Pinned so the address stays fixed while over reads it; the Mat shares the array's
        // memory, so it must not be read after Free.
        GCHandle pin = GCHandle.Alloc(data, GCHandleType.Pinned);
        Mat over = new Mat(2, 2, MatType.CV_32FC1, pin.AddrOfPinnedObject());
        Assert.Equal(data, Floats(over));
        pin.Free();

        // MatDataAccessor reads and writes one pixel through the data address.
        Mat pixels = new Mat(10, 10, MatType.CV_8UC3, S(1, 2, 3));
        MatDataAccessor accessor = new MatDataAccessor(pixels);
        byte[] pixel = new byte[3];
        accessor.GetByteAt(2, 4, pixel);
        Assert.Equal(new byte[] { 1, 2, 3 }, pixel);
        accessor.SetByteAt(9, 9, new byte[] { 9, 8, 7 });
        Assert.Equal(new double[] { 9, 8, 7 }, pixels.CreateBuffer(9, 9));
        Assert.Equal(new double[] { 1, 2, 3 }, pixels.CreateBuffer(9, 8));
        // Wider elements: the count is one element, so a one-float array fits and the neighbour stays.
        Mat f32 = F(2, 2, 1, 2, 3, 4);
        MatDataAccessor floats = new MatDataAccessor(f32);
        floats.SetFloatAt(0, 0, new float[] { 9 });
        float[] one = new float[1];
        floats.GetFloatAt(1, 1, one);
        Assert.Equal(new float[] { 9, 2, 3, 4 }, Floats(f32));
        Assert.Equal(4, one[0]);

        StopsAtHiddenValue(() => new Mat(1, 2, MatType.CV_8UC1).put(0, 0, new byte[] { 1, 2 }));
        StopsAtHiddenValue(() => new Mat(1, 1, MatType.CV_64FC1).get(0, 0, new double[1]));
    }

    // C3: typed vector matrices and their values.
    [Fact]
    public void TypedVectorMatricesKeepTheirValues()
    {
        Point[] points = new PointMatrix(new Point(1.5, 2), new Point(-3, 4)).ToPoints();
        Assert.Equal(new[] { 1.5, 2, -3, 4 }, points.SelectMany(p => new[] { p.x, p.y }));
        Rect r = new RectMatrix(new Rect(1, 2, 3, 4)).ToRects()[0];
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { r.x, r.y, r.width, r.height });
        Assert.Equal(new[] { 1, 2, 3 }, new IntVector(1, 2, 3).ToArray());
        Assert.Equal(3.0, new Point3Matrix(new Point3(1, 2, 3)).ToPoints()[0].z);
        // Only the last argument differs, so the ordering follows it.
        Assert.True(new FeatureMatch(0, 1, 2, 0.5f) < new FeatureMatch(0, 1, 2, 0.7f));

        StopsAtHiddenValue(() => new FloatBuffer(1, 2));
        StopsAtHiddenValue(() => new KeyPoint(1, 2, 3, 4, 5, 6, 7).ToString());
    }

    // C4: convert managed lists to and from Mat.
    [Fact]
    public void ListsConvertToAndFromMat()
    {
        List<Point> points = new List<Point>();
        MatConverter.ReadPointsFromMat(MatConverter.CreatePointMatFromBlob(new List<Point> { new Point(1.5, 2), new Point(-3, 4) }), points);
        Assert.Equal(new[] { 1.5, 2, -3, 4 }, points.SelectMany(p => new[] { p.x, p.y }));
        // The list starts with 9, and the result 7, -8 shows the reader replaces what was there.
        List<int> ints = new List<int> { 9 };
        MatConverter.ReadIntsFromMat(MatConverter.CreateMatFromInts(new List<int> { 7, -8 }), ints);
        Assert.Equal(new[] { 7, -8 }, ints);

        // Shapes and types the readers do not take.
        Assert.Throws<MatException>(() => MatConverter.ReadPointsFromMat(new Mat(2, 2, MatType.CV_32FC2), points));
        // A CV_32S matrix is refused by the float reader rather than converted.
        Assert.Throws<MatException>(() => MatConverter.ReadFloatsFromMat(MatConverter.CreateMatFromInts(new List<int> { 1 }), new List<float>()));

        // String lists are joined with a hidden separator.
        StopsAtHiddenValue(() => MatConverter.CreateMatFromStrings(new List<string> { "a", "b" }));
    }

    // C5: matrix operators.
    [Fact]
    public void MatrixOperatorsCompute()
    {
        Mat a = F(2, 2, 1, 2, 3, 4), b = F(2, 2, 4, 3, 2, 1);
        Assert.Equal(new float[] { 5, 5, 5, 5 }, Floats(Mat.AddMatrices(a, b)));
        Assert.Equal(new float[] { -3, -1, 1, 3 }, Floats(Mat.SubtractMatrices(a, b)));
        Assert.Equal(new float[] { 9, 8, 7, 6 }, Floats(Mat.SubtractFromScalar(S(10), a)));
        Assert.Equal(new float[] { 12, 6, 4, 3 }, Floats(Mat.DivideConstantBy(12, a)));
        // [1 2; 3 4] x [4 3; 2 1]: 1*4 + 2*2 = 8, 1*3 + 2*1 = 5, 3*4 + 4*2 = 20, 3*3 + 4*1 = 13.
        Assert.Equal(new float[] { 8, 5, 20, 13 }, Floats(a.MatMul(b)));
        Mat released = F(2, 2, 1, 2, 3, 4);
        released.Dispose();
        Assert.Throws<ObjectDisposedException>(() => a.MatMul(released)); // not handed to native code
        // The determinant is -2, so the inverse is [4 -2; -3 1] / -2.
        Assert.Equal(new float[] { -2, 1, 1.5f, -0.5f }, Floats(a.Inv()));
        // 1*4 + 2*3 + 3*2 + 4*1 = 20.
        Assert.Equal(20, a.DotProduct(b));
        StopsAtHiddenValue(() => Mat.MultiplyMatrices(a, b)); // gemm weights are hidden
    }

    // C6: per-element arithmetic and logic.
    [Fact]
    public void PerElementOperationsCompute()
    {
        Mat a = F(2, 2, 1, 2, 3, 4), b = F(2, 2, 4, 3, 2, 1), d = new Mat();
        NativeBridge.Absdiff(a, b, d);
        Assert.Equal(new float[] { 3, 1, 1, 3 }, Floats(d));
        NativeBridge.InRange(a, S(2), S(3), d);
        // Bounds are inclusive: 2 and 3 pass as 255, the rest give 0.
        Assert.Equal(new float[] { 0, 255, 255, 0 }, Floats(d));
        NativeBridge.Pow(a, 2, d);
        Assert.Equal(new float[] { 1, 4, 9, 16 }, Floats(d));
        NativeBridge.Normalize(a, d, 0, 3, 32, -1); // NORM_MINMAX
        Assert.Equal(new float[] { 0, 1, 2, 3 }, Floats(d));
        NativeBridge.LUT(new Mat(1, 2, MatType.CV_8UC1, S(3)), new Mat(1, 256, MatType.CV_8UC1, S(7)), d);
        Assert.Equal(new float[] { 7, 7 }, Floats(d));
    }

    // C7: statistics.
    [Fact]
    public void StatisticsCompute()
    {
        Mat a = F(2, 2, 1, 2, 3, 4), d = new Mat();
        Assert.Equal(3, NativeBridge.CountNonZero(F(1, 4, 0, 1, 2, 3)));
        Assert.Equal(Math.Sqrt(30), NativeBridge.ReadFirstValue(a), 9); // norm
        DoubleBuffer mean = new DoubleBuffer(), dev = new DoubleBuffer();
        NativeBridge.MeanStdDev(a, mean, dev);
        Assert.Equal(new float[] { 2.5f }, Floats(mean));
        // Column sums: 1 + 3 = 4, 2 + 4 = 6.
        NativeBridge.Reduce(a, d, 0, 0); // reduce to a row, sum
        Assert.Equal(new float[] { 4, 6 }, Floats(d));

        StopsAtHiddenValue(() => NativeBridge.Mean(a));
        StopsAtHiddenValue(() => NativeBridge.BuildLine(a, null)); // minMaxLoc
    }

    // C8: channels and layout.
    [Fact]
    public void ChannelsAndLayoutChange()
    {
        List<Mat> planes = new List<Mat>();
        NativeBridge.Split(new Mat(1, 2, MatType.CV_32FC3, S(1, 2, 3)), planes);
        Assert.Equal(3, planes.Count);
        Assert.Equal(new float[] { 2, 2 }, Floats(planes[1]));
        Mat d = new Mat();
        // Channels interleave per pixel: plane 2 gives 3, plane 0 gives 1.
        NativeBridge.Merge(new List<Mat> { planes[2], planes[0] }, d);
        Assert.Equal(new float[] { 3, 1, 3, 1 }, Floats(d));

        Mat a = F(2, 2, 1, 2, 3, 4);
        NativeBridge.Flip(a, d, 0); // flip around the x axis
        Assert.Equal(new float[] { 3, 4, 1, 2 }, Floats(d));
        NativeBridge.Hconcat(new List<Mat> { a, a }, d);
        Assert.Equal(new float[] { 1, 2, 1, 2, 3, 4, 3, 4 }, Floats(d));
        // Top 1, bottom 0, left 0, right 1 around the single 5 gives [0 0; 5 0].
        NativeBridge.CopyMakeBorder(F(1, 1, 5), d, 1, 0, 0, 1, 0); // constant 0
        Assert.Equal(new float[] { 0, 0, 5, 0 }, Floats(d));
    }

    // C9: linear algebra and PCA.
    [Fact]
    public void LinearAlgebraSolves()
    {
        Mat a = F(2, 2, 1, 2, 3, 4), x = new Mat();
        // x = 1, y = 2: 1 + 4 = 5, 3 + 8 = 11.
        Assert.True(NativeBridge.Solve(a, F(2, 1, 5, 11), x));
        Assert.Equal(new float[] { 1, 2 }, Floats(x));
        Assert.Equal(-2, NativeBridge.Determinant(a), 9);
        Mat w = new Mat(), u = new Mat(), vt = new Mat();
        // Singular values come sorted in descending order, so 4 precedes 3.
        NativeBridge.SVDecomp(F(2, 2, 3, 0, 0, 4), w, u, vt);
        Assert.Equal(new float[] { 4, 3 }, Floats(w));
        Mat mean = new Mat(), vectors = new Mat();
        NativeBridge.PCACompute(F(3, 2, 1, 1, 2, 2, 3, 3), mean, vectors);
        Assert.Equal(new float[] { 2, 2 }, Floats(mean));
        // The points lie on the diagonal, so the first component is (1, 1) / sqrt(2) up to sign;
        // Abs drops the sign.
        Assert.Equal(Math.Sqrt(0.5), Math.Abs(Floats(vectors)[0]), 5);
    }

    // C10: Fourier and cosine transforms.
    [Fact]
    public void TransformsRoundTrip()
    {
        Mat spectrum = new Mat(), back = new Mat();
        NativeBridge.Dft(F(1, 4, 1, 2, 3, 4), spectrum, 0);
        // The zero-frequency term is the sum, 1 + 2 + 3 + 4.
        Assert.Equal(10, Floats(spectrum)[0]);
        // Without DFT_SCALE the result would be four times larger: 4, 8, 12, 16.
        NativeBridge.Idft(spectrum, back, 2 | 32); // DFT_SCALE | DFT_REAL_OUTPUT
        Assert.Equal(new float[] { 1, 2, 3, 4 }, Floats(back));
        NativeBridge.Dct(F(1, 4, 1, 2, 3, 4), spectrum);
        NativeBridge.Idct(spectrum, back);
        Assert.Equal(new float[] { 1, 2, 3, 4 }, Floats(back).Select(v => (float)Math.Round(v, 4)));
        // 15 = 3 * 5 is the first size from 13 up made only of factors 2, 3 and 5.
        Assert.Equal(15, NativeBridge.GetOptimalDFTSize(13));
    }

    // C11: random numbers, k-means, sorting.
    [Fact]
    public void RandomNumbersClustersAndSorting()
    {
        Mat r1 = new Mat(1, 8, MatType.CV_32FC1), r2 = new Mat(1, 8, MatType.CV_32FC1);
        NativeBridge.SetRNGSeed(5);
        NativeBridge.Randu(r1, 10, 20);
        NativeBridge.SetRNGSeed(5);
        NativeBridge.Randu(r2, 10, 20);
        Assert.All(Floats(r1), v => Assert.InRange(v, 10, 20));
        Assert.Equal(Floats(r1), Floats(r2));

        Mat labels = new Mat(), centers = new Mat();
        // Criteria 3 is COUNT + EPS; flag 2 is KMEANS_PP_CENTERS; of the three attempts the best
        // is kept.
        NativeBridge.Kmeans(F(6, 1, 1, 1.1f, 0.9f, 10, 10.1f, 9.9f), 2, labels, new TermCriteria(3, 10, 0.01), 3, 2, centers);
        float[] l = Floats(labels);
        // Label numbers are arbitrary, so only the grouping is checked.
        Assert.True(l[0] == l[1] && l[1] == l[2] && l[3] == l[4] && l[4] == l[5] && l[0] != l[3]);
        // Cluster order is arbitrary too; the centers are the group means 1 and 10.
        Assert.Equal(new float[] { 1, 10 }, Floats(centers).OrderBy(v => v).Select(v => (float)Math.Round(v, 3)));

        Mat sorted = new Mat();
        // Flag 0 sorts each row ascending: 3 1 4 2 gives the indexes of 1, 2, 3, 4.
        NativeBridge.SortIdx(F(1, 4, 3, 1, 4, 2), sorted, 0);
        Assert.Equal(new float[] { 1, 3, 0, 2 }, Floats(sorted));
    }

    // C12: build information, threads, timing.
    [Fact]
    public void BuildInformationThreadsAndTiming()
    {
        Assert.Contains("OpenCV", NativeBridge.GetDeviceName()); // getBuildInformation
        Assert.Equal($"{NativeBridge.GetCountValue()}.{NativeBridge.GetMaxLimit()}.{NativeBridge.GetMinLimit()}", NativeBridge.GetVersionString());
        // The thread count is restored afterwards so other tests see the original setting.
        int threads = NativeBridge.GetStatusCode(); // getNumThreads
        NativeBridge.SetConfigFlag(2);
        Assert.Equal(2, NativeBridge.GetStatusCode());
        NativeBridge.SetConfigFlag(threads);
        long t0 = NativeBridge.GetTimestamp();
        Assert.True(NativeBridge.GetTimestamp() >= t0 && NativeBridge.GetScale() > 0); // getTickCount, getTickFrequency

        // TickMeter derives from Disposables.NativeObject, whose constructors read hidden constants.
        StopsAtHiddenValue(() => new TickMeter());
    }

    // C13: find sample data files.
    [Fact]
    public void SampleDataFilesAreFound()
    {
        string dir = Path.Combine(Path.GetTempPath(), "core-tests-samples");
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "core-sample.txt"), "x");
        NativeBridge.WriteText(dir); // addSamplesDataSearchPath
        Assert.Equal(Path.Combine(dir, "core-sample.txt"), NativeBridge.LookupName("core-sample.txt")); // findFile
        Assert.Equal("no-such-file.txt", NativeBridge.ReadText("no-such-file.txt")); // findFileOrKeep
    }

    // C14: save and load algorithm state.
    [Fact]
    public void AlgorithmStateIsSavedAndLoaded()
    {
        string file = Path.Combine(Path.GetTempPath(), "core-tests-kaze.yml");
        // Written with 3 octaves; a default detector has 4, so reading back 3 shows Read used the
        // file.
        Features2D.KazeDetector.Create(false, false, 0.002f, 3).Write(file);
        Features2D.KazeDetector kaze = Features2D.KazeDetector.Create();
        kaze.Read(file);
        Assert.Equal(3, kaze.GetNOctaves());

        Features2D.DescriptorMatcher matcher = Features2D.DescriptorMatcher.CreateByType(1); // FLANN
        matcher.Save(file);
        Assert.StartsWith(matcher.GetDefaultName() + ":", File.ReadAllLines(file)[2]);
        matcher.Write(file);
        Assert.Contains("indexParams", File.ReadAllText(file));
    }

    // C15: managed geometry values.
    [Fact]
    public void GeometryValuesCompute()
    {
        Rect a = new Rect(0, 0, 10, 10), b = new Rect(5, 5, 10, 10);
        // The overlap of [0, 10) and [5, 15) on both axes is 5 to 10.
        Assert.True(Rect.AreEqual(new Rect(5, 5, 5, 5), a.intersect(b)));
        Assert.True(Rect.AreEqual(new Rect(0, 0, 15, 15), a.union(b)));
        Assert.True(Rect.AreEqual(new Rect(), Rect.intersect(a, new Rect(20, 20, 1, 1))));
        // The right edge is exclusive: x = 10 lies outside a width-10 rect at 0.
        Assert.True(a.ContainsPoint(new Point(9.5, 0)) && !a.ContainsPoint(new Point(10, 0)));
        Assert.False(a.Overlaps(new Rect(10, 0, 5, 5)));
        // Disjoint ranges give an empty range at the later start, 8.
        Assert.Equal(new Range(8, 8), new Range(0, 5).Intersect(new Range(8, 10)));
        Assert.Equal(0, new Range(5, 3).Length());
        Assert.Equal(10, Point.Add(new Point(1, 2), new Point(3, 4)).Dot(new Point(1, 1)));
        Assert.Equal(new Size(3, 4), new RotatedRect(new Point(1, 2), new Size(3, 4), 5).Clone().size);

        StopsAtHiddenValue(() => new Point(1, 2).ToString());
    }

    // C16: handle lifetime and null-handle checks.
    [Fact]
    public void DisposedAndNullHandlesAreRefused()
    {
        Mat m = new Mat(2, 2, MatType.CV_8UC1);
        m.Dispose();
        m.Dispose();
        Assert.Throws<ObjectDisposedException>(() => m.Clone());
        Assert.Throws<ObjectDisposedException>(() => new Mat(1, 1, MatType.CV_8UC1).ConvertTo(m, MatType.CV_32F, 1, 0));

        // A failed native constructor gives a zero handle: the constructor's check throws, while the
        // proxy check's message is hidden.
        Assert.Throws<MatException>(() => new Mat(-1, 2, MatType.CV_8UC1));
        StopsAtHiddenValue(() => Mat.CreateEye(-1, 2, MatType.CV_8UC1));
    }
}
