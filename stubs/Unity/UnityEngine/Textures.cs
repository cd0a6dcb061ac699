// Stand-in for UnityEngine's textures: Texture2D keeps its pixels (bottom row first, as Unity does) and reads and
// writes PNG/JPG through System.Drawing; RenderTexture and Sprite are plain holders (nothing is rendered into them).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, BGRA32 = 14, RGBAHalf = 17, RGBAFloat = 20, DXT1Crunched = 28, DXT5Crunched = 29 }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public enum RenderTextureFormat { ARGB32, Depth, ARGBHalf, Default = 7, DefaultHDR = 9 }
    public enum RenderTextureReadWrite { Default, Linear, sRGB }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        /// <summary>
        /// Always 1, whatever mipChain was, while Unity counts the mip levels.
        /// </summary>
        public int mipmapCount => 1;
        public virtual bool isReadable => true;
        public IntPtr GetNativeTexturePtr() => IntPtr.Zero;
    }

    public class Texture2D : Texture
    {
        Color32[] m_pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height, format, mipChain, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain, bool linear)
        {
            base.width = width; base.height = height; this.format = format;
            m_pixels = Enumerable.Repeat(new Color32(205, 205, 205, 255), width * height).ToArray();
            name = "";
        }
        public TextureFormat format { get; private set; }

        public static Texture2D whiteTexture { get { var t = new Texture2D(4, 4); t.SetPixels32(Enumerable.Repeat(new Color32(255, 255, 255, 255), 16).ToArray()); return t; } }
        public static Texture2D blackTexture { get { var t = new Texture2D(4, 4); t.SetPixels32(Enumerable.Repeat(new Color32(0, 0, 0, 255), 16).ToArray()); return t; } }

        public Color GetPixel(int x, int y) => m_pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)];
        /// <summary>
        /// Takes the nearest pixel with no blending, unlike Unity, which interpolates between the
        /// four neighbours.
        /// </summary>
        public Color GetPixelBilinear(float u, float v) => GetPixel((int)(u * width), (int)(v * height));
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) m_pixels[y * width + x] = c; }
        public Color[] GetPixels() => m_pixels.Select(c => (Color)c).ToArray();
        public Color[] GetPixels(int x, int y, int w, int h)
        {
            var r = new Color[w * h];
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) r[j * w + i] = GetPixel(x + i, y + j);
            return r;
        }
        public Color32[] GetPixels32() => (Color32[])m_pixels.Clone();
        public void SetPixels(Color[] colors) => m_pixels = colors.Select(c => (Color32)c).ToArray();
        public void SetPixels(int x, int y, int w, int h, Color[] colors)
        {
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) SetPixel(x + i, y + j, colors[j * w + i]);
        }
        public void SetPixels32(Color32[] colors) => m_pixels = (Color32[])colors.Clone();
        /// <summary>
        /// Always four bytes per pixel in RGBA order, whatever format says, while Unity returns the
        /// data in the texture's own format.
        /// </summary>
        public byte[] GetRawTextureData() => m_pixels.SelectMany(c => new[] { c.r, c.g, c.b, c.a }).ToArray();
        public void LoadRawTextureData(byte[] data)
        {
            for (int i = 0; i < m_pixels.Length && i * 4 + 3 < data.Length; i++) m_pixels[i] = new Color32(data[i * 4], data[i * 4 + 1], data[i * 4 + 2], data[i * 4 + 3]);
        }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public void Compress(bool highQuality) { }
        public bool Reinitialize(int w, int h) { width = w; height = h; m_pixels = new Color32[w * h]; return true; }
        public bool Reinitialize(int w, int h, TextureFormat f, bool hasMipMap) { format = f; return Reinitialize(w, h); }
        public bool Resize(int w, int h) => Reinitialize(w, h);

        /// <summary>Reads the pixels of the active RenderTexture: nothing is rendered here, so the rect stays as it is.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

        public bool LoadImage(byte[] data) => LoadImage(data, false);
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            try
            {
                using (var ms = new MemoryStream(data))
                using (var bmp = new Bitmap(ms))
                {
                    width = bmp.Width; height = bmp.Height;
                    m_pixels = new Color32[width * height];
                    for (int y = 0; y < height; y++)
                        for (int x = 0; x < width; x++)
                        {
                            System.Drawing.Color c = bmp.GetPixel(x, height - 1 - y);
                            m_pixels[y * width + x] = new Color32(c.R, c.G, c.B, c.A);
                        }
                    if (format != TextureFormat.RGB24) format = TextureFormat.RGBA32;
                    return true;
                }
            }
            catch (ArgumentException) { return false; }
        }

        public byte[] EncodeToPNG() => Encode(ImageFormat.Png);
        public byte[] EncodeToJPG() => Encode(ImageFormat.Jpeg);
        /// <summary>
        /// quality is ignored here, while Unity uses it (75 when not given).
        /// </summary>
        public byte[] EncodeToJPG(int quality) => Encode(ImageFormat.Jpeg);
        byte[] Encode(ImageFormat f)
        {
            using (var bmp = new Bitmap(Math.Max(1, width), Math.Max(1, height), PixelFormat.Format32bppArgb))
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                    {
                        Color32 c = m_pixels[y * width + x];
                        bmp.SetPixel(x, height - 1 - y, System.Drawing.Color.FromArgb(c.a, c.r, c.g, c.b));
                    }
                using (var ms = new MemoryStream()) { bmp.Save(ms, f); return ms.ToArray(); }
            }
        }

        internal override Object CloneObject(System.Collections.Generic.Dictionary<Object, Object> map)
        {
            var copy = (Texture2D)base.CloneObject(map);
            copy.m_pixels = (Color32[])m_pixels.Clone();
            return copy;
        }
    }

    public static class ImageConversion
    {
        public static bool LoadImage(this Texture2D tex, byte[] data, bool markNonReadable) => tex.LoadImage(data, markNonReadable);
        public static byte[] EncodeToPNG(this Texture2D tex) => tex.EncodeToPNG();
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite) : this(width, height, depth, format) { }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public static RenderTexture active { get; set; }
        public bool Create() => true;
        public void Release() { }
        public bool IsCreated() => true;
        public static RenderTexture GetTemporary(int width, int height, int depth = 0) => new RenderTexture(width, height, depth);
        public static RenderTexture GetTemporary(int width, int height, int depth, RenderTextureFormat format) => new RenderTexture(width, height, depth, format);
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public enum SpriteMeshType { FullRect, Tight }

    public sealed class Sprite : Object
    {
        // Read-only, as the engine's (serializers that take settable members leave them alone).
        Texture2D m_texture; Rect m_rect; Vector2 m_pivot; float m_pixelsPerUnit = 100f;
        public Texture2D texture => m_texture;
        public Rect rect => m_rect;
        public Vector2 pivot => m_pivot;
        public float pixelsPerUnit => m_pixelsPerUnit;
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0));
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) =>
            new Sprite { m_texture = texture, m_rect = rect, m_pivot = pivot, m_pixelsPerUnit = pixelsPerUnit, name = texture?.name ?? "" };
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) => Create(texture, rect, pivot, pixelsPerUnit);
    }
}
