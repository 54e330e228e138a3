using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Drawing;
using Face;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;

public class FaceTests
{
    /// <summary>
    /// Three equal channels and a zero fourth, so one colour serves both gray and BGR images.
    /// </summary>
    static Scalar C(double v) => new Scalar(new[] { v, v, v, 0 });

    // A 20 x 20 CV_8UC1 image with values at(x, y).
    static Mat Image(Func<int, int, double> at)
    {
        // Values are built as floats and converted once. Sample stays within 43..213, so the 8-bit
        // conversion never clips.
        Mat f = new Mat(20, 20, MatType.CV_32FC1), m = new Mat();
        // Index i is row-major: x = i % 20 is the column and y = i / 20 is the row.
        f.put(0, 0, Enumerable.Range(0, 400).Select(i => (float)at(i % 20, i / 20)).ToArray());
        f.ConvertTo(m, MatType.CV_8UC1, 1, 0);
        return m;
    }

    // Class 0: vertical stripes, class 1: horizontal stripes; sample i shifts the phase and the noise.
    static Mat Sample(int cls, int i) =>
        Image((x, y) => 128 + 80 * Math.Sin((cls == 0 ? x : y) * 0.8 + i * 0.3) + (x * 7 + y * 13 + i * 5) % 11 - 5);

    // FA1: train and predict face recognisers (Eigen, Fisher, LBPH).
    [Fact]
    public void RecognisersTellTheTwoClassesApart()
    {
        // i / 4 is the class and i % 4 is the phase, so images 0-3 are class 0 and images 4-7 are
        // class 1, matching the label order below.
        List<Mat> images = Enumerable.Range(0, 8).Select(i => Sample(i / 4, i % 4)).ToList();
        Mat labels = new Mat(8, 1, MatType.CV_32SC1);
        labels.put(0, 0, new[] { 0, 0, 0, 0, 1, 1, 1, 1 });
        FaceRecognizer[] recognisers = { EigenFaceRecognizer.CreateDefault(), FisherFaceRecognizer.Create(), LbphFaceRecognizer.CreateDefault() };
        foreach (FaceRecognizer r in recognisers)
        {
            r.Train(images, labels);
            // Phase 6 was never trained (phases 0-3), so this checks unseen images.
            Assert.Equal(0, r.PredictLabel(Sample(0, 6)));
            Assert.Equal(1, r.PredictLabel(Sample(1, 6)));
            int[] label = new int[1];
            double[] confidence = new double[1];
            // Sample(1, 0) is exactly training image 4.
            r.Predict(Sample(1, 0), label, confidence);
            Assert.Equal(1, label[0]);
            Assert.Equal(0, confidence[0], 3); // a training image: distance 0
            StandardCollector collector = StandardCollector.CreateDefault();
            r.PredictWithCollector(Sample(0, 5), collector);
            Assert.Equal(0, collector.GetMinLabel());
        }
        // Two classes leave one Fisher component.
        Assert.Equal(1, ((BasicFaceRecognizer)recognisers[1]).GetEigenVectors().cols()); // Fisher: classes - 1

        // Label names and the saved model travel with the recogniser.
        FaceRecognizer lbph = recognisers[2];
        lbph.SetLabelInfo(1, "horizontal");
        Assert.Equal("horizontal", lbph.GetLabelInfo(1));
        // The lookup matches a part of the stored name.
        Assert.Equal(new[] { 1 }, lbph.GetLabelsByString("horiz").ToArray());
        // A fresh name per run keeps parallel runs apart.
        string file = Path.Combine(Path.GetTempPath(), "lbph-" + Guid.NewGuid() + ".yml");
        lbph.Write(file);
        LbphFaceRecognizer loaded = LbphFaceRecognizer.CreateDefault();
        loaded.Read(file);
        // The file is deleted right after reading, so a failing assert below leaves no file
        // behind.
        File.Delete(file);
        // One histogram per training image.
        Assert.Equal(8, loaded.GetHistograms().Count);
        Assert.Equal(1, loaded.PredictLabel(Sample(1, 6)));
    }

    // FA2: MACE verification.
    [Fact]
    public void MaceAcceptsTheTrainedPatternOnly()
    {
        // Size 20 matches the 20 x 20 samples.
        MaceRecognizer mace = MaceRecognizer.CreateWithSize(20);
        // Trained on class 0 only. Phases 2 and 4 checked below are training images.
        mace.Train(new[] { 0, 2, 4, 6 }.Select(i => Sample(0, i)).ToList());
        Assert.True(mace.CheckSame(Sample(0, 2)));
        Assert.False(mace.CheckSame(Sample(1, 2)));
        string file = Path.Combine(Path.GetTempPath(), "mace-" + Guid.NewGuid() + ".yml");
        mace.Save(file);
        MaceRecognizer loaded = MaceRecognizer.LoadFromName(file);
        File.Delete(file);
        Assert.True(loaded.CheckSame(Sample(0, 4)));
        Assert.False(loaded.CheckSame(Sample(1, 4)));
    }

    // FA3: facial landmarks. No landmark model ships here, so fitting fails; the point file and
    // drawing helpers run.
    [Fact]
    public void LandmarksAreLoadedAndDrawnButNotFitted()
    {
        string pts = Path.Combine(Path.GetTempPath(), "face-" + Guid.NewGuid() + ".pts");
        // Three points, (4, 5), (10, 12) and (15, 8), in x y order.
        File.WriteAllText(pts, "version: 1\nn_points: 3\n{\n4 5\n10 12\n15 8\n}\n");
        PointMatrix points = new PointMatrix();
        Assert.True(FaceUtils.LoadFacePointsWithScale(pts, points, 1));
        File.Delete(pts);
        // Each loaded x is one more than in the file: 4, 10 and 15 become 5, 11 and 16.
        Assert.Equal(new[] { 5.0, 11, 16 }, points.ToPoints().Select(p => p.x));

        Mat canvas = new Mat(20, 20, MatType.CV_8UC3, C(0));
        FaceUtils.DrawFacemarks(canvas, points, C(255));
        // Channels are interleaved, so (y * 20 + x) * 3 is the first channel of pixel (x, y).
        float[] v = Floats(canvas);
        Assert.All(points.ToPoints(), p => Assert.Equal(255, v[((int)p.y * 20 + (int)p.x) * 3]));
        // The bottom-left pixel is away from every mark and stays black.
        Assert.Equal(0, v[(19 * 20 + 0) * 3]);

        // Without a model the native fit fails and hands back no landmark list to convert.
        foreach (Facemark mark in new[] { FaceUtils.CreateFacemarkLBF(), FaceUtils.CreateFacemarkAAM(), FaceUtils.CreateFacemarkKazemi() })
        {
            Assert.Throws<MatException>(() => mark.Fit(canvas, new RectMatrix(new Rect(0, 0, 20, 20)), new List<PointMatrix>()));
        }
    }

    // FA4: dataset and Haar helpers, with the cascades of opencv-data.
    [Fact]
    public void HaarFindsTheDrawnFaceAndDatasetFilesAreRead()
    {
        // A light disc with dark eyes, brows and mouth.
        Mat img = new Mat(160, 160, MatType.CV_8UC3, C(40));
        // Thickness -1 fills the shape.
        NativeCalls.Circle(img, new Point(80, 80), 50, C(200), -1);
        NativeCalls.Circle(img, new Point(62, 70), 8, C(20), -1);
        NativeCalls.Circle(img, new Point(98, 70), 8, C(20), -1);
        NativeCalls.Rectangle(img, new Point(50, 55), new Point(74, 59), C(50), -1);
        NativeCalls.Rectangle(img, new Point(86, 55), new Point(110, 59), C(50), -1);
        NativeCalls.Rectangle(img, new Point(66, 100), new Point(94, 106), C(60), -1);
        // Depends on the cascade installed at this system path.
        const string cascade = "/usr/share/opencv4/haarcascades/haarcascade_frontalface_alt2.xml";
        RectMatrix faces = new RectMatrix();
        Assert.True(FaceUtils.GetFacesHaar(img, faces, cascade));
        Rect face = Assert.Single(faces.ToRects());
        // The disc is centred at x 80 with diameter 100. The bounds allow for detector slack.
        Assert.InRange(face.x + face.width / 2, 70, 90);
        Assert.InRange(face.width, 90, 140);
        // The same faces matrix is reused, so an empty result shows the call replaces its contents
        // rather than appending.
        Assert.True(FaceUtils.GetFacesHaar(new Mat(160, 160, MatType.CV_8UC3, C(40)), faces, cascade));
        Assert.Empty(faces.ToRects());

        string dir = Directory.CreateTempSubdirectory("facedata").FullName;
        string P(string name) => Path.Combine(dir, name);
        File.WriteAllText(P("a.pts"), "version: 1\nn_points: 2\n{\n1 2\n3 4\n}\n");
        File.WriteAllText(P("b.pts"), "version: 1\nn_points: 2\n{\n5 6\n7 8\n}\n");
        File.WriteAllText(P("images.txt"), "a.png\nb.png\n");
        // Point files are listed by full path and images by bare name.
        File.WriteAllText(P("points.txt"), P("a.pts") + "\n" + P("b.pts") + "\n");
        File.WriteAllText(P("train.txt"), "a.png 1 2 3 4\nb.png 5 6 7 8\n");
        Assert.True(FaceUtils.LoadDatasetList(P("images.txt"), P("points.txt"), new List<string>(), new List<string>()));
        Assert.False(FaceUtils.LoadDatasetList(P("missing.txt"), P("points.txt"), new List<string>(), new List<string>()));

        // The landmark lists come back as a list of point matrices, one per image.
        Mat points = new Mat();
        // The expected x values are the file's 1, 3, 5 and 7, each raised by 0.5.
        Assert.True(FaceUtils.LoadTrainingDataWithPathAndThreshold(P("images.txt"), P("points.txt"), new List<string>(), points, 0.5f));
        var byPts = new List<PointMatrix>();
        Converters.Mat_to_vector_vector_Point2f(points, byPts);
        Assert.Equal(new[] { 1.5, 3.5, 5.5, 7.5 }, byPts.SelectMany(m => m.ToPoints()).Select(p => p.x));
        // Each line is an image name followed by x y pairs split by spaces. y comes back as
        // written.
        Assert.True(FaceUtils.LoadTrainingDataWithSeparator(P("train.txt"), new List<string>(), points, ' '));
        var byLine = new List<PointMatrix>();
        Converters.Mat_to_vector_vector_Point2f(points, byLine);
        Assert.Equal(new[] { 2.0, 4, 6, 8 }, byLine.SelectMany(m => m.ToPoints()).Select(p => p.y));
        // The call below must fail before it reads a.pts, which is already gone.
        Directory.Delete(dir, true);

        // A file list goes in as a packed string list, whose separator is a hidden value.
        Exception e = Record.Exception(() => FaceUtils.ProcessFaceRects(new List<string> { P("a.pts") }, new List<PointMatrix>(), new List<string>()));
        // The failure may arrive wrapped by a failing static initializer, so it is unwrapped
        // first.
        Assert.IsType<NotSupportedException>(e is TypeInitializationException ? e.InnerException : e);
    }

    // FA5: BIF features.
    [Fact]
    public void BifDescribesTheImage()
    {
        // Two bands and four rotations.
        BifFeatures bif = BifFeatures.CreateWithBandsAndRotations(2, 4);
        float[] Bif(Mat img)
        {
            Mat f32 = new Mat(), feat = new Mat();
            // Scaled to 0..1 floats.
            img.ConvertTo(f32, MatType.CV_32F, 1.0 / 255, 0);
            bif.Compute(f32, feat);
            return Floats(feat);
        }
        float[] vertical = Bif(Sample(0, 0));
        // The same input must give the same vector.
        Assert.Equal(vertical, Bif(Sample(0, 0)));
        Assert.True(vertical.Max() > 0.01);
        Assert.NotEqual(vertical, Bif(Sample(1, 0)));
        Assert.All(Bif(Image((x, y) => 100)), v => Assert.Equal(0, v, 6)); // a flat image has no texture
    }
}
