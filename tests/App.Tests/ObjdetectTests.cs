using System;
using System.Collections.Generic;
using Interop;
using Objdetect;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;

public class ObjdetectTests
{
    static void Fill(Mat m, int x, int y, int w, int h, double v) => m.Submat(new Rect(x, y, w, h)).SetTo(Scalar.all(v));

    // A QR code of the text from QRCodeEncoder (25 x 25), scaled (nearest neighbour) into a 150 x 150 image or region.
    static Mat Qr(string text, Mat into)
    {
        Mat qr = new Mat();
        QRCodeEncoder.Create().EncodeImage(text, qr);
        App.Drawing.NativeCalls.Resize(qr, into, new Size(150, 150), 0, 0, 0); // INTER_NEAREST
        return into;
    }

    // A standing figure (head, neck, torso with arms, legs), drawn row by row, grey on grey.
    static Mat DrawPerson()
    {
        Mat img = new Mat(256, 160, MatType.CV_8UC1, Scalar.all(167));
        int R(double v) => (int)Math.Round(v, MidpointRounding.AwayFromZero) + 48;
        void S(int y, double a, double b) { if (R(b) > R(a)) Fill(img, R(a), y + 64, R(b) - R(a), 1, 91); }
        for (int y = 15; y < 27; y++) { double d = y - 20.5, h = Math.Sqrt(Math.Max(0, 36 - d * d)) * 0.85; S(y, 32 - h, 32 + h); }
        for (int y = 27; y < 30; y++) S(y, 29.6, 34.4);
        for (int y = 30; y < 81; y++)
        {
            double t = (y - 30) / 51.0, w = Math.Min(1, (y - 28) / 5.0) * (15 - 7 * t);
            S(y, 32 - w, 32 + w);
            if (y > 33) { S(y, 28 - w - t * 2, 31 - w - t * 2); S(y, 33 + w + t * 2, 36 + w + t * 2); }
        }
        for (int y = 81; y < 120; y++) { double o = (y - 81) / 39.0; S(y, 24 - o, 31 - o); S(y, 33 + o, 40 + o); }
        return img;
    }

    // O1: the built-in people detector finds the drawn figure; descriptors of one window.
    [Fact]
    public void HogFindsDrawnPersonAndComputesDescriptors()
    {
        HogDescriptor hog = new HogDescriptor();
        FloatBuffer people = HogDescriptor.CreateDefaultPeopleDetector();
        Assert.Equal(3781, people.rows());
        hog.SetSvmDetector(people);
        Assert.True(hog.CheckDetectorSize());

        Mat img = DrawPerson();
        RectMatrix found = new RectMatrix();
        DoubleBuffer weights = new DoubleBuffer();
        hog.DetectMultiScale(img, found, weights);
        Rect r = Assert.Single(found.ToRects());
        Assert.Equal(1, weights.rows());
        Assert.InRange(r.x, 36, 52);        // the figure stands at x 48..112, y 64..184
        Assert.InRange(r.y, 50, 72);
        Assert.InRange(r.height, 120, 170);

        FloatBuffer desc = new FloatBuffer();
        hog.Compute(img.Submat(new Rect(48, 64, 64, 128)), desc);
        Assert.Equal(hog.GetDescriptorSize(), desc.total());
        float[] d = Floats(desc);
        Assert.All(d, v => Assert.InRange(v, 0f, 1f));
        Assert.Contains(d, v => v > 0.1f);
    }

    // O2: QRCodeDetector finds the corners of a generated code (one and two codes). Debian's OpenCV is built
    // without quirc, so it decodes to empty strings; the WeChat reader (O8) decodes.
    [Fact]
    public void QrDetectorFindsCorners()
    {
        Mat img = Qr("hello objx", new Mat());
        QRCodeDetector det = new QRCodeDetector();
        Mat pts = new Mat();
        Assert.True(det.Detect(img, pts));
        float[] p = Floats(pts);   // corners clockwise from top left; the code has a 2-module quiet zone
        Assert.Equal(new float[] { 12, 12, 138, 12, 138, 138, 12, 138 }, p, (a, b) => Math.Abs(a - b) < 3);

        Mat two = new Mat(150, 300, MatType.CV_8UC1);
        Qr("first", two.Submat(new Rect(0, 0, 150, 150)));
        Qr("second", two.Submat(new Rect(150, 0, 150, 150)));
        Assert.True(det.DetectMulti(two, pts));
        Assert.Equal(8, pts.total());
        // Two decoded strings come back packed with the list separator, which is hidden.
        var ex = Assert.Throws<TypeInitializationException>(() => det.DetectAndDecodeMulti(two, new List<string>()));
        Assert.IsType<NotSupportedException>(ex.InnerException);
    }

    // O3: QRCodeEncoder draws a version-1 code with a 2-module quiet zone; its finder pattern in the corners.
    [Fact]
    public void QrEncoderDrawsCode()
    {
        Mat qr = new Mat(), f = new Mat();
        QRCodeEncoder.Create().EncodeImage("hello objx", qr);
        Assert.Equal(new[] { 25, 25, MatType.CV_8UC1 }, new[] { qr.rows(), qr.cols(), qr.type() });
        qr.ConvertTo(f, MatType.CV_32FC1, 1, 0);
        float[] v = Floats(f);
        float At(int x, int y) => v[y * 25 + x];
        Assert.Equal(new float[] { 255, 0, 255, 0, 0, 255 }, new[] { At(0, 0), At(2, 2), At(3, 3), At(4, 4), At(22, 2), At(22, 22) });
    }

    // O4, O5: YuNet and SFace need networks no package ships; a missing model ends in MatException.
    [Fact]
    public void FaceModelsMissingThrow()
    {
        Assert.Throws<MatException>(() => FaceDetectorYN.Create("missing.onnx", "", new Size(320, 320)));
        Assert.Throws<MatException>(() => FaceRecognizerSF.Create("missing.onnx", ""));
    }

    // O6: overlapping rectangles merge into their mean with the count as weight; a lone one drops out.
    [Fact]
    public void GroupRectanglesMergesOverlaps()
    {
        RectMatrix rects = new RectMatrix(new Rect(10, 10, 50, 50), new Rect(12, 11, 50, 50), new Rect(11, 12, 50, 50), new Rect(200, 200, 30, 30));
        IntVector weights = new IntVector();
        RectangleGrouping.GroupRectangles(rects, weights, 1, 0.2);
        Rect r = Assert.Single(rects.ToRects());
        Assert.Equal(new[] { 11, 11, 50, 50 }, new[] { r.x, r.y, r.width, r.height });
        Assert.Equal(new[] { 3 }, weights.ToArray());
    }

    // O7: an EAN-13 (4006381333931) drawn bar by bar is found; its decoded text is a string list, whose separator is hidden.
    [Fact]
    public void BarcodeDetectorFindsDrawnEan13()
    {
        const string modules = "10100011010100111010111101111010001001011001101010100001010000101000010111010010000101100110101";
        Mat img = new Mat(240, 250, MatType.CV_8UC1, Scalar.all(255));
        for (int i = 0; i < modules.Length; i++)
            if (modules[i] == '1') Fill(img, 30 + 2 * i, 20, 2, 200, 0);
        Barcodes.BarcodeDetector det = new Barcodes.BarcodeDetector();
        Mat pts = new Mat();
        Assert.True(det.Detect(img, pts));
        float[] p = Floats(pts);
        Assert.Equal(8, p.Length);
        // bottom-left, top-left, top-right, bottom-right around the bars at x 30..220, y 20..220
        Assert.InRange(p[0], 0, 30);
        Assert.InRange(p[1], 180, 230);
        Assert.InRange(p[3], 10, 60);
        Assert.InRange(p[4], 220, 250);
        var ex = Assert.Throws<TypeInitializationException>(() => det.DetectAndDecode(img, new List<string>(), new List<int>()));
        Assert.IsType<NotSupportedException>(ex.InnerException);
    }

    // O8: the WeChat reader (no models) finds and decodes the code; the corners come back, the text list stops at the hidden separator.
    [Fact]
    public void WeChatReaderStopsAtHiddenSeparator()
    {
        Mat img = Qr("hello objx", new Mat());
        QrCodes.QrCodeDetector det = new QrCodes.QrCodeDetector();
        List<Mat> corners = new List<Mat>();
        var ex = Assert.Throws<TypeInitializationException>(() => det.DetectAndDecodeAll(img, corners));
        Assert.IsType<NotSupportedException>(ex.InnerException);
        float[] p = Floats(Assert.Single(corners));
        Assert.Equal(8, p.Length);
        Assert.InRange(p[0], 0, 30);
        Assert.InRange(p[4], 120, 150);
    }
}
