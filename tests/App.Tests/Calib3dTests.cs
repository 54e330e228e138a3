using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;
using Calib3d = App.Imaging.NativeCalls;

public class Calib3dTests
{
    static Mat Doubles(int rows, int cols, params double[] v)
    {
        Mat m = new Mat(rows, cols, MatType.CV_64FC1);
        m.put(0, 0, v);
        return m;
    }

    // An 8-bit image built in code (copied, so the buffer need not outlive it).
    static Mat Image(int rows, int cols, Func<int, int, byte> pixel)
    {
        byte[] data = new byte[rows * cols];
        for (int y = 0; y < rows; y++)
            for (int x = 0; x < cols; x++)
                data[y * cols + x] = pixel(y, x);
        GCHandle h = GCHandle.Alloc(data, GCHandleType.Pinned);
        try { return new Mat(rows, cols, MatType.CV_8UC1, h.AddrOfPinnedObject()).Clone(); }
        finally { h.Free(); }
    }

    static Mat Camera() => Doubles(3, 3, 500, 0, 320, 0, 500, 240, 0, 0, 1);

    // A planar 9 x 6 grid (z = 0) with 0.1 spacing.
    static Point3Matrix Grid()
    {
        var p = new Point3[54];
        for (int i = 0; i < 54; i++) p[i] = new Point3(0.1 * (i % 9), 0.1 * (i / 9), 0);
        return new Point3Matrix(p);
    }

    static DoubleBuffer Coeffs(params double[] v)
    {
        var d = new DoubleBuffer();
        if (v.Length > 0) { d.create(v.Length, 1, MatType.CV_64FC1); d.put(0, 0, v); }
        return d;
    }

    static PointMatrix Project(Point3Matrix obj, Mat rvec, Mat tvec, params double[] dist)
    {
        var img = new PointMatrix();
        Calib3d.ProjectPoints(obj, rvec, tvec, Camera(), Coeffs(dist), img);
        return img;
    }

    static void Near(double[] expected, float[] actual, double tol)
    {
        Assert.Equal(expected.Length, actual.Length);
        for (int i = 0; i < expected.Length; i++) Assert.InRange(actual[i], expected[i] - tol, expected[i] + tol);
    }

    // A path that reads a hidden constant ends in the decoder stand-in's exception.
    static void StopsAtHiddenValue(Action a)
    {
        Exception e = Record.Exception(a);
        Assert.True(e is NotSupportedException || e?.InnerException is NotSupportedException, e?.ToString());
    }

    // Views of the grid from several poses, projected with Camera().
    static readonly double[][] Poses =
    {
        new[] { 0.2, 0.1, 0, -0.4, -0.25, 2 }, new[] { -0.2, 0.15, 0.1, -0.3, -0.3, 2.2 },
        new[] { 0.1, -0.3, 0.05, -0.5, -0.2, 1.8 }, new[] { 0.3, 0.25, -0.1, -0.35, -0.2, 2.5 },
    };

    // K1: a chessboard and a circles grid made in code are found, and the corners are drawn.
    [Fact]
    public void PatternsAreDetectedAndDrawn()
    {
        Mat board = Image(320, 400, (y, x) => (byte)(x >= 40 && x < 360 && y >= 40 && y < 280 && ((x - 40) / 40 + (y - 40) / 40) % 2 == 0 ? 0 : 255));
        var corners = new PointMatrix();
        Assert.True(Calib3d.FindChessboardCorners(board, new Size(7, 5), corners, 3));
        Point[] c = corners.ToPoints();
        Assert.Equal(35, c.Length);
        Assert.InRange(Math.Min(c[0].x, c[34].x), 79, 81);
        Assert.InRange(Math.Max(c[0].y, c[34].y), 239, 241);
        // A hard-edged board is sharp: the edge width is a few pixels at most.
        Assert.InRange(Calib3d.EstimateChessboardSharpness(board, new Size(7, 5), corners).val[0], 0.1, 3);

        Mat drawn = Mat.CreateEye(320, 400, MatType.CV_8UC1);
        Calib3d.DrawChessboardCorners(drawn, new Size(7, 5), corners, true);
        Assert.NotEqual(0f, Floats(drawn)[80 * 400 + 80]);

        // Dots of radius 10 every 50 pixels, centres from (50, 50).
        Mat dots = Image(300, 350, (y, x) => (byte)(Math.Pow((x - 40) % 50 - 10, 2) + Math.Pow((y - 40) % 50 - 10, 2) < 100 && x >= 30 && y >= 30 && x < 280 && y < 230 ? 0 : 255));
        var centers = new PointMatrix();
        Assert.True(Calib3d.FindCirclesGrid(dots, new Size(5, 4), centers, 1));
        Assert.Equal(20, centers.ToPoints().Length);
    }

    // K2: the intrinsics used to project the views are recovered by calibrateCamera and initCameraMatrix2D.
    [Fact]
    public void CameraIsCalibratedFromViews()
    {
        var obj = new List<Point3Matrix>(); var img = new List<PointMatrix>();
        foreach (double[] p in Poses)
        {
            obj.Add(Grid());
            img.Add(Project(Grid(), Doubles(3, 1, p[0], p[1], p[2]), Doubles(3, 1, p[3], p[4], p[5])));
        }
        Mat k = new Mat(), dist = new Mat();
        var rvecs = new List<Mat>(); var tvecs = new List<Mat>();
        double rms = Calib3d.CalibrateCamera(obj.ConvertAll(m => (Mat)m), img.ConvertAll(m => (Mat)m), new Size(640, 480), k, dist, rvecs, tvecs);
        Assert.InRange(rms, 0, 0.01);
        Near(new double[] { 500, 0, 320, 0, 500, 240, 0, 0, 1 }, Floats(k), 0.5);
        Assert.Equal(4, tvecs.Count);
        Near(Poses[2][3..], Floats(tvecs[2]), 1e-3);

        Mat guess = Calib3d.InitCameraMatrix2D(obj, img, new Size(640, 480));
        // The principal point is put at the image centre; the focal length is estimated.
        Near(new double[] { 319.5, 239.5 }, new[] { Floats(guess)[2], Floats(guess)[5] }, 1e-3);
        Assert.InRange(Floats(guess)[0], 490, 510);
    }

    // K3: the pose used to project points is found again by solvePnP; Rodrigues and composeRT round-trip.
    [Fact]
    public void PoseIsRecoveredFromProjectedPoints()
    {
        Mat rvec = Doubles(3, 1, 0.1, -0.2, 0.05), tvec = Doubles(3, 1, 0.1, -0.1, 2);
        PointMatrix img = Project(Grid(), rvec, tvec);
        Mat r = new Mat(), t = new Mat();
        Assert.True(Calib3d.SolvePnP(Grid(), img, Camera(), new DoubleBuffer(), r, t));
        Near(new[] { 0.1, -0.2, 0.05 }, Floats(r), 1e-4);
        Near(new[] { 0.1, -0.1, 2 }, Floats(t), 1e-4);

        Mat rot = new Mat(), back = new Mat();
        Calib3d.Rodrigues(rvec, rot);
        Assert.Equal(9, Floats(rot).Length);
        Calib3d.Rodrigues(rot, back);
        Near(new[] { 0.1, -0.2, 0.05 }, Floats(back), 1e-6);

        Mat r3 = new Mat(), t3 = new Mat();
        Calib3d.ComposeRT(rvec, tvec, Doubles(3, 1, 0, 0, 0), Doubles(3, 1, 1, 2, 3), r3, t3);
        Near(new[] { 1.1, 1.9, 5 }, Floats(t3), 1e-6);
    }

    // K4: undistortPoints inverts the distortion that projectPoints applied; the rectification map
    // of an undistorted camera is the identity.
    [Fact]
    public void DistortionIsUndone()
    {
        Point3Matrix obj = new Point3Matrix(new Point3(0.3, 0.2, 1), new Point3(-0.25, 0.1, 1), new Point3(0, 0, 1));
        PointMatrix distorted = Project(obj, Doubles(3, 1, 0, 0, 0), Doubles(3, 1, 0, 0, 0), -0.2, 0.05, 0, 0, 0);
        var ideal = new PointMatrix();
        Calib3d.UndistortPoints(distorted, ideal, Camera(), Coeffs(-0.2, 0.05, 0, 0, 0));
        Near(new[] { 0.3, 0.2, -0.25, 0.1, 0, 0 }, Floats(ideal), 1e-4);

        Mat map1 = new Mat(), map2 = new Mat();
        Calib3d.InitUndistortRectifyMap(Camera(), new Mat(), new Mat(), Camera(), new Size(64, 48), MatType.CV_32FC1, map1, map2);
        float[] xs = Floats(map1), ys = Floats(map2);
        Assert.Equal(64 * 48, xs.Length);
        Assert.Equal(17f, xs[5 * 64 + 17], 3);
        Assert.Equal(5f, ys[5 * 64 + 17], 3);
    }

    // K5: stereoCalibrate finds the baseline between two views of the same grid, and stereoRectify
    // turns it into the disparity-to-depth matrix.
    [Fact]
    public void StereoPairIsCalibratedAndRectified()
    {
        var obj = new List<Mat>(); var left = new List<Mat>(); var right = new List<Mat>();
        foreach (double[] p in Poses)
        {
            Mat r = Doubles(3, 1, p[0], p[1], p[2]);
            obj.Add(Grid());
            left.Add(Project(Grid(), r, Doubles(3, 1, p[3], p[4], p[5])));
            right.Add(Project(Grid(), r, Doubles(3, 1, p[3] - 0.2, p[4], p[5])));
        }
        Mat rot = new Mat(), t = new Mat(), e = new Mat(), f = new Mat();
        double rms = Calib3d.StereoCalibrate(obj, left, right, Camera(), new Mat(), Camera(), new Mat(), new Size(640, 480), rot, t, e, f, 256);
        Assert.InRange(rms, 0, 0.01);
        Near(new[] { -0.2, 0, 0 }, Floats(t), 1e-3);

        Mat r1 = new Mat(), r2 = new Mat(), p1 = new Mat(), p2 = new Mat(), q = new Mat();
        Calib3d.StereoRectify(Camera(), new Mat(), Camera(), new Mat(), new Size(640, 480), rot, t, r1, r2, p1, p2, q, 1024);
        Assert.InRange(Floats(q)[14], 4.99, 5.01);
    }

    // K6: block matching and SGBM find the shift between two views of a texture; the disparity is
    // turned into depth.
    [Fact]
    public void DisparityAndDepthAreComputed()
    {
        var rnd = new Random(1);
        byte[] tex = new byte[120 * 200];
        rnd.NextBytes(tex);
        Mat left = Image(120, 160, (y, x) => tex[y * 200 + x]), right = Image(120, 160, (y, x) => tex[y * 200 + x + 8]);
        Mat disp = new Mat();
        App.Imaging.StereoBM.Create(16, 9).Compute(left, right, disp);
        Assert.InRange(Floats(disp)[60 * 160 + 80] / 16, 7.75, 8.25);
        Mat sgbm = new Mat();
        App.Imaging.StereoSgbm.Create7(0, 16, 5, 200, 800, 1, 63).Compute(left, right, sgbm);
        Assert.InRange(Floats(sgbm)[60 * 160 + 80] / 16, 7.75, 8.25);

        Mat d = new Mat(), xyz = new Mat();
        disp.ConvertTo(d, MatType.CV_32FC1, 1.0 / 16, 0);
        Calib3d.ReprojectImageTo3D(d, xyz, Doubles(4, 4, 1, 0, 0, -320, 0, 1, 0, -240, 0, 0, 0, 500, 0, 0, 5, 0));
        // Depth is f / (5 d) = 12.5 for d = 8.
        Assert.InRange(Floats(xyz)[(60 * 160 + 80) * 3 + 2], 12.1, 12.9);
    }

    // K7: a homography and an affine map are recovered from matched points.
    [Fact]
    public void TransformsAreRecoveredFromMatches()
    {
        double[] h = { 1.2, 0.1, 5, 0.05, 0.9, -3, 1e-4, 2e-4, 1 };
        var src = new Point[8]; var dst = new Point[8]; var aff = new Point[8];
        for (int i = 0; i < 8; i++)
        {
            double x = 20 + 37 * (i % 4), y = 15 + 61 * (i / 4) + 7 * i, w = h[6] * x + h[7] * y + 1;
            src[i] = new Point(x, y);
            dst[i] = new Point((h[0] * x + h[1] * y + h[2]) / w, (h[3] * x + h[4] * y + h[5]) / w);
            aff[i] = new Point(0.5 * x - 0.2 * y + 10, 0.3 * x + 0.8 * y - 4);
        }
        Near(h, Floats(Calib3d.FindHomography(new PointMatrix(src), new PointMatrix(dst))), 1e-3);
        Near(new[] { 0.5, -0.2, 10, 0.3, 0.8, -4 }, Floats(Calib3d.EstimateAffine2D(new PointMatrix(src), new PointMatrix(aff))), 1e-3);

        var usac = new App.Imaging.UsacParams();
        usac.SetThreshold(0.5);
        Near(h, Floats(Calib3d.FindHomography(new PointMatrix(src), new PointMatrix(dst), new Mat(), usac)), 1e-3);
    }

    // K8: fisheye undistortPoints inverts fisheye projectPoints.
    [Fact]
    public void FisheyeProjectionIsUndone()
    {
        Point3Matrix obj = new Point3Matrix(new Point3(0.3, 0.2, 1), new Point3(-0.5, 0.4, 1), new Point3(0.1, -0.6, 1));
        Mat d = Coeffs(0.1, 0.01, -0.02, 0.003);
        var img = new PointMatrix(); var ideal = new PointMatrix();
        Calib3d.FisheyeProjectPoints(obj, img, Doubles(3, 1, 0, 0, 0), Doubles(3, 1, 0, 0, 0), Camera(), d);
        Calib3d.FisheyeUndistortPoints(img, ideal, Camera(), d);
        Near(new[] { 0.3, 0.2, -0.5, 0.4, 0.1, -0.6 }, Floats(ideal), 1e-4);
    }

    // K2, K3, K5, K6, K7: the forms whose result arrays are sized or read through hidden constants
    // (calibrationMatrixValues, RQDecomp3x3, stereoRectify with ROIs, StereoBM ROIs, estimateAffine3D
    // with scale) stop there.
    [Fact]
    public void ArrayResultFormsStopAtHiddenValues()
    {
        Mat eye = Doubles(3, 3, 1, 0, 0, 0, 1, 0, 0, 0, 1);
        StopsAtHiddenValue(() => Calib3d.CalibrationMatrixValues(Camera(), new Size(640, 480), 6, 4, new double[1], new double[1], new double[1], new Point(), new double[1]));
        StopsAtHiddenValue(() => Calib3d.RQDecomp3x3(eye, new Mat(), new Mat()));
        StopsAtHiddenValue(() => Calib3d.StereoRectify(Camera(), new Mat(), Camera(), new Mat(), new Size(640, 480), eye, Doubles(3, 1, -0.2, 0, 0),
            new Mat(), new Mat(), new Mat(), new Mat(), new Mat(), 0, -1, new Size(), new Rect()));
        StopsAtHiddenValue(() => App.Imaging.StereoBM.Create().GetROI1());
        StopsAtHiddenValue(() => Calib3d.EstimateAffine3D(Grid(), Grid(), new double[1]));
    }
}
