using System;
using System.Collections.Generic;
using System.Linq;
using App.VideoAnalysis;
using BackgroundSegmentation;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Tracking;
using Xunit;
using static TestMats;

public class VideoTests
{
    const int W = 160, H = 120;

    // A W x H 8-bit image with f(x, y, channel) in each pixel.
    static Mat Image(int channels, Func<int, int, int, float> f) => TestMats.Image(H, W, MatType.CV_8U, channels, f);

    static uint Hash(uint a)
    {
        a ^= a >> 16; a *= 0x7feb352d; a ^= a >> 15; a *= 0x846ca68b; return a ^ (a >> 16);
    }

    // A 48 x 48 object of random 4 x 4 blocks, its corner at (ox, oy), on a background of other random blocks.
    static Mat Scene(int ox, int oy) => Image(3, (x, y, c) => x >= ox && x < ox + 48 && y >= oy && y < oy + 48
        ? Hash((uint)((x - ox) / 4 * 131 + (y - oy) / 4)) % 256 : Hash((uint)(x / 4 * 977 + y / 4 + 99999)) % 256);

    // A smooth texture moved right by dx.
    static Mat Texture(float dx) => Image(1, (x, y, c) => 128 + 60 * MathF.Sin((x - dx) / 6f) * MathF.Cos(y / 7f));

    // V2: dense optical flow finds a 2-pixel move to the right (Farneback, DIS; variational
    // refinement moves a first guess of 1.5 towards it).
    [Fact]
    public void DenseFlowFindsTheShift()
    {
        Mat a = Texture(0), b = Texture(2);
        var refinement = VariationalRefinement.Create();
        refinement.SetAlpha(5);
        foreach (DenseOpticalFlow method in new DenseOpticalFlow[] { FarnebackOpticalFlow.CreateDefault(), DisOpticalFlow.Create(), refinement })
        {
            var flow = new Mat(H, W, MatType.CV_32FC2, new Scalar(new double[] { 1.5, 0 }));
            method.Calc(a, b, flow);
            float[] f = Floats(flow);
            double dx = 0, dy = 0; int n = 0;
            for (int y = 30; y < 90; y++)
                for (int x = 40; x < 120; x++) { dx += f[(y * W + x) * 2]; dy += f[(y * W + x) * 2 + 1]; n++; }
            Assert.InRange(dx / n, 1.7, 2.2);
            Assert.InRange(dy / n, -0.5, 0.5);
        }
    }

    // V3: pyramidal Lucas-Kanade follows points across the same move.
    [Fact]
    public void SparseFlowFollowsPoints()
    {
        var prevPts = new Mat(3, 1, MatType.CV_32FC2);
        prevPts.put(0, 0, new float[] { 50, 40, 80, 60, 110, 80 });
        Mat nextPts = new Mat(), status = new Mat(), err = new Mat();
        SparsePyrLKOpticalFlow.Create(new Size(21, 21), 3).Calc(Texture(0), Texture(2), prevPts, nextPts, status, err);
        float[] next = Floats(nextPts);
        Assert.Equal(new float[] { 1, 1, 1 }, Floats(status));
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(new[] { 52f, 82f, 112f }[i], next[2 * i], 0.3);
            Assert.Equal(new[] { 40f, 60f, 80f }[i], next[2 * i + 1], 0.3);
        }
    }

    // V4: a constant-velocity Kalman filter learns position and speed from measured positions.
    [Fact]
    public void KalmanFilterEstimatesPositionAndVelocity()
    {
        var kf = new KalmanFilter(2, 1, 0, MatType.CV_32F);
        Mat transition = new Mat(2, 2, MatType.CV_32F), measure = new Mat(1, 2, MatType.CV_32F);
        transition.put(0, 0, new float[] { 1, 1, 0, 1 });
        measure.put(0, 0, new float[] { 1, 0 });
        kf.SubtractInPlace(transition);
        kf.SubtractFrom(measure);
        kf.MaximumInPlace(new Mat(1, 1, MatType.CV_32F, Scalar.all(0.01)));
        kf.MultiplyFrom(new Mat(2, 2, MatType.CV_32F, Scalar.all(0)));
        var errorCov = new Mat(2, 2, MatType.CV_32F);
        errorCov.put(0, 0, new float[] { 100, 0, 0, 100 });
        kf.ReplaceInPlace(errorCov);
        float[] state = null;
        for (int t = 1; t <= 20; t++)
        {
            kf.Invert();
            var z = new Mat(1, 1, MatType.CV_32F);
            z.put(0, 0, new float[] { 3 * t });
            state = Floats(kf.Subtract(z));
        }
        Assert.Equal(60, state[0], 0.5);
        Assert.Equal(3, state[1], 0.2);
        Assert.Equal(63, Floats(kf.Invert())[0], 0.5);
    }

    // Follows the object over five frames moving (2, 1) each; it ends at (50, 45).
    static void AssertTracks(Tracker tracker)
    {
        tracker.Init(Scene(40, 40), new Rect(40, 40, 48, 48));
        var box = new Rect(0, 0, 0, 0);
        for (int i = 1; i <= 5; i++) Assert.True(tracker.Update(Scene(40 + 2 * i, 40 + i), box));
        Assert.InRange(box.x, 45, 55);
        Assert.InRange(box.y, 40, 50);
    }

    // V5: the MIL tracker follows a moving object.
    [Fact]
    public void MilTrackerFollowsObject() => AssertTracks(TrackerMil.Create());

    // V5: GOTURN and DaSiamRPN need networks that no package ships: the null result stops at the
    // null check, whose message is hidden.
    [Fact]
    public void NetworkTrackersNeedModels()
    {
        Assert.Throws<NotSupportedException>(() => TrackerGOTURN.Create());
        Assert.Throws<NotSupportedException>(() => TrackerDaSiamRPN.Create());
    }

    // T1: CSRT and KCF trackers, built from their parameter blocks, follow a moving object.
    [Fact]
    public void CsrtAndKcfFollowObject()
    {
        var csrt = new CsrtParams();
        csrt.SetPadding(3);
        Assert.Equal(3, csrt.Padding());
        AssertTracks(CsrtTracker2.FromHandle(csrt));
        AssertTracks(KcfTracker2.FromTracker(new TrackerKcfParams()));
    }

    // T2: a legacy tracker follows the object, and so does one upgraded to the new interface.
    [Fact]
    public void LegacyTrackersFollowObject()
    {
        var legacy = BoostingTracker.Create();
        Assert.True(legacy.Init(Scene(40, 40), new Rect2d(40, 40, 48, 48)));
        var box = new Rect2d(0, 0, 0, 0);
        for (int i = 1; i <= 5; i++) Assert.True(legacy.Update(Scene(40 + 2 * i, 40 + i), box));
        Assert.Equal(50, box.x, 1.0);
        Assert.Equal(45, box.y, 1.0);

        AssertTracks(LegacyTrackingUpgrader.UpgradeLegacyTracker(MedianFlowTracker.Create()));

        var multi = new MultiObjectTracker();
        Assert.True(multi.AddTracker(BoostingTracker.Create(), Scene(40, 40), new Rect2d(40, 40, 48, 48)));
        Assert.True(multi.Update(Scene(42, 41), new Rect2dVector()));
    }

    // V5, T1, T2, B1: each level of a wrapper's Dispose releases the native object once, and a
    // disposed wrapper refuses further calls.
    [Fact]
    public void DisposedWrappersRefuseCalls()
    {
        var tracker = TrackerMil.Create();
        var legacy = MilTracker.Create();
        var subtractor = BgsegmFactory.CreateGsocSubtractor0();
        foreach (Runtime2.NativeObject o in new Runtime2.NativeObject[] { tracker, KcfTracker2.Create(), CsrtTracker2.Create(), legacy,
            BgsegmFactory.CreateMogSubtractor0(), subtractor, FarnebackOpticalFlow.CreateDefault(), new KalmanFilter(2, 1) })
        {
            o.Dispose();
            o.Dispose();
        }
        Assert.Throws<ObjectDisposedException>(() => tracker.Update(Scene(40, 40), new Rect(0, 0, 0, 0)));
        Assert.Throws<ObjectDisposedException>(() => legacy.Update(Scene(40, 40), new Rect2d(0, 0, 0, 0)));
        Assert.Throws<ObjectDisposedException>(() => subtractor.Apply(Scene(40, 40), new Mat()));
    }

    // V1: MOG2 and KNN mark the object that enters a still scene as foreground.
    [Fact]
    public void VideoSubtractorsFindForeground()
    {
        AssertFindsForeground(BackgroundSubtractorMog2.Create());
        AssertFindsForeground(BackgroundSubtractorKnn.Create());
    }

    // B1: bgsegm subtractors mark the object that enters a still scene as foreground.
    [Fact]
    public void BgsegmSubtractorsFindForeground()
    {
        foreach (var s in new BackgroundSubtractor[] { BgsegmFactory.CreateMogSubtractor0(), BgsegmFactory.CreateGmgSubtractor1(5),
            BgsegmFactory.CreateCntSubtractor0(), BgsegmFactory.CreateGsocSubtractor0(), BgsegmFactory.CreateLsbpSubtractorDefault() })
            AssertFindsForeground(s);
    }

    static void AssertFindsForeground(BackgroundSubtractor s)
    {
        Mat still = Scene(W, H), entered = Scene(60, 40);
        var mask = new Mat();
        for (int i = 0; i < 20; i++) s.Apply(still, mask);
        s.Apply(entered, mask);
        float[] m = Floats(mask);
        int inside = 0, outside = 0;
        for (int y = 0; y < H; y++)
            for (int x = 0; x < W; x++)
                if (m[y * W + x] > 0) { if (x >= 60 && x < 108 && y >= 40 && y < 88) inside++; else outside++; }
        Assert.True(inside > 1500, s.GetType().Name + " inside " + inside);
        Assert.True(outside < 100, s.GetType().Name + " outside " + outside);
    }

    // B2: the synthetic sequence places the object in the frame and marks exactly it in the mask.
    [Fact]
    public void SyntheticSequenceMasksObject()
    {
        Mat background = Image(3, (x, y, c) => 100), obj = Image(3, (x, y, c) => 250).Submat(new Rect(0, 0, 20, 10));
        var gen = BgsegmFactory.CreateSyntheticSequence0(background, obj);
        Mat frame = new Mat(), mask = new Mat();
        gen.ProcessPair(frame, mask);
        float[] f = Floats(frame), m = Floats(mask);
        Assert.Equal(200, m.Count(v => v > 0));
        Assert.Equal(200 * 3, f.Count(v => v > 200));
    }
}
