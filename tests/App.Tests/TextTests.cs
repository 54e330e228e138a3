using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using App.Security;
using Interop;
using OcrHmm;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using Draw = App.Drawing.NativeCalls;

public class TextTests
{
    // A white image with black text drawn by the library.
    static Mat Rendered(string text, int type)
    {
        Mat img = new Mat(100, 360, type, Scalar.all(255));
        Draw.PutText(img, text, new Point(15, 70), 0, 2, Scalar.all(0), 5, 8);
        return img;
    }

    static void StopsAtHiddenValue(Action a)
    {
        Exception e = Record.Exception(a);
        Assert.True(e is NotSupportedException || e?.InnerException is NotSupportedException, e?.ToString());
    }

    // TX1: the channels the ER filter works on are computed; the filter's classifier file is not
    // served, and the failed load ends in the hidden null-handle message.
    [Fact]
    public void ErFilterChannelsAreComputed()
    {
        var channels = new List<Mat>();
        TextNative.ComputeNmChannelsList(Rendered("ER", MatType.CV_8UC3), channels);
        Assert.Equal(5, channels.Count);
        Assert.All(channels, c => Assert.Equal(100 * 360, c.total()));
        StopsAtHiddenValue(() => TextNative.CreateErFilterFromPathBasic("trained_classifierNM1.xml"));
    }

    // TX2: stroke-width-transform detection finds the rendered word.
    [Fact]
    public void StrokeWidthTransformFindsText()
    {
        var boxes = new RectMatrix();
        TextNative.DetectTextWithFlag(Rendered("TEXT", MatType.CV_8UC3), boxes, true);
        Rect[] r = boxes.ToRects();
        Assert.NotEmpty(r);
        Assert.All(r, b => Assert.True(b.x >= 10 && b.y >= 15 && b.x + b.width <= 360 && b.y + b.height <= 80, $"{b.x} {b.y} {b.width} {b.height}"));
    }

    // TX3: the HMM transition table is built from a string list, whose packing reads a hidden
    // constant (the classifier files of the decoders are not served).
    [Fact]
    public void TransitionTableStopsAtHiddenValue()
    {
        StopsAtHiddenValue(() => TextNative.LoadNativeMatFromPaths("ab", new List<string> { "ab", "ba" }));
    }

    // TX4: the CNN detector runs a network and reads its boxes (a tiny network made here; the
    // trained one is not served).
    [Fact]
    public void CnnDetectorReadsNetworkBoxes()
    {
        string proto = Path.Combine(Path.GetTempPath(), "tx4-tiny.prototxt");
        File.WriteAllText(proto, "input: \"data\"\ninput_shape { dim: 1 dim: 3 dim: 300 dim: 300 }\n" +
            "layer { name: \"p\" type: \"Pooling\" bottom: \"data\" top: \"p\" pooling_param { pool: AVE kernel_h: 300 kernel_w: 60 stride_h: 1 stride_w: 40 } }\n" +
            "layer { name: \"s\" type: \"Slice\" bottom: \"p\" top: \"det\" top: \"rest\" slice_param { axis: 1 slice_point: 1 } }\n" +
            "layer { name: \"w\" type: \"Power\" bottom: \"det\" top: \"out\" power_param { scale: 0.001 shift: 0.5 } }\n");
        // A left-to-right ramp, so the seven output columns rise and make a box of positive size.
        byte[] ramp = new byte[100 * 200 * 3];
        for (int i = 0; i < ramp.Length; i++) ramp[i] = (byte)(i / 3 % 200);
        GCHandle h = GCHandle.Alloc(ramp, GCHandleType.Pinned);
        Mat img = new Mat(100, 200, MatType.CV_8UC3, h.AddrOfPinnedObject()).Clone();
        h.Free();

        var boxes = new RectMatrix();
        var conf = new FloatBuffer();
        TextDetectorCnn.Create(proto, "").Process(img, boxes, conf);
        Rect[] r = boxes.ToRects();
        Assert.Single(r);
        Assert.True(r[0].width > 0 && r[0].height > 0);
        Assert.Equal(1, conf.total());
    }

    // TX5: Tesseract reads a word rendered with the library (tesseract-ocr-eng).
    [Fact]
    public void TesseractReadsRenderedText()
    {
        Mat img = Rendered("HELLO", MatType.CV_8UC1);
        IntPtr api = TesseractInterop.TessBaseAPICreate();
        try
        {
            Assert.Equal(0, TesseractInterop.TessBaseAPIInit3(api, null, "eng"));
            TesseractInterop.TessBaseAPISetImage(api, new IntPtr(img.dataAddr()), 360, 100, 1, 360);
            IntPtr text = TesseractInterop.TessBaseAPIGetUTF8Text(api);
            Assert.Equal("HELLO", Marshal.PtrToStringUTF8(text).Trim());
            TesseractInterop.TessDeleteText(text);
            TesseractInterop.TessBaseAPIEnd(api);
        }
        finally { TesseractInterop.TessBaseAPIDelete(api); }
    }
}
