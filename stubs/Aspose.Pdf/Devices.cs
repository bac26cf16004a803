// Stand-in for Aspose.Pdf.Devices (Aspose.Pdf needs a paid licence and is not used).
// Pages are rendered by Docnet.Core (pdfium).
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;

namespace Aspose.Pdf.Devices
{
    public class Resolution
    {
        public Resolution(int dpi) { Dpi = dpi; }
        internal int Dpi { get; }
    }

    public class PngDevice
    {
        private readonly Resolution resolution;

        public PngDevice(Resolution resolution) { this.resolution = resolution; }

        /// <summary>Renders the page at the resolution on a white background and writes a PNG.</summary>
        public void Process(Page page, Stream output)
        {
            using (var doc = DocLib.Instance.GetDocReader(page.Source, new PageDimensions(resolution.Dpi / 72.0)))
            using (var reader = doc.GetPageReader(page.Index))
            {
                int w = reader.GetPageWidth(), h = reader.GetPageHeight();
                byte[] bgra = reader.GetImage();
                using (Bitmap rendered = new Bitmap(w, h, PixelFormat.Format32bppArgb))
                using (Bitmap white = new Bitmap(w, h, PixelFormat.Format24bppRgb))
                {
                    BitmapData bits = rendered.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    Marshal.Copy(bgra, 0, bits.Scan0, bgra.Length);
                    rendered.UnlockBits(bits);
                    // pdfium leaves what the page does not paint transparent.
                    white.SetResolution(resolution.Dpi, resolution.Dpi);
                    using (Graphics g = Graphics.FromImage(white))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(rendered, 0, 0, w, h);
                    }
                    white.Save(output, ImageFormat.Png);
                }
            }
        }
    }
}
