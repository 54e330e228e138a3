using System;
using System.Runtime.InteropServices;
using Geometry;
using Interop;
using PrivaNor;
using PrivaNor.OpenCVForUnity.UnityUtils.Helper;
using UnityEngine;
using Xunit;

public class EngineTests
{
    // A 3 x 4 RGB image whose every byte differs, and a Mat over it (kept pinned by the handle).
    static byte[] Pixels(int n) { var b = new byte[n]; for (int i = 0; i < n; i++) b[i] = (byte)(i * 7 + 1); return b; }
    static Mat Over(byte[] b, GCHandle h, int type) => new Mat(4, 3, type, h.AddrOfPinnedObject());

    // U1: convert between Mat and textures; the default flip turns the rows over, and back.
    [Fact]
    public void MatAndTextureConvertBothWays()
    {
        byte[] rgb = Pixels(36), back = new byte[36];
        GCHandle h1 = GCHandle.Alloc(rgb, GCHandleType.Pinned), h2 = GCHandle.Alloc(back, GCHandleType.Pinned);
        var texture = new Texture2D(3, 4);
        MatTextureBridge.MatToTexture2D(Over(rgb, h1, MatType.CV_8UC3), texture);
        Color32 p = texture.GetPixels32()[0]; // texture row 0 is the mat's last row
        Assert.Equal((rgb[27], rgb[28], rgb[29], (byte)255), (p.r, p.g, p.b, p.a));

        MatTextureBridge.ReadTextureToMat(texture, Over(back, h2, MatType.CV_8UC3));
        Assert.Equal(rgb, back);
        h1.Free(); h2.Free();
    }

    // U2: upload a Mat to a texture through the plugin's render event, row for row.
    [Fact]
    public void MatIsUploadedOnRenderEvent()
    {
        byte[] rgb = Pixels(36);
        GCHandle h = GCHandle.Alloc(rgb, GCHandleType.Pinned);
        var texture = new Texture2D(3, 4);
        MatTextureBridge.UploadMatToTexture(Over(rgb, h, MatType.CV_8UC3), texture);
        Color32 p = texture.GetPixels32()[5];
        Assert.Equal((rgb[15], rgb[16], rgb[17], (byte)255), (p.r, p.g, p.b, p.a));
        // The native texture holds 4 bytes a pixel whatever the format; an RGB24 texture reads back RGB.
        var rgbTexture = new Texture2D(3, 4, TextureFormat.RGB24, false);
        MatTextureBridge.UploadMatToTexture(Over(rgb, h, MatType.CV_8UC3), rgbTexture);
        Assert.Equal(rgb, rgbTexture.GetRawTextureData());
        h.Free();
        // A plain array in the texture's own layout is uploaded the same way.
        MatTextureBridge.UploadArrayToTexture(Pixels(48), texture);
        Assert.Equal(Pixels(48), texture.GetRawTextureData());
    }

    // U3: streaming-asset paths: the separators trimmed from names are a hidden value.
    [Fact]
    public void StreamingAssetPathStopsAtHiddenValue()
    {
        Assert.Throws<TypeInitializationException>(() => MatTextureBridge.ResolveStreamingAssetPath("a.txt"));
    }

    // U4: native log routing stops at the same hidden static field. (Not with true: the log callback
    // would stay registered and every later native error would throw from it.)
    [Fact]
    public void DebugModeStopsAtHiddenValue()
    {
        Assert.Throws<TypeInitializationException>(() => MatTextureBridge.ConfigureDebugMode(false));
    }

    // U5: frame skipping (0 is off) and downscaling.
    [Fact]
    public void FramesAreSkippedAndDownscaled()
    {
        var helper = new ImageOptimizationHelper();
        Assert.True(helper.ShouldProcessFrame());
        helper.FrameSkippingRatio = 3;
        helper.ReleaseDownScaleMat();
        Assert.Equal(new[] { true, true, false, true }, new[] { helper.ShouldProcessFrame(), helper.ShouldProcessFrame(), helper.ShouldProcessFrame(), helper.ShouldProcessFrame() });

        helper.DownscaleRatio = 0.5f;
        Mat small = helper.ProcessFrame(new Mat(40, 60, MatType.CV_8UC4));
        Assert.Equal((20, 30), (small.rows(), small.cols()));
    }

    // U6: the input facade reads the engine's Input (no device here).
    [Fact]
    public void InputFacadeReadsEngineInput()
    {
        Assert.Equal(0, XInput.touchCount);
        Assert.Empty(XInput.touches);
        Assert.False(XInput.GetMouseButton());
        Assert.False(XInput.GetKeyDown(KeyCode.Space));
    }

    // U7: a pose is a value: a copy changes apart from its source.
    [Fact]
    public void PoseIsCopiedByValue()
    {
        var pose = new PoseData { Position = new Vector3(1, 2, 3), Rotation = new Quaternion { w = 1 } };
        PoseData copy = pose;
        copy.Position = new Vector3(0, 0, 0);
        Assert.Equal(2, pose.Position.y);
    }

    // U8: camera input is a capture opened on the camera; there is none here.
    [Fact]
    public void CameraCaptureReportsNotOpened()
    {
        var helper = new VideoCaptureCameraInputToMatHelper();
        using var capture = helper.GetProcessedResult();
        Assert.NotNull(capture);
        Assert.False(capture.IsOpened());
    }
}
