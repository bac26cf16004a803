/*
 * Tests the routines beneath the window without opening it: the node encoding used in messages,
 * the page-range parser of TFileConvert called through reflection, and the bitmap steps of
 * myWarterMark. The image steps run on a small synthetic image whose grey ramp and single black
 * dot make each transform readable at known pixels. The save test reads every written file back to
 * check its format and size.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using uConverter;
using uMyTool;
using umyWarterMark;
using Xunit;

/// <summary>The rules the jobs rest on: the message nodes, page ranges and the image steps.</summary>
public class RuleTests
{
    [Fact]
    public void Nodes_CarryAnyValueWhole()
    {
        // The value holds quotes, tag-like text, a backslash and an ampersand, and each must come
        // back unchanged.
        string value = "Error: \"<index>7</index>\" at C:\\a & b";
        string msg = myTool.myCreateNode("index", "3") + myTool.myCreateNode("status", value) + myTool.myCreateNode("max", "");
        Assert.Equal("3", myTool.myGetNode(msg, "index"));
        Assert.Equal(value, myTool.myGetNode(msg, "status"));
        Assert.Equal("", myTool.myGetNode(msg, "max"));
        // An empty node and an absent node both read back as "".
        Assert.Equal("", myTool.myGetNode(msg, "value"));
    }

    [Fact]
    public void PageRanges_ExpandAndMatch()
    {
        TFileConvert convert = new TFileConvert();
        // "3-4" expands to 3 and 4, while "0-2", "x" and the reversed "6-5" add nothing. The
        // result is comma-wrapped so that lookups can match whole numbers.
        Assert.Equal(",1,3,4,", Ui.Call(convert, "GetPagesRange", "1,3-4,0-2,x,6-5"));
        // An empty selection gives a lone ",", which matches every page.
        Assert.Equal(",", Ui.Call(convert, "GetPagesRange", ""));
        Assert.Equal(true, Ui.Call(convert, "IsConvertRange", 11, ",1,11,"));
        // Because lookups include the commas, page 1 does not match ",11,".
        Assert.Equal(false, Ui.Call(convert, "IsConvertRange", 1, ",11,"));
        Assert.Equal(true, Ui.Call(convert, "IsConvertRange", 7, ","));
    }

    private static Bitmap Sample()
    {
        // 200 x 100, a grey ramp from left to right, with one black pixel near the top left corner.
        Bitmap bmp = new Bitmap(200, 100, PixelFormat.Format24bppRgb);
        for (int x = 0; x < 200; x++)
            for (int y = 0; y < 100; y++) bmp.SetPixel(x, y, Color.FromArgb(x, x, x));
        bmp.SetPixel(10, 5, Color.Black);
        bmp.SetPixel(11, 5, Color.White);
        return bmp;
    }

    [Fact]
    public void ImageSteps_FollowTheirRules()
    {
        Bitmap bmp = Sample();
        // The black-and-white step splits at 128: grey 127 turns black and grey 128 turns white.
        myWarterMark.ChangeImageToColorWB(ref bmp);
        Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), bmp.GetPixel(127, 50).ToArgb());
        Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(128, 50).ToArgb());
        Func<Bitmap, int, int, bool> dark = (b, x, y) => b.GetPixel(x, y).R == 0;
        // The steps' own canvases turn too: black left of x 64 once halved, then on top, then back on the left.
        myWarterMark.ChangeImageSize(ref bmp, 100, -1);
        myWarterMark.RotateImg(ref bmp, 90);
        Assert.Equal(new Size(50, 100), bmp.Size);
        Assert.True(dark(bmp, 25, 10) && !dark(bmp, 25, 90));
        myWarterMark.RotateImg(ref bmp, -90);
        Assert.Equal(new Size(100, 50), bmp.Size);
        Assert.True(dark(bmp, 10, 25) && !dark(bmp, 90, 25));

        Func<int, int, Size> sized = (w, h) => { Bitmap b = Sample(); myWarterMark.ChangeImageSize(ref b, w, h); return b.Size; };
        // -1 keeps the aspect ratio: 800 wide gives 400 high, and 50 high gives 100 wide. 0 keeps
        // the original width, and two given sizes are used exactly.
        Assert.Equal(new Size(800, 400), sized(800, -1));
        Assert.Equal(new Size(100, 50), sized(-1, 50));
        Assert.Equal(new Size(200, 50), sized(0, 50));
        Assert.Equal(new Size(300, 40), sized(300, 40));

        Func<int, Bitmap> turned = angle => { Bitmap b = Sample(); myWarterMark.RotateImg(ref b, angle); return b; };
        Bitmap r = turned(90);
        Assert.Equal(new Size(100, 200), r.Size);
        // Turning by 90 moves the dot at (10, 5) to (99 - 5, 10) = (94, 10).
        Assert.True(dark(r, 94, 10));
        Assert.True(dark(turned(-90), 5, 189));
        Assert.True(dark(turned(1000), 189, 5));
        // -90 puts the dot at (5, 189). 1000 and 1001 mirror the image instead, moving it to (189,
        // 5) and (10, 94).
        Assert.True(dark(turned(1001), 10, 94));
        r = turned(45);
        // At 45 degrees the canvas grows to hold the turned image, 213 square, and its uncovered
        // corners are white.
        Assert.Equal(new Size(213, 213), r.Size);
        Assert.Equal(Color.White.ToArgb(), r.GetPixel(1, 1).ToArgb());

        bmp = Sample();
        myWarterMark.AddWaterText(ref bmp, "Evaluation Only.", "Second line", myWarterMark.WaterPositionMode.Center, "red", 200);
        // The red watermark text crosses row 45 of the 100-high image.
        Assert.Contains(Enumerable.Range(0, 200).Select(x => bmp.GetPixel(x, 45)), c => c.R > c.G + 100);
    }

    [Fact]
    public void SaveImage_WritesEachFormat()
    {
        string dir = Ui.TempDir();
        Bitmap bmp = Sample();
        bmp.SetResolution(96, 96);
        foreach (var format in new[] { new { Ext = "jpg", Raw = ImageFormat.Jpeg }, new { Ext = "bmp", Raw = ImageFormat.Bmp },
            new { Ext = "gif", Raw = ImageFormat.Gif }, new { Ext = "tif", Raw = ImageFormat.Tiff }, new { Ext = "png", Raw = ImageFormat.Png } })
        {
            string path = Path.Combine(dir, "page1." + format.Ext);
            // Each raster format is chosen from the file extension and read back with the same raw
            // format and size.
            myWarterMark.ConvertAndSaveImg(bmp, dir, path);
            using (Image saved = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
            {
                Assert.Equal(format.Raw.Guid, saved.RawFormat.Guid);
                Assert.Equal(bmp.Size, saved.Size);
            }
        }

        string emf = Path.Combine(dir, "page1.emf");
        myWarterMark.ConvertAndSaveImg(bmp, dir, emf);
        byte[] e = File.ReadAllBytes(emf);
        Assert.Equal(1, BitConverter.ToInt32(e, 0));
        Assert.Equal(0x464D4520, BitConverter.ToInt32(e, 40));
        // The EMF header is checked field by field, including a size field that equals the whole
        // file length.
        Assert.Equal(e.Length, BitConverter.ToInt32(e, 48));
        Assert.Equal(81, BitConverter.ToInt32(e, 88));
        Assert.Equal(14, BitConverter.ToInt32(e, e.Length - 20));

        string wmf = Path.Combine(dir, "page1.wmf");
        myWarterMark.ConvertAndSaveImg(bmp, dir, wmf);
        byte[] w = File.ReadAllBytes(wmf);
        Assert.Equal(unchecked((int)0x9AC6CDD7), BitConverter.ToInt32(w, 0));
        // After the 22-byte leading header, the size field counts 16-bit words, so it equals
        // (length - 22) / 2.
        Assert.Equal((w.Length - 22) / 2, BitConverter.ToInt32(w, 22 + 6));
        Assert.Equal(0x0F43, BitConverter.ToInt16(w, 22 + 18 + 10 + 4));

        // Both metafiles load back as Metafile images.
        foreach (string path in new[] { emf, wmf })
            using (Image saved = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
                Assert.IsType<Metafile>(saved);
    }
}
