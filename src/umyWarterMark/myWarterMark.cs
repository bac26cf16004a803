using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace umyWarterMark
{
    /// <summary>
    /// Image steps of the conversion: black and white, size, rotation, the trial's mark, and saving in
    /// the output format.
    /// </summary>
    public static class myWarterMark
    {
        public enum WaterPositionMode { Center }

        /// <summary>Every pixel becomes black or white by its brightness.</summary>
        public static void ChangeImageToColorWB(ref Bitmap bmp)
        {
            Bitmap wb = NewCanvas(bmp, bmp.Width, bmp.Height);
            using (Graphics g = Graphics.FromImage(wb)) g.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
            Rectangle rect = new Rectangle(0, 0, wb.Width, wb.Height);
            BitmapData data = wb.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte[] px = new byte[data.Stride * wb.Height];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            for (int y = 0; y < wb.Height; y++)
            {
                for (int i = y * data.Stride, end = i + wb.Width * 3; i < end; i += 3)
                {
                    // Bytes are blue, green, red.
                    byte v = (px[i + 2] * 299 + px[i + 1] * 587 + px[i] * 114) / 1000 >= 128 ? (byte)255 : (byte)0;
                    px[i] = px[i + 1] = px[i + 2] = v;
                }
            }
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            wb.UnlockBits(data);
            Replace(ref bmp, wb);
        }

        /// <summary>A side above 0 gets that size; -1 follows the other side in the image's proportions; 0 keeps the image's own.</summary>
        public static void ChangeImageSize(ref Bitmap bmp, int AWidth, int AHeight)
        {
            int w = AWidth > 0 ? AWidth : bmp.Width;
            int h = AHeight > 0 ? AHeight : bmp.Height;
            if (AWidth == -1 && AHeight > 0) w = Math.Max(1, (int)Math.Round((double)bmp.Width * h / bmp.Height));
            if (AHeight == -1 && AWidth > 0) h = Math.Max(1, (int)Math.Round((double)bmp.Height * w / bmp.Width));
            Bitmap sized = NewCanvas(bmp, w, h);
            using (Graphics g = Graphics.FromImage(sized))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, 0, 0, w, h);
            }
            Replace(ref bmp, sized);
        }

        /// <summary>90 turns clockwise, -90 counter-clockwise, 1000 flips horizontally, 1001 vertically;
        /// any other angle turns by that many degrees on a white canvas that holds the whole image.</summary>
        public static void RotateImg(ref Bitmap bmp, int AAngle)
        {
            switch (AAngle)
            {
                case 90: bmp.RotateFlip(RotateFlipType.Rotate90FlipNone); return;
                case -90: bmp.RotateFlip(RotateFlipType.Rotate270FlipNone); return;
                case 1000: bmp.RotateFlip(RotateFlipType.RotateNoneFlipX); return;
                case 1001: bmp.RotateFlip(RotateFlipType.RotateNoneFlipY); return;
            }
            double rad = AAngle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(rad)), sin = Math.Abs(Math.Sin(rad));
            int w = (int)Math.Ceiling(bmp.Width * cos + bmp.Height * sin);
            int h = (int)Math.Ceiling(bmp.Width * sin + bmp.Height * cos);
            Bitmap turned = NewCanvas(bmp, w, h);
            using (Graphics g = Graphics.FromImage(turned))
            {
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform(AAngle);
                g.DrawImage(bmp, -bmp.Width / 2f, -bmp.Height / 2f, bmp.Width, bmp.Height);
            }
            Replace(ref bmp, turned);
        }

        /// <summary>Draws the two lines centred on the image in the named colour with that alpha (0-255).</summary>
        public static void AddWaterText(ref Bitmap bmp, string AText, string AText2, WaterPositionMode APosition, string AColorName, int AAlpha)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font probe = new Font(FontFamily.GenericSansSerif, 100, GraphicsUnit.Pixel))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush brush = new SolidBrush(Color.FromArgb(AAlpha, Color.FromName(AColorName))))
            {
                // The font is sized so that the longer line takes nine tenths of the width.
                float longest = Math.Max(g.MeasureString(AText, probe).Width, g.MeasureString(AText2, probe).Width);
                using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(1f, 90f * bmp.Width / longest), GraphicsUnit.Pixel))
                {
                    float line = font.GetHeight(g);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    g.DrawString(AText, font, brush, bmp.Width / 2f, bmp.Height / 2f - line / 2, sf);
                    g.DrawString(AText2, font, brush, bmp.Width / 2f, bmp.Height / 2f + line / 2, sf);
                }
            }
        }

        /// <summary>
        /// Writes the image in the format its extension names. libgdiplus records no metafiles, so EMF
        /// and WMF are written here as those formats specify: one record stretching the bitmap over the frame.
        /// </summary>
        public static void ConvertAndSaveImg(Bitmap bmp, string ATmpPath, string AFilePath)
        {
            // A stream, because libgdiplus does not map the backslashes of the path as Mono's streams do.
            using (FileStream fs = new FileStream(AFilePath, FileMode.Create))
            {
                switch (Path.GetExtension(AFilePath).ToLower())
                {
                    case ".bmp": bmp.Save(fs, ImageFormat.Bmp); break;
                    case ".gif": bmp.Save(fs, ImageFormat.Gif); break;
                    case ".tif": bmp.Save(fs, ImageFormat.Tiff); break;
                    case ".png": bmp.Save(fs, ImageFormat.Png); break;
                    case ".emf": WriteEmf(bmp, fs); break;
                    case ".wmf": WriteWmf(bmp, fs); break;
                    default: bmp.Save(fs, ImageFormat.Jpeg); break;
                }
            }
        }

        private static Bitmap NewCanvas(Bitmap like, int w, int h)
        {
            Bitmap b = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            if (like.HorizontalResolution > 0) b.SetResolution(like.HorizontalResolution, like.VerticalResolution);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White);
            return b;
        }

        private static void Replace(ref Bitmap bmp, Bitmap by)
        {
            bmp.Dispose();
            bmp = by;
        }

        /// <summary>The bitmap as a DIB: BITMAPINFOHEADER, then 24-bit rows from the bottom up, each padded to 4 bytes.</summary>
        private static byte[] Dib(Bitmap bmp)
        {
            int w = bmp.Width, h = bmp.Height, stride = (w * 3 + 3) & ~3;
            byte[] dib = new byte[40 + stride * h];
            BinaryWriter o = new BinaryWriter(new MemoryStream(dib));
            o.Write(40); o.Write(w); o.Write(h); o.Write((short)1); o.Write((short)24);
            o.Write(0); o.Write(stride * h);
            o.Write((int)(bmp.HorizontalResolution / 0.0254)); o.Write((int)(bmp.VerticalResolution / 0.0254));
            o.Write(0); o.Write(0);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < h; y++)
                Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), dib, 40 + (h - 1 - y) * stride, w * 3);
            bmp.UnlockBits(data);
            return dib;
        }

        private static void WriteEmf(Bitmap bmp, Stream s)
        {
            int w = bmp.Width, h = bmp.Height;
            byte[] dib = Dib(bmp);
            int frameW = (int)Math.Round(w * 2540.0 / bmp.HorizontalResolution), frameH = (int)Math.Round(h * 2540.0 / bmp.VerticalResolution);
            int stretch = 80 + dib.Length;
            BinaryWriter o = new BinaryWriter(s);
            // EMR_HEADER: bounds in pixels, frame in 0.01 mm, the reference device as this image.
            o.Write(1); o.Write(88);
            o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
            o.Write(0); o.Write(0); o.Write(frameW - 1); o.Write(frameH - 1);
            o.Write(0x464D4520); o.Write(0x10000); o.Write(88 + stretch + 20); o.Write(3); o.Write((short)1); o.Write((short)0);
            o.Write(0); o.Write(0); o.Write(0);
            o.Write(w); o.Write(h); o.Write(Math.Max(1, frameW / 100)); o.Write(Math.Max(1, frameH / 100));
            // EMR_STRETCHDIBITS: the whole bitmap onto the whole frame, SRCCOPY.
            o.Write(81); o.Write(stretch);
            o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
            o.Write(0); o.Write(0); o.Write(0); o.Write(0); o.Write(w); o.Write(h);
            o.Write(80); o.Write(40); o.Write(120); o.Write(dib.Length - 40);
            o.Write(0); o.Write(0x00CC0020); o.Write(w); o.Write(h);
            o.Write(dib);
            // EMR_EOF
            o.Write(14); o.Write(20); o.Write(0); o.Write(16); o.Write(20);
            o.Flush();
        }

        private static void WriteWmf(Bitmap bmp, Stream s)
        {
            short w = (short)bmp.Width, h = (short)bmp.Height;
            byte[] dib = Dib(bmp);
            int stretch = (28 + dib.Length) / 2;
            BinaryWriter o = new BinaryWriter(s);
            // Placeable header: bounding box in pixels at the image's resolution, and its checksum.
            short[] placeable = { unchecked((short)0xCDD7), unchecked((short)0x9AC6), 0, 0, 0, w, h, (short)bmp.HorizontalResolution, 0, 0 };
            short sum = 0;
            foreach (short word in placeable) { o.Write(word); sum ^= word; }
            o.Write(sum);
            // META_HEADER: sizes in 16-bit words.
            o.Write((short)1); o.Write((short)9); o.Write((short)0x0300); o.Write(9 + 5 + stretch + 3); o.Write((short)0); o.Write(stretch); o.Write((short)0);
            // META_SETWINDOWEXT (height, width)
            o.Write(5); o.Write((short)0x020C); o.Write(h); o.Write(w);
            // META_STRETCHDIB: the whole bitmap onto the whole window, SRCCOPY.
            o.Write(stretch); o.Write((short)0x0F43); o.Write(0x00CC0020); o.Write((short)0);
            o.Write(h); o.Write(w); o.Write((short)0); o.Write((short)0);
            o.Write(h); o.Write(w); o.Write((short)0); o.Write((short)0);
            o.Write(dib);
            // META_EOF
            o.Write(3); o.Write((short)0);
            o.Flush();
        }
    }
}
