using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Features2D;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using XFeatures2D;
using Xunit;
using static TestMats;

public class FeaturesTests
{
    // A 160x120 gray image with five filled rectangles, moved right by shift pixels.
    static Mat Scene(int shift = 0)
    {
        int w = 160, h = 120;
        int[,] r = { { 20, 20, 30, 25, 255 }, { 70, 15, 20, 40, 180 }, { 100, 60, 35, 30, 220 }, { 30, 70, 25, 25, 120 }, { 120, 20, 15, 15, 90 } };
        byte[] px = new byte[w * h];
        for (int k = 0; k < r.GetLength(0); k++)
            for (int y = r[k, 1]; y < r[k, 1] + r[k, 3]; y++)
                for (int x = r[k, 0] + shift; x < r[k, 0] + shift + r[k, 2]; x++) px[y * w + x] = (byte)r[k, 4];
        GCHandle g = GCHandle.Alloc(px, GCHandleType.Pinned);
        try { return new Mat(h, w, MatType.CV_8UC1, g.AddrOfPinnedObject()).Clone(); }
        finally { g.Free(); }
    }

    static (VertexBuffer2, Mat) Describe(Feature2D f, Mat img)
    {
        var kp = new VertexBuffer2();
        var desc = new Mat();
        f.DetectAndCompute(img, new Mat(), kp, desc, false);
        return (kp, desc);
    }

    // F1: keypoints and descriptors (ORB), and MSER regions.
    [Fact]
    public void OrbDescribesKeypointsAndMserFindsTheRectangles()
    {
        Mat img = Scene();
        var (kp, desc) = Describe(OrbDetector.CreateDefault(), img);
        Assert.NotEmpty(kp.ToArray());
        Assert.Equal(kp.ToArray().Length, desc.rows());
        Assert.Equal(32, desc.cols());

        var regions = new List<PointBuffer>();
        var boxes = new RectMatrix();
        MserDetector.CreateDefault().DetectRegions(img, regions, boxes);
        Assert.Equal(5, regions.Count);
        Assert.Contains(boxes.ToRects(), b => b.x == 100 && b.y == 60 && b.width == 35 && b.height == 30);
    }

    // F2: descriptor matching; the matches follow the 5-pixel shift between the two images.
    [Fact]
    public void BruteForceMatchesFollowTheShift()
    {
        OrbDetector orb = OrbDetector.CreateDefault();
        var (k1, d1) = Describe(orb, Scene());
        var (k2, d2) = Describe(orb, Scene(5));
        var matches = new VertexBuffer();
        BFMatcher.CreateWithCrossCheck(6, true).Match(d1, d2, matches); // 6: NORM_HAMMING

        Assert.True(matches.rows() >= 3);
        float[] m = Floats(matches); // per match: query index, train index, image index, distance
        KeyPoint[] a = k1.ToArray(), b = k2.ToArray();
        for (int i = 0; i < matches.rows(); i++)
        {
            Assert.InRange(b[(int)m[4 * i + 1]].Location.x - a[(int)m[4 * i]].Location.x, 3.5, 6.5);
            Assert.InRange(b[(int)m[4 * i + 1]].Location.y - a[(int)m[4 * i]].Location.y, -1.0, 1.0);
        }
        // Unpacking into FeatureMatch objects reads hidden constants.
        Assert.Throws<TypeInitializationException>(() => matches.ToList());
    }

    // F2: k-nearest matches come back as one list entry per query, sorted by distance.
    [Fact]
    public void KnnMatchGivesKSortedMatchesPerQuery()
    {
        OrbDetector orb = OrbDetector.CreateDefault();
        var (_, d1) = Describe(orb, Scene());
        var (_, d2) = Describe(orb, Scene(5));
        var lists = new List<VertexBuffer>();
        DescriptorMatcher.CreateByName("BruteForce-Hamming").KnnMatchMasked(d1, d2, lists, 2);
        Assert.Equal(d1.rows(), lists.Count);
        foreach (VertexBuffer l in lists)
        {
            float[] m = Floats(l);
            Assert.Equal(2, l.rows());
            Assert.True(m[3] <= m[7]);
        }
    }

    // F3: bag of visual words; k-means finds the three clusters of the descriptors.
    [Fact]
    public void BowTrainerClustersDescriptors()
    {
        float[] pts = { 0, 0, 1, 1, 10, 10, 11, 11, 20, 0, 21, 1 };
        Mat descriptors = new Mat(6, 2, MatType.CV_32FC1);
        descriptors.put(0, 0, pts);
        BOWKMeansTrainer bow = new BOWKMeansTrainer(3);
        bow.Add(descriptors);
        Assert.Equal(6, bow.GetDescriptorsCount());

        float[] c = Floats(bow.Cluster());
        var xs = new List<float> { c[0], c[2], c[4] };
        xs.Sort();
        Assert.Equal(new[] { 0.5f, 10.5f, 20.5f }, xs.ToArray());
    }

    // F4: contrib detectors run through to the xfeatures2d stand-in, which finds nothing.
    [Fact]
    public void StarDetectorReachesTheStandIn()
    {
        var (kp, desc) = Describe(StarDetector.CreateDefault(), Scene());
        Assert.Empty(kp.ToArray());
        Assert.Equal(0, desc.rows());
    }

    // F5: GMS match filtering runs through to the stand-in, which keeps no match.
    [Fact]
    public void GmsFilteringReachesTheStandIn()
    {
        var filtered = new VertexBuffer();
        GmsMatching.MatchGms(new Size(160, 120), new Size(160, 120), new VertexBuffer2(), new VertexBuffer2(), new VertexBuffer(), filtered, false, false);
        Assert.Equal(0, filtered.rows());
    }

    // F6: PCT signatures run through to the stand-in, which computes no signature.
    [Fact]
    public void PctSignatureReachesTheStandIn()
    {
        Mat signature = new Mat();
        PctSignatures.Create().ComputeSignature(Scene(), signature);
        Assert.Equal(0, signature.rows());
        var signatures = new List<Mat> { new Mat() };
        PctSignatures.Create().ComputeSignatures(new List<Mat> { Scene() }, signatures);
        Assert.Empty(signatures); // the caller's list receives the stand-in's empty output
    }
}
