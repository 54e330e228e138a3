/*
 * Checks image-processing wrappers against small synthetic images whose results can be worked out
 * by hand. Each test builds float or 8-bit images with Img from a formula, runs one or more
 * operations, and compares the values read back with Floats against exact numbers or bounds.
 * Constants are passed as raw integers, with their OpenCV names noted beside them. Tests share no
 * state; each creates its own Mats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Drawing;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;
using Mat = Interop.Mat;

public class ImgprocTests
{
    // A one-channel float image from f(row, col), or its 8-bit conversion.
    static Mat Img(int rows, int cols, Func<int, int, float> f, bool u8 = false)
    {
        var m = new Mat(rows, cols, MatType.CV_32FC1);
        // Values are filled row-major: index i maps to row i / cols and column i % cols.
        m.put(0, 0, Enumerable.Range(0, rows * cols).Select(i => f(i / cols, i % cols)).ToArray());
        if (!u8) return m;
        var u = new Mat();
        // Scale 1 and shift 0 keep the values unchanged; every formula used with u8 set stays
        // within 0..255.
        m.ConvertTo(u, MatType.CV_8UC1, 1, 0);
        return u;
    }

    /// <summary>
    /// Pixels with from &lt;= row, col &lt; to are 255, so Square(7, 2, 5) is a white 3x3 block at
    /// rows and columns 2..4.
    /// </summary>
    static Mat Square(int n, int from, int to) => Img(n, n, (r, c) => r >= from && r < to && c >= from && c < to ? 255 : 0, true);
    static Scalar Color(double v) => new Scalar(new[] { v });

    // I1: smoothing and linear filters
    [Fact]
    public void FiltersSmoothAndShiftAnImpulse()
    {
        Mat impulse = Img(5, 5, (r, c) => r == 2 && c == 2 ? 9 : 0), dst = new Mat();
        // The 3x3 box blur spreads the centre value 9 evenly, giving 1 in each of the nine cells
        // around (2,2).
        NativeCalls.Blur(impulse, dst, new Size(3, 3));
        Assert.Equal(9, Floats(dst).Count(v => Math.Abs(v - 1) < 1e-5));
        // The 1x3 kernel [1,0,0] is anchored at its centre, so each output takes the pixel one
        // column to its left; the impulse moves to (2,3), index 13.
        NativeCalls.Filter2D(impulse, dst, -1, Img(1, 3, (r, c) => c == 0 ? 1 : 0));
        Assert.Equal(9, Floats(dst)[2 * 5 + 3]);
    }

    // I2: gradients and edges
    [Fact]
    public void SobelAndCannyFindGradientsAndEdges()
    {
        var dst = new Mat();
        // On a ramp rising by 1 per column, the Sobel dx rows weigh 1, 2, 1 times a difference of
        // 2: (1+2+1)*2 = 8.
        NativeCalls.Sobel(Img(5, 5, (r, c) => c), dst, MatType.CV_32F, 1, 0); // Sobel dx
        Assert.Equal(8, Floats(dst)[2 * 5 + 2]);
        // The square spans 5..14; the edge may be marked on either side of the 4/5 border, hence
        // the Max of rows 4 and 5.
        NativeCalls.Canny(Square(20, 5, 15), dst, 50, 150);
        float[] edges = Floats(dst);
        Assert.Equal(255, Math.Max(edges[4 * 20 + 10], edges[5 * 20 + 10]));
        Assert.Equal(0, edges[10 * 20 + 10]);
        Assert.Equal(0, edges[0]);
    }

    // I3: morphology
    [Fact]
    public void DilateAndErodeGrowAndShrinkShapes()
    {
        // Shape 0 is a rectangle: dilating one pixel gives 9, and eroding the 3x3 block at 2..4
        // leaves only index 3*7+3 = 24.
        Mat kernel = NativeCalls.GetStructuringElement(0, new Size(3, 3)), dst = new Mat();
        NativeCalls.Dilate(Img(7, 7, (r, c) => r == 3 && c == 3 ? 255 : 0, true), dst, kernel);
        Assert.Equal(9, Floats(dst).Count(v => v == 255));
        NativeCalls.Erode(Square(7, 2, 5), dst, kernel);
        Assert.Equal(new[] { 3 * 7 + 3 }, Floats(dst).Select((v, i) => (v, i)).Where(p => p.v == 255).Select(p => p.i));
    }

    // I4: geometric warps
    [Fact]
    public void ResizeWarpAndRemapMovePixels()
    {
        Mat src = Img(4, 4, (r, c) => r * 4 + c), dst = new Mat();
        // Area averaging of the 0..15 ramp: the top-left block 0, 1, 4, 5 averages 2.5; the others
        // add 2 and 8.
        NativeCalls.Resize(src, dst, new Size(2, 2)); // resize (area average)
        Assert.Equal(new[] { 2.5f, 4.5f, 10.5f, 12.5f }, Floats(dst));
        // A half turn about (1.5,1.5) maps (x, y) to (3-x, 3-y), so the row-major values come out
        // reversed.
        Mat halfTurn = NativeCalls.GetRotationMatrix2D(new Point(1.5, 1.5), 180, 1);
        NativeCalls.WarpAffine(src, dst, halfTurn, new Size(4, 4));
        Assert.Equal(Enumerable.Range(0, 16).Reverse().Select(v => (float)v), Floats(dst));
        // Output (r,c) reads source x 3-c, y r, mirroring each row.
        NativeCalls.Remap(src, dst, Img(4, 4, (r, c) => 3 - c), Img(4, 4, (r, c) => r), 0); // remap: mirror
        Assert.Equal(new[] { 3f, 2, 1, 0 }, Floats(dst).Take(4));
    }

    // I5: colour conversion and colour maps
    [Fact]
    public void ColourIsConvertedAndMapped()
    {
        var blue = new Mat(1, 1, MatType.CV_8UC3, new Scalar(new double[] { 255, 0, 0 }));
        var dst = new Mat();
        // Pure blue weighs 0.114 * 255 = 29.07, rounded to 29.
        NativeCalls.CvtColor(blue, dst, 6); // COLOR_BGR2GRAY
        Assert.Equal(new[] { 29f }, Floats(dst));
        NativeCalls.ApplyColorMap(Img(1, 1, (r, c) => 0, true), dst, 2); // COLORMAP_JET
        Assert.Equal(new[] { 128f, 0, 0 }, Floats(dst));
    }

    // I6: thresholding
    [Fact]
    public void ThresholdSplitsAtTheLevel()
    {
        var dst = new Mat();
        // Inputs 0, 60, 120, 180: only those above 100 become 255, and the call returns the
        // threshold it used.
        double used = NativeCalls.Threshold(Img(1, 4, (r, c) => c * 60, true), dst, 100, 255, 0); // THRESH_BINARY
        Assert.Equal(100, used);
        Assert.Equal(new[] { 0f, 0, 255, 255 }, Floats(dst));
    }

    // I7: histograms and CLAHE
    [Fact]
    public void HistogramsCountAndEqualize()
    {
        var hist = new Mat();
        // Two bins over the default range split at 128: the six pixels of value 10 (three columns,
        // two rows) fall in the first, the two of value 200 in the second.
        NativeCalls.CalcHist(new List<Mat> { Img(2, 4, (r, c) => c < 3 ? 10 : 200, true) },
            new IntVector(0), new Mat(), hist, new IntVector(2), new FloatBuffer()); // calcHist, 8-bit default range
        Assert.Equal(new[] { 6f, 2 }, Floats(hist));
        var dst = new Mat();
        // Four distinct levels are spread over 0..255 in steps of 255/3 = 85.
        NativeCalls.EqualizeHist(Img(1, 4, (r, c) => 100 + c, true), dst);
        Assert.Equal(new[] { 0f, 85, 170, 255 }, Floats(dst));
        using Clahe clahe = NativeCalls.CreateCLAHE(4, new Size(2, 2));
        // The input spans 100..107, a range of 7; CLAHE must stretch it wider.
        clahe.Apply(Img(8, 8, (r, c) => 100 + c, true), dst);
        Assert.True(Floats(dst).Max() - Floats(dst).Min() > 7);
    }

    // I8: contours and shape analysis
    [Fact]
    public void ContoursAreFoundAndMeasured()
    {
        Mat img = Img(20, 20, (r, c) => r >= 5 && r < 15 && c >= 4 && c < 16 ? 255 : 0, true);
        var contours = new List<PointBuffer>();
        // Outer contours only, corners only: the rectangle (columns 4..15, rows 5..14) yields one
        // contour of four (x, y) corners.
        NativeCalls.FindContours(img, contours, new Mat(), 0, 2); // RETR_EXTERNAL, CHAIN_APPROX_SIMPLE
        Point[] corners = Assert.Single(contours).ToArray();
        Assert.Equal(new[] { (4.0, 5.0), (4, 14), (15, 14), (15, 5) }, corners.Select(p => (p.x, p.y)));
        // The outline runs through pixel centres: area (15-4)*(14-5) = 99 and closed length
        // 2*(11+9) = 40, while the binary moment m00 counts all 12*10 = 120 pixels.
        Assert.Equal(99, NativeCalls.ContourArea(contours[0]));
        var outline = new PointMatrix(corners);
        Assert.Equal(40, NativeCalls.ArcLength(outline, true));
        Assert.Equal(120, NativeCalls.Moments(img, true).m00);
        var hull = new IntVector();
        NativeCalls.ConvexHull(contours[0], hull);
        Assert.Equal(4, hull.total());
        Assert.Throws<NotSupportedException>(() => NativeCalls.MinAreaRect(outline)); // minAreaRect: hidden size
    }

    // I9: corners
    [Fact]
    public void CornersAreFoundAndRefined()
    {
        Mat square = Square(40, 10, 30), response = new Mat(), corners = new Mat();
        NativeCalls.CornerHarris(square, response, 3, 3, 0.04);
        float[] r = Floats(response);
        // The Harris response at the corner (10,10) must dominate the near-zero response inside
        // the square at (20,20).
        Assert.True(r[10 * 40 + 10] > 10 * Math.Abs(r[20 * 40 + 20]));
        NativeCalls.GoodFeaturesToTrack(square, corners, 10, 0.1, 5); // integer points
        Assert.Equal(4, corners.rows());
        Mat refined = new Mat();
        // Float points let refinement move corners by fractions of a pixel; criteria type 3 stops
        // after 20 iterations or a 0.01 move.
        corners.ConvertTo(refined, MatType.CV_32FC2, 1, 0);
        NativeCalls.CornerSubPix(square, refined, new Size(3, 3), new Size(-1, -1), new TermCriteria(3, 20, 0.01));
        // Refined coordinates lie near 9.5 or 29.5, the borders between black and white pixels.
        Assert.All(Floats(refined), v => Assert.True(Math.Abs(v - 9.5) < 1.5 || Math.Abs(v - 29.5) < 1.5));
    }

    // I10: lines, circles and shapes
    [Fact]
    public void HoughLsdAndGeneralizedHoughFindShapes()
    {
        var found = new Mat();
        // The vertical line at column 20 gives distance 20 and angle 0; its 40 pixels clear the
        // vote threshold of 30.
        NativeCalls.HoughLines(Img(40, 40, (r, c) => c == 20 ? 255 : 0, true), found, 1, Math.PI / 180, 30);
        Assert.Equal(new[] { 20f, 0 }, Floats(found));
        Mat ring = Img(60, 60, (r, c) => Math.Abs(Math.Sqrt((r - 30) * (r - 30) + (c - 30) * (c - 30)) - 15) < 1.5 ? 255 : 0, true);
        // The ring of radius 15 centred at (30,30) should come back within 2 pixels in centre x
        // and radius.
        NativeCalls.HoughCircles(ring, found, 3, 1, 20, 100, 10);
        float[] circle = Floats(found);
        Assert.InRange(circle[0], 28, 32);
        Assert.InRange(circle[2], 13, 17);
        using (LineSegmentDetector lsd = NativeCalls.CreateLineSegmentDetector())
        {
            lsd.FindSegments(Square(40, 10, 30), found);
            Assert.Equal(4, found.rows());
        }
        // frame(r0, c0) is a 7x7 white square with its 3x3 centre cut out, centred at (r0+3,
        // c0+3).
        Func<int, int, float> frame(int r0, int c0) => (r, c) => r >= r0 && r < r0 + 7 && c >= c0 && c < c0 + 7 && !(r >= r0 + 2 && r < r0 + 5 && c >= c0 + 2 && c < c0 + 5) ? 255 : 0;
        using GeneralizedHoughBallard ballard = NativeCalls.CreateGeneralizedHoughBallard();
        // The template's frame is centred at (5,5), the template centre, so a detection is the
        // scene frame's centre: row 25, column 15, reported as x 15, y 25.
        ballard.SetTemplate(Img(11, 11, frame(2, 2), true));
        ballard.SetVotesThreshold(5);
        ballard.DetectPositions(Img(50, 50, frame(22, 12), true), found);
        Assert.Equal(new[] { 15f, 25 }, Floats(found).Take(2));
    }

    // I11: template matching and phase correlation
    [Fact]
    public void TemplateIsLocatedAndPhaseCorrelationStopsAtHiddenValue()
    {
        // The patch at rows 4..6, columns 5..7 holds 1..9 like the template, so the squared
        // difference is zero there.
        Mat scene = Img(10, 10, (r, c) => r >= 4 && r < 7 && c >= 5 && c < 8 ? (r - 4) * 3 + c - 4 : 0), result = new Mat();
        NativeCalls.MatchTemplate(scene, Img(3, 3, (r, c) => r * 3 + c + 1), result, 0); // TM_SQDIFF
        float[] score = Floats(result);
        // The result is 10-3+1 = 8 columns wide, so the match at row 4, column 5 is index 37.
        Assert.Equal(4 * 8 + 5, Array.IndexOf(score, score.Min()));
        Assert.Throws<TypeInitializationException>(() => NativeCalls.PhaseCorrelate(scene, scene));
    }

    // I12: segmentation and labelling
    [Fact]
    public void RegionsAreLabelledFilledAndMeasured()
    {
        Mat half = Img(10, 10, (r, c) => c >= 5 ? 255 : 0, true), labels = new Mat(), stats = new Mat(), centroids = new Mat();
        // Labels are background and the right half; Skip(5) passes the background's stats, leaving
        // left 5, top 0, width 5, height 10, area 50.
        Assert.Equal(2, NativeCalls.ConnectedComponentsWithStats(half, labels, stats, centroids));
        Assert.Equal(new[] { 5f, 0, 5, 10, 50 }, Floats(stats).Skip(5));
        var dist = new Mat();
        NativeCalls.DistanceTransform(half, dist, 1, 3); // L1
        // In row 0, column 4 is black and columns 5..9 are 1..5 steps from it.
        Assert.Equal(new[] { 0f, 1, 2, 3, 4, 5 }, Floats(dist).Skip(4).Take(6));
        Mat wall = Img(10, 10, (r, c) => c == 5 ? 255 : 0, true);
        var box = new Rect();
        // The wall at column 5 stops the fill, so seed (9,9) fills columns 6..9 of ten rows: 40
        // pixels, box (6,0,4,10), and index 9 (row 0, column 9) becomes 100.
        Assert.Equal(40, NativeCalls.FloodFill(wall, new Mat(), new Point(9, 9), Color(100), box));
        Assert.Equal((6, 0, 4, 10), (box.x, box.y, box.width, box.height));
        Assert.Equal(100, Floats(wall)[9]);
    }

    // I13: drawing
    [Fact]
    public void ShapesAndTextAreDrawn()
    {
        var square = new List<PointBuffer> { new PointBuffer(new Point(2, 2), new Point(17, 2), new Point(17, 17), new Point(2, 17)) };
        Mat canvas = Img(20, 20, (r, c) => 0, true);
        // The closed outline from 2 to 17 is a 16x16 ring of 4*16 - 4 = 60 pixels; filled, it has
        // 16*16 = 256.
        NativeCalls.Polylines(canvas, square, true, Color(255));
        Assert.Equal(60, Floats(canvas).Count(v => v == 255));
        canvas = Img(20, 20, (r, c) => 0, true);
        NativeCalls.DrawContours(canvas, square, -1, Color(255), -1); // filled
        Assert.Equal(256, Floats(canvas).Count(v => v == 255));
        canvas = Img(30, 100, (r, c) => 0, true);
        NativeCalls.PutText(canvas, "Hi", new Point(5, 25), 0, 1, Color(255));
        Assert.Contains(255f, Floats(canvas));
        var baseline = new int[1];
        Size text = NativeCalls.BuildSize("Hi", 0, 1, 1, baseline); // getTextSize
        Assert.Equal((31.0, 22.0, 10), (text.width, text.height, baseline[0]));
        canvas = Img(20, 20, (r, c) => 0, true);
        NativeCalls.Line(canvas, new Point(0, 5), new Point(19, 5), Color(255), 1);
        Assert.Equal(20, Floats(canvas).Count(v => v == 255));
        NativeCalls.Rectangle(canvas, new Point(2, 2), new Point(17, 17), Color(255), -1);
        // The filled rectangle covers 16 of the line's 20 pixels, leaving columns 0, 1, 18, 19
        // outside: 256 + 4.
        Assert.Equal(256 + 4, Floats(canvas).Count(v => v == 255));
        canvas = Img(20, 20, (r, c) => 0, true);
        NativeCalls.Circle(canvas, new Point(10, 10), 5, Color(255), -1);
        // A radius-5 disc has about pi*25, near 79 pixels; rasterisation varies, so a range is
        // checked.
        Assert.InRange(Floats(canvas).Count(v => v == 255), 70, 100);
        canvas = Img(20, 20, (r, c) => 0, true);
        NativeCalls.FillPoly(canvas, square, Color(255));
        Assert.Equal(256, Floats(canvas).Count(v => v == 255));
    }

    // I14: accumulation and integral images
    [Fact]
    public void IntegralAndAccumulatorsSum()
    {
        var sum = new Mat();
        NativeCalls.Integral(Img(2, 2, (r, c) => 1, true), sum);
        // The sum image has an extra zero row and column; each entry sums pixels above and left, 4
        // for the full 2x2 of ones.
        Assert.Equal(new[] { 0f, 0, 0, 0, 1, 2, 0, 2, 4 }, Floats(sum));
        Mat acc = Img(2, 2, (r, c) => 1);
        NativeCalls.Accumulate(Img(2, 2, (r, c) => 2), acc);
        NativeCalls.AccumulateWeighted(Img(2, 2, (r, c) => 7), acc, 0.5);
        // Accumulate gives 1+2 = 3; the weighted step gives 3*(1-0.5) + 7*0.5 = 5.
        Assert.Equal(new[] { 5f, 5, 5, 5 }, Floats(acc));
    }

    // I15: Delaunay and Voronoi
    [Fact]
    public void SubdivisionTriangulatesPoints()
    {
        using var subdiv = new PlanarSubdivision(new Rect(0, 0, 100, 100));
        foreach (var p in new[] { new Point(10, 10), new Point(90, 10), new Point(50, 90) }) subdiv.Insert(p);
        var triangles = new FloatVector();
        subdiv.GetTriangleList(triangles);
        Assert.Equal(new[] { 10f, 10, 90, 10, 50, 90 }, Floats(triangles));
        var edges = new FloatArrayBuffer();
        subdiv.GetEdgeList(edges);
        Assert.Equal(4, edges.Channels());
        Assert.Contains(Floats(edges).Chunk(4), e => e.SequenceEqual(new[] { 10f, 10, 90, 10 }) || e.SequenceEqual(new[] { 90f, 10, 10, 10 }));
        int[] edge = new int[1];
        subdiv.Locate(new Point(50, 30), edge, null);
        Assert.Equal(subdiv.GetEdge(edge[0], 0), subdiv.NextEdge(edge[0])); // NEXT_AROUND_ORG
        // Edge ids come in groups of four, so the reversed edge is two ids away, found by flipping
        // bit 1.
        Assert.Equal(edge[0] ^ 2, subdiv.SymEdge(edge[0]));
        Assert.Equal(subdiv.EdgeOriginPoint(edge[0], null), subdiv.EdgeOrigin(edge[0]));
        var nearest = new Point();
        subdiv.FindNearestWithPoint(new Point(88, 12), nearest);
        Assert.Equal((90.0, 10.0), (nearest.x, nearest.y));
        var facets = new List<PointMatrix>();
        subdiv.GetVoronoiFacetList(new IntVector(), facets, new PointMatrix());
        Assert.Equal(3, facets.Count);
        Assert.Throws<TypeInitializationException>(() => subdiv.GetVertex(4)); // Point(double[]) reads hidden constants
    }

    // I16: intelligent scissors
    [Fact]
    public void ScissorsFollowAnEdge()
    {
        var bgr = new Mat();
        NativeCalls.CvtColor(Square(30, 8, 22), bgr, 8); // COLOR_GRAY2BGR
        using var scissors = new IntelligentScissors();
        scissors.Shift(32, 100); // setEdgeFeatureCannyParameters
        scissors.Add(bgr); // applyImage
        // The map starts at (8,8), the square's top-left corner, so the contour to (21,8) should
        // follow the top edge.
        scissors.SetPoint(new Point(8, 8)); // buildMap
        var path = new Mat();
        scissors.AddSegment(new Point(21, 8), path); // getContour
        float[] xy = Floats(path);
        // The path holds x, y pairs from start to target; every y stays within one row of 8.
        Assert.Equal((8f, 8f), (xy[0], xy[1]));
        Assert.Equal((21f, 8f), (xy[^2], xy[^1]));
        Assert.All(xy.Where((v, i) => i % 2 == 1), y => Assert.InRange(y, 7, 9));
    }

    // A disposed Mat is refused before its handle reaches the native side.
    [Fact]
    public void DisposedMatIsRefusedByTheWrappers()
    {
        var disposed = new Mat(4, 4, MatType.CV_8UC1);
        disposed.Dispose();
        Assert.Throws<ObjectDisposedException>(() => NativeCalls.Canny(disposed, new Mat(), 1, 2));
        Assert.Throws<ObjectDisposedException>(() => NativeCalls.ContourArea(disposed));
    }
}
