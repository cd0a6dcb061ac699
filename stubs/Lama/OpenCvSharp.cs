// Stand-in for OpenCvSharp4 (Mat, Cv2.CvtColor) and OpenCvSharp4.Extensions (BitmapConverter) as the
// AI Eraser calls them: OpenCvSharp4 works only through a native libOpenCvSharpExtern served for
// linux-x64 alone, and OpenCvSharp4.Extensions is not served. Pixels are kept in a managed buffer
// (8 bits per channel, BGR / BGRA / grey order as in OpenCV), so it runs on x86 and Arm alike.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp
{
    public enum ColorConversionCodes
    {
        BGRA2GRAY = 10,
    }

    public class Mat : IDisposable
    {
        public int Rows { get; private set; }
        public int Cols { get; private set; }
        public int Channels { get; private set; }
        public byte[] Data { get; private set; } = new byte[0];

        public Mat() { }

        public Mat(int rows, int cols, int channels)
        {
            Create(rows, cols, channels);
        }

        public void Create(int rows, int cols, int channels)
        {
            Rows = rows;
            Cols = cols;
            Channels = channels;
            Data = new byte[rows * cols * channels];
        }

        public Mat Clone()
        {
            var m = new Mat(Rows, Cols, Channels);
            Buffer.BlockCopy(Data, 0, m.Data, 0, Data.Length);
            return m;
        }

        public void Dispose() { Data = new byte[0]; }
    }

    public static class Cv2
    {
        public static void CvtColor(Mat src, Mat dst, ColorConversionCodes code)
        {
            // Only BGRA2GRAY from 4 channels is converted; OpenCV takes other codes too, which
            // throw here.
            if (code != ColorConversionCodes.BGRA2GRAY || src.Channels != 4)
            {
                throw new NotSupportedException(code + " from " + src.Channels + " channels");
            }
            var grey = new Mat(src.Rows, src.Cols, 1);
            for (int i = 0, j = 0; i < grey.Data.Length; i++, j += 4)
            {
                // OpenCV's weights: Y = 0.299 R + 0.587 G + 0.114 B, alpha ignored.
                grey.Data[i] = (byte)((src.Data[j] * 114 + src.Data[j + 1] * 587 + src.Data[j + 2] * 299 + 500) / 1000);
            }
            dst.Create(grey.Rows, grey.Cols, 1);
            Buffer.BlockCopy(grey.Data, 0, dst.Data, 0, grey.Data.Length);
        }
    }
}

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        /// <summary>A bitmap with alpha becomes BGRA (4 channels), any other BGR (3 channels).</summary>
        public static Mat ToMat(Bitmap src)
        {
            int channels = Image.IsAlphaPixelFormat(src.PixelFormat) ? 4 : 3;
            var mat = new Mat(src.Height, src.Width, channels);
            var bd = src.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                var row = new byte[src.Width * 4];
                for (int y = 0; y < src.Height; y++)
                {
                    Marshal.Copy(bd.Scan0 + y * bd.Stride, row, 0, row.Length);
                    for (int x = 0; x < src.Width; x++)
                    {
                        Buffer.BlockCopy(row, x * 4, mat.Data, (y * src.Width + x) * channels, channels);
                    }
                }
            }
            finally
            {
                src.UnlockBits(bd);
            }
            return mat;
        }

        public static Bitmap ToBitmap(this Mat src)
        {
            // A grey Mat becomes 24-bit RGB here, with grey in all three; OpenCvSharp gives 8-bit
            // indexed.
            var bmp = new Bitmap(src.Cols, src.Rows, src.Channels == 4 ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb);
            var bd = bmp.LockBits(new Rectangle(0, 0, src.Cols, src.Rows), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                var row = new byte[src.Cols * 4];
                for (int y = 0; y < src.Rows; y++)
                {
                    for (int x = 0; x < src.Cols; x++)
                    {
                        int i = (y * src.Cols + x) * src.Channels;
                        row[x * 4] = src.Data[i];
                        row[x * 4 + 1] = src.Data[src.Channels == 1 ? i : i + 1];
                        row[x * 4 + 2] = src.Data[src.Channels == 1 ? i : i + 2];
                        row[x * 4 + 3] = src.Channels == 4 ? src.Data[i + 3] : (byte)255;
                    }
                    Marshal.Copy(row, 0, bd.Scan0 + y * bd.Stride, row.Length);
                }
            }
            finally
            {
                bmp.UnlockBits(bd);
            }
            return bmp;
        }
    }
}
