using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.IO;
using Dnn;
using Interop;
using Xunit;
using static TestMats;
using D = Dnn.Dnn;
using Point = PrivaNor.OpenCVForUnity.CoreModule.Point;
using Scalar = PrivaNor.OpenCVForUnity.CoreModule.Scalar;

// No pretrained network ships here: the tests write tiny Caffe prototxt networks of layers that
// need no weights.
public class DnnTests
{
    const string Pool = "input: \"data\" input_shape { dim: 1 dim: 1 dim: 4 dim: 4 }\n" +
        "layer { name: \"pool\" type: \"Pooling\" bottom: \"data\" top: \"pool\" pooling_param { pool: MAX kernel_size: 2 stride: 2 } }\n" +
        "layer { name: \"relu\" type: \"ReLU\" bottom: \"pool\" top: \"relu\" }\n";
    const string Relu = "input: \"data\" input_shape { dim: 1 dim: 3 dim: 8 dim: 8 }\n" +
        "layer { name: \"relu\" type: \"ReLU\" bottom: \"data\" top: \"relu\" }\n";
    // One prior box over the whole 16x16 image, class scores = softmax of the channel means.
    const string Detector = "input: \"data\" input_shape { dim: 1 dim: 4 dim: 16 dim: 16 }\n" +
        "layer { name: \"feat\" type: \"Pooling\" bottom: \"data\" top: \"feat\" pooling_param { pool: AVE global_pooling: true } }\n" +
        "layer { name: \"loc\" type: \"Power\" bottom: \"feat\" top: \"loc\" power_param { scale: 0 } }\n" +
        "layer { name: \"conf\" type: \"Softmax\" bottom: \"feat\" top: \"conf\" }\n" +
        "layer { name: \"locf\" type: \"Flatten\" bottom: \"loc\" top: \"locf\" }\n" +
        "layer { name: \"conff\" type: \"Flatten\" bottom: \"conf\" top: \"conff\" }\n" +
        "layer { name: \"prior\" type: \"PriorBox\" bottom: \"feat\" bottom: \"data\" top: \"prior\" prior_box_param { min_size: 8 variance: 0.1 variance: 0.1 variance: 0.2 variance: 0.2 } }\n" +
        "layer { name: \"out\" type: \"DetectionOutput\" bottom: \"locf\" bottom: \"conff\" bottom: \"prior\" top: \"out\" detection_output_param {" +
        " num_classes: 4 share_location: true background_label_id: 0 nms_param { nms_threshold: 0.45 top_k: 10 } code_type: CENTER_SIZE keep_top_k: 10 confidence_threshold: 0.1 } }\n";
    // The text detector (DB) reads a 2-D probability map: the input itself.
    const string TextMap = "input: \"data\" input_shape { dim: 1 dim: 1 dim: 32 dim: 32 }\n" +
        "layer { name: \"map\" type: \"Reshape\" bottom: \"data\" top: \"map\" reshape_param { shape { dim: 32 dim: 32 } } }\n";

    static string Write(string text)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".prototxt");
        File.WriteAllText(path, text);
        return path;
    }

    static Mat Image(int rows, int cols, int type, params float[] data)
    {
        Mat m = new Mat(rows, cols, type);
        m.put(0, 0, data);
        return m;
    }

    // Fills a typed vector through a double Mat of cn channels, converted to the vector's depth.
    static T Vector<T>(T target, int depth, int cn, params double[] v) where T : Mat
    {
        Mat m = new Mat(v.Length / cn, 1, MatType.CV_64FC1 + ((cn - 1) << 3));
        m.put(0, 0, v);
        m.ConvertTo(target, depth, 1, 0);
        return target;
    }

    // D1: load networks from a file (by framework and by extension) and from memory.
    [Fact]
    public void NetworksLoadFromFilesAndMemory()
    {
        string path = Write(Pool);
        // ByteBuffer2's byte constructor reads a hidden value: the buffer is filled through Mat.
        byte[] text = File.ReadAllBytes(path);
        ByteBuffer2 buffer = new ByteBuffer2();
        GCHandle pin = GCHandle.Alloc(text, GCHandleType.Pinned);
        new Mat(text.Length, 1, MatType.CV_8UC1, pin.AddrOfPinnedObject()).ConvertTo(buffer, MatType.CV_8UC1, 1, 0);
        pin.Free();

        foreach (Net net in new[] { D.ReadNetFromCaffe(path), D.ReadNet(path), D.ReadNetFromCaffe(buffer) })
        {
            Assert.False(net.IsEmpty());
            Assert.Equal(2, net.GetLayerId("relu"));
        }
    }

    // D2: blobFromImage, setInput and forward: 2x2 max pooling then ReLU.
    [Fact]
    public void InferenceRunsOnABlob()
    {
        Net net = D.ReadNetFromCaffe(Write(Pool));
        Mat blob = D.BlobFromImage(Image(4, 4, MatType.CV_32FC1, 1, 2, 3, 4, 5, 6, 7, 8, -9, -10, -11, -12, -13, -14, -15, -16), 2.0);
        Assert.Equal(4, blob.Dims());
        net.SetInput(blob, "data");

        var images = new List<Mat>();
        D.ImagesFromBlob(net.Forward(), images);
        Assert.Equal(new float[] { 12, 16, 0, 0 }, Floats(images[0]));
    }

    // D3: inspect a network (layers, FLOPs, memory, dump); the name lists stop at a hidden value.
    [Fact]
    public void NetworkIsInspected()
    {
        Net net = D.ReadNetFromCaffe(Write(Pool));
        Layer pool = net.GetLayer(1);
        Assert.Equal("pool", pool.GetName());
        Assert.Equal("Pooling", pool.GetType());
        Assert.Equal(new[] { 2 }, net.GetUnconnectedOutLayers().ToArray());
        Assert.Contains(0, D.GetAvailableTargets(3));          // OpenCV backend offers the CPU target

        var shapes = new List<IntVector> { new IntVector(1, 1, 4, 4) };
        Assert.Equal(20, net.GetFLOPS(shapes));              // 4 outputs x 4 compares, 4 ReLUs
        Assert.Equal(16, net.GetFLOPSForLayers(1, shapes));
        long[] weights = new long[1], blobs = new long[1];
        net.GetMemoryConsumptionForLayers(1, shapes, weights, blobs);
        Assert.Equal(new long[] { 0, 16 }, new[] { weights[0], blobs[0] });

        net.SetInputWithoutName(D.BlobFromImage(new Mat(4, 4, MatType.CV_32FC1, Scalar.all(1))));
        net.Forward();
        Assert.Contains("Pooling", net.Dump());
        Assert.Throws<TypeInitializationException>(() => net.GetLayerNames());
    }

    // D4: non-maximum suppression keeps the best of overlapping boxes, upright and rotated.
    [Fact]
    public void SuppressionKeepsTheBestOfOverlappingBoxes()
    {
        var scores = Vector(new FloatBuffer(), MatType.CV_32FC1, 1, 0.8, 0.9, 0.7);
        var keep = new IntVector();
        D.NMSBoxes(Vector(new Rect2dVector(), MatType.CV_64FC1, 4, 0, 0, 10, 10, 1, 1, 10, 10, 20, 20, 10, 10), scores, 0.5f, 0.5f, keep);
        Assert.Equal(new[] { 1, 2 }, keep.ToArray());

        D.NMSBoxesRotated(Vector(new RotatedRectVector(), MatType.CV_32FC1, 5, 5, 5, 10, 10, 0, 6, 6, 10, 10, 0, 25, 25, 10, 10, 0), scores, 0.75f, 0.5f, keep);
        Assert.Equal(new[] { 1 }, keep.ToArray());
    }

    // D5: Model.predict, KeypointsModel (heat-map maxima) and SegmentationModel (channel argmax).
    [Fact]
    public void ModelsPredictEstimateAndSegment()
    {
        string relu = Write(Relu);
        float[] px = new float[8 * 8 * 3];
        px[(2 * 8 + 5) * 3] = 1;        // channel 0 peaks at (5, 2)
        px[(6 * 8 + 1) * 3 + 1] = 1;    // channel 1 peaks at (1, 6)
        Mat frame = Image(8, 8, MatType.CV_32FC3, px);

        var outs = new List<Mat>();
        new Model(relu).Predict(frame, outs);
        var images = new List<Mat>();
        D.ImagesFromBlob(outs[0], images);
        Assert.Equal(px, Floats(images[0]));

        Point[] points = new KeypointsModel(relu).Estimate(frame, 0.5f).ToPoints();
        Assert.Equal(new[] { 5.0, 2, 1, 6 }, new[] { points[0].x, points[0].y, points[1].x, points[1].y });

        Mat mask = new Mat();
        new SegmentationModel(relu).Segment(frame, mask);
        float[] labels = Floats(mask);
        Assert.Equal(new float[] { 0, 0, 1 }, new[] { labels[0], labels[2 * 8 + 5], labels[6 * 8 + 1] });
    }

    // D5: DetectionModel decodes DetectionOutput; ClassificationModel stops at a hidden value.
    [Fact]
    public void ModelsDetectAndClassify()
    {
        Mat frame = new Mat(16, 16, MatType.CV_32FC1 + (3 << 3), new Scalar(new double[] { 0, 0, 2, 0 }));
        var ids = new IntVector();
        var confidences = new FloatBuffer();
        var boxes = new RectMatrix();
        new DetectionModel(Write(Detector)).DetectWithThresholds(frame, ids, confidences, boxes, 0.5f, 0.4f);
        Assert.Equal(new[] { 2 }, ids.ToArray());
        Assert.Equal(0.711f, Floats(confidences)[0], 3);      // softmax(0, 0, 2, 0)[2]
        Assert.Equal(new float[] { 4, 4, 9, 9 }, Floats(boxes));

        var classifier = new ClassificationModel(Write(Relu));
        Assert.Throws<TypeInitializationException>(() => classifier.Classify(frame, new int[1], new float[1]));
    }

    // D6: scene-text detection (DB) finds the bright band; the recognizer's vocabulary stops at a
    // hidden value.
    [Fact]
    public void TextIsDetected()
    {
        float[] map = new float[32 * 32];
        for (int y = 8; y < 20; y++)
            for (int x = 4; x < 28; x++)
                map[y * 32 + x] = 1;
        var found = new RotatedRectVector();
        new TextDetectionModelDb(Write(TextMap))
            .DetectInto(Image(32, 32, MatType.CV_32FC1, map), found);
        float[] rect = Floats(found);
        Assert.Equal(5, rect.Length);
        Assert.Equal(new[] { 15.5f, 13.5f }, new[] { rect[0], rect[1] });

        var recognizer = new TextRecognitionModel(Write(Relu));
        Assert.Empty(recognizer.GetVocabulary());
        Assert.Throws<TypeInitializationException>(() => recognizer.SetVocabulary(new List<string> { "a", "b" }));
    }

    // D7: read a tensor file: an ONNX TensorProto of dims 2x2, type FLOAT and raw data.
    [Fact]
    public void TensorFileIsRead()
    {
        var bytes = new List<byte> { 0x08, 2, 0x08, 2, 0x10, 1, 0x4A, 16 };
        foreach (float f in new[] { 1.5f, -2, 3, 4 })
            bytes.AddRange(BitConverter.GetBytes(f));
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pb");
        File.WriteAllBytes(path, bytes.ToArray());

        Mat tensor = D.ReadTensorFromONNX(path);
        Assert.Equal(new[] { 2, 2 }, new[] { tensor.Rows(), tensor.Cols() });
        Assert.Equal(new[] { 1.5f, -2, 3, 4 }, Floats(tensor));
    }
}
