// Stand-in for the engine's textures, Graphics and GL: pixels live in managed memory, there is no GPU.
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1,
        RGB24 = 3,
        RGBA32 = 4
    }

    public enum RenderTextureFormat
    {
        ARGB32 = 0
    }

    public class Texture
    {
        // Level 0 only, rows in the order the engine keeps them, in the texture's format.
        internal readonly byte[] data;
        internal readonly TextureFormat dataFormat;
        // The "native texture" once GetNativeTexturePtr hands it out: 4 bytes a pixel (RGBA), as a
        // GPU texture holds them whatever the format. Reads take in what the plugin wrote there;
        // writes go to both.
        private byte[] native;
        private GCHandle pin;

        internal Texture(int width, int height, TextureFormat format)
        {
            this.width = width;
            this.height = height;
            dataFormat = format;
            data = new byte[width * height * (format == TextureFormat.RGBA32 ? 4 : format == TextureFormat.RGB24 ? 3 : 1)];
        }

        ~Texture()
        {
            if (pin.IsAllocated)
                pin.Free();
        }

        public int width { get; }

        public int height { get; }

        // No GPU here: the "native texture" is the address of a pinned RGBA buffer.
        public IntPtr GetNativeTexturePtr()
        {
            if (data.Length == 0)
                return IntPtr.Zero;
            if (native == null)
            {
                native = new byte[width * height * 4];
                StoreAll(false);
                pin = GCHandle.Alloc(native, GCHandleType.Pinned);
            }
            return pin.AddrOfPinnedObject();
        }

        internal Color32 GetPixel(int index)
        {
            if (native != null)
                Store(index, new Color32(native[index * 4], native[index * 4 + 1], native[index * 4 + 2], native[index * 4 + 3]));
            return Stored(index);
        }

        internal void SetPixel(int index, Color32 c)
        {
            Store(index, c);
            if (native == null)
                return;
            c = Stored(index);
            native[index * 4] = c.r; native[index * 4 + 1] = c.g; native[index * 4 + 2] = c.b; native[index * 4 + 3] = c.a;
        }

        // Brings every pixel in from the native memory, or writes the texture's own out to it.
        internal void StoreAll(bool fromNative)
        {
            for (int i = 0; i < width * height; i++)
                SetPixel(i, fromNative ? GetPixel(i) : Stored(i));
        }

        private Color32 Stored(int index)
        {
            switch (dataFormat)
            {
                case TextureFormat.RGBA32: index *= 4; return new Color32(data[index], data[index + 1], data[index + 2], data[index + 3]);
                case TextureFormat.RGB24: index *= 3; return new Color32(data[index], data[index + 1], data[index + 2], 255);
                default: return new Color32(255, 255, 255, data[index]);
            }
        }

        private void Store(int index, Color32 c)
        {
            switch (dataFormat)
            {
                case TextureFormat.RGBA32: index *= 4; data[index] = c.r; data[index + 1] = c.g; data[index + 2] = c.b; data[index + 3] = c.a; break;
                case TextureFormat.RGB24: index *= 3; data[index] = c.r; data[index + 1] = c.g; data[index + 2] = c.b; break;
                default: data[index] = c.a; break;
            }
        }

        internal Color32[] ReadPixels32(Color32[] colors)
        {
            if (colors == null)
                colors = new Color32[width * height];
            for (int i = 0; i < colors.Length; i++)
                colors[i] = GetPixel(i);
            return colors;
        }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
        {
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : base(width, height, textureFormat)
        {
            mipmapCount = mipChain ? BitOperations.Log2((uint)Math.Max(1, Math.Max(width, height))) + 1 : 1;
        }

        public TextureFormat format => dataFormat;

        public int mipmapCount { get; }

        public void LoadRawTextureData(IntPtr data, int size)
        {
            if (size < this.data.Length)
                throw new ArgumentException("LoadRawTextureData: not enough data provided.");
            Marshal.Copy(data, this.data, 0, this.data.Length);
            StoreAll(false);
        }

        public byte[] GetRawTextureData()
        {
            StoreAll(true);
            return (byte[])data.Clone();
        }

        public Color32[] GetPixels32() => ReadPixels32(null);

        public void SetPixels32(Color32[] colors)
        {
            if (colors.Length != width * height)
                throw new ArgumentException("SetPixels32 called with invalid number of pixels in the array.");
            for (int i = 0; i < colors.Length; i++)
                SetPixel(i, colors[i]);
        }

        // Nothing to upload: the pixels are already where readers look.
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
        }

        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            RenderTexture active = RenderTexture.active ?? throw new InvalidOperationException("ReadPixels: no RenderTexture is active and there is no screen here.");
            int x0 = (int)source.x, y0 = (int)source.y;
            int w = Math.Min((int)source.width, Math.Min(active.width - x0, width - destX));
            int h = Math.Min((int)source.height, Math.Min(active.height - y0, height - destY));
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    SetPixel((destY + y) * width + destX + x, active.GetPixel((y0 + y) * active.width + x0 + x));
        }
    }

    public sealed class WebCamTexture : Texture
    {
        // No camera here: the texture keeps the engine's 16x16 size from before a device starts, showing black.
        public WebCamTexture() : base(16, 16, TextureFormat.RGBA32)
        {
            for (int i = 3; i < data.Length; i += 4)
                data[i] = 255;
        }

        public Color32[] GetPixels32(Color32[] colors = null) => ReadPixels32(colors);
    }

    public sealed class RenderTexture : Texture
    {
        // Kept as RGBA32 bytes whatever format is asked for.
        private RenderTexture(int width, int height) : base(width, height, TextureFormat.RGBA32)
        {
        }

        public static RenderTexture active { get; set; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) => new RenderTexture(width, height);

        // Nothing is pooled; the collector frees it.
        public static void ReleaseTemporary(RenderTexture temp)
        {
        }
    }

    public static class Graphics
    {
        // Copies with nearest-neighbour scaling when the sizes differ.
        public static void Blit(Texture source, RenderTexture dest)
        {
            for (int y = 0; y < dest.height; y++)
                for (int x = 0; x < dest.width; x++)
                    dest.SetPixel(y * dest.width + x, source.GetPixel(y * source.height / dest.height * source.width + x * source.width / dest.width));
        }
    }

    public static class GL
    {
        // There is no render thread: the plugin's render event runs here, on the caller's thread.
        public static unsafe void IssuePluginEvent(IntPtr callback, int eventID)
        {
            if (callback != IntPtr.Zero)
                ((delegate* unmanaged[Cdecl]<int, void>)callback)(eventID);
        }
    }
}
