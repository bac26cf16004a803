/*
 * Converts each queued PDF into one image file per selected page. ExecuteConvert goes through
 * SourceFileList in order: it opens the PDF, deletes pages outside the range that GetPagesRange
 * expands and IsConvertRange tests, and splits the remaining pages into temporary chunk files of
 * up to 100 pages. It then reloads each chunk and renders every page through a PNG device,
 * applying colour, size and rotation steps before saving. Cancel clears the shared Working flag,
 * so the next CheckAbortConvert throws and ends the current file and the batch. Events report each
 * item's start, progress, result and failure, and the end of the whole batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Drawing.Imaging;
using System.Drawing;

using uMyTool;
using umyWarterMark;

namespace uConverter
{
    public delegate void EventConvertItem(int AIndex, string FilePath);
    public delegate void EventEndWork(int AIndex);
    /// <summary>
    /// Aaction is a status key (createtmpfile, startconvert, processing, falied), and AText is
    /// built with myCreateNode.
    /// </summary>
    public delegate void EventItemShowText(int AIndex, string Aaction, string AText);
    public class TFileConvert
    {
        public string DestPath;          //保存位置 （空的话，就保存在源文件一起）
        public int ItemIndex;            //子项序列
        /// <summary>
        /// AddSourceFile and Clear replace this array rather than change it, and foreach reads the
        /// array reference once, so a conversion already running keeps the array it started with.
        /// </summary>
        public TSourceFile[] SourceFileList = new TSourceFile[]{};
        /// <summary>
        /// Holds the page count left after range filtering, and is sent as the progress maximum
        /// with each processing event.
        /// </summary>
        public int ConvertMax = 0;
        public Aspose.Pdf.UnifiedSaveOptions.ConversionProgressEventHandler OnProgressHandler;

        /// <summary>
        /// Node-encoded settings read with myGetNode: otformat (extension), otreso (resolution,
        /// fallback 100), otcolor ("1" keeps colour), otwidth/otheight and otrotate (0 leaves the
        /// image unchanged).
        /// </summary>
        public string OutputParams;
        public bool Working;
      
        /// <summary>
        /// Folder under the app config path for chunk .tmp files. The constructor creates it, and
        /// it is also passed to ConvertAndSaveImg.
        /// </summary>
        private string tmpsavepath = "";
        public TFileConvert()
        {
            DestPath = "";                        
            tmpsavepath = uMyTool.myTool.myGetAppConfigPath() + "\\tempfile\\";
            if (!System.IO.Directory.Exists(tmpsavepath)) System.IO.Directory.CreateDirectory(tmpsavepath);
        }


        /// <summary>
        /// Copies the array into a list and back, so call order is conversion order; duplicates are
        /// not checked.
        /// </summary>
        public void AddSourceFile(int AIndex, string ASourceFile, string APages,string Apdfpwd)
        {
            List<TSourceFile> ls = new List<TSourceFile>(SourceFileList);
            ls.Add(new TSourceFile(AIndex, ASourceFile,APages,Apdfpwd));

            SourceFileList = ls.ToArray();
        }


        public event EventConvertItem OnBeforeConvertFile;

        public event EventConvertItem OnAfterConvertFile;

        public event EventEndWork OnEndWork;

        public event EventItemShowText OnItemShowText;
        //执行转换
        public void ExecuteConvert()
        {
            // Must be true for CheckAbortConvert to pass; Cancel clears it to stop the loop.
            Working = true;

            string filepath = "";
            string tmpfile = "";
            string pages = "";
            foreach (TSourceFile sfl in SourceFileList)
            {
                if (!Working) break;
                ItemIndex = sfl.RowIndex;
                string SourceFile = sfl.SourcePath;
                string savepath;
                // Without a DestPath, output goes to the source file's folder; either way a
                // trailing backslash is added before file names are appended.
                if (DestPath == "") savepath = Path.GetDirectoryName(SourceFile); else savepath = DestPath;
                //保存路径结束不是\ 就增加\
                if (savepath[savepath.Length - 1].ToString() != "\\") savepath += "\\";


                if (OnBeforeConvertFile != null) OnBeforeConvertFile(sfl.RowIndex, SourceFile);

                Aspose.Pdf.Document pdfDocument = null;
                Aspose.Pdf.Document convertDocument = null;
                try
                {
                    try
                    {

                        // An empty password opens the file without one.
                        if (sfl.pdfpwd == "") pdfDocument = new Aspose.Pdf.Document(SourceFile); else pdfDocument = new Aspose.Pdf.Document(SourceFile, sfl.pdfpwd);


                        int page_st = 1;
                        int page_end = pdfDocument.Pages.Count;
                        pages = sfl.Pages;
                        // Trial mode overrides the requested range with pages 1 to 3.
                        if (myTool.BridaTra.IsTrial()) pages = "1-3";
                        pages = GetPagesRange(pages);
                        // Pages are deleted from the last one backwards, so removing page i does
                        // not renumber pages still to be tested. For example, ",1,2,3," on a
                        // 5-page file deletes page 5, then page 4.
                        for (int i = page_end; i >= page_st; i--)
                        {
                            CheckAbortConvert();
                            if (!IsConvertRange(i, pages))
                            {
                                pdfDocument.Pages.Delete(i);
                            }
                        }


                        ConvertMax = pdfDocument.Pages.Count;
                        int convertMaxCount = 0;
                        // Chunk names are the temp folder, the source name and the chunk number
                        // plus ".tmp", so two sources with the same file name reuse the same
                        // names.
                        string tmpFileNo = tmpsavepath + Path.GetFileNameWithoutExtension(SourceFile);
                        convertDocument = new Aspose.Pdf.Document();
                        if (ConvertMax > 200 && OnItemShowText != null) OnItemShowText(sfl.RowIndex, "createtmpfile", uMyTool.myTool.myCreateNode("status", "Processing large PDF..."));
                        // Moves pages one at a time into convertDocument, and saves a chunk at 100
                        // pages or when the source is empty. For example, 250 pages give chunks of
                        // 100, 100 and 50, and convertMaxCount ends at 3. If no pages are left, no
                        // chunk is written and nothing is rendered.
                        while (pdfDocument.Pages.Count > 0)
                        {
                            CheckAbortConvert();
                            convertDocument.Pages.Add(pdfDocument.Pages[1]);
                            pdfDocument.Pages.Delete(1);
                            if (convertDocument.Pages.Count == 100 || pdfDocument.Pages.Count == 0)
                            {
                                convertMaxCount++;
                                tmpfile = tmpFileNo + convertMaxCount.ToString() + ".tmp";
                                convertDocument.Save(tmpfile);
                                convertDocument.Dispose(); convertDocument = new Aspose.Pdf.Document();
                            }
                        }
                        // The source is released here; from now on only the chunk files are read.
                        pdfDocument.Dispose(); pdfDocument = null; System.GC.Collect();

                        if (OnItemShowText != null) OnItemShowText(sfl.RowIndex, "startconvert", uMyTool.myTool.myCreateNode("status", "Converting, please wait..."));
                        //执行真正的转换过程
                        int pageCount = 0;
                        for (int mpg = 1; mpg <= convertMaxCount; mpg++)
                        {
                            CheckAbortConvert();
                            tmpfile = tmpFileNo + mpg.ToString() + ".tmp";
                            try
                            {
                                convertDocument = new Aspose.Pdf.Document(tmpfile);
                                for (int pg = 1; pg <= convertDocument.Pages.Count; pg++)
                                {
                                    CheckAbortConvert();
                                    // Each page is copied into its own one-page document, which is
                                    // why Pages[1] is rendered below.
                                    pdfDocument = new Aspose.Pdf.Document();
                                    pdfDocument.Pages.Add(convertDocument.Pages[pg]);

                                    //真正的转换过程
                                    pageCount++;
                                    filepath = savepath + Path.GetFileNameWithoutExtension(SourceFile);
                                    // pageCount runs across all chunks, so the files of a 250-page
                                    // source are numbered 1 to 250 after the source name.
                                    filepath = filepath + pageCount.ToString() + "." + uMyTool.myTool.myGetNode(OutputParams, "otformat");
                                    Aspose.Pdf.Devices.Resolution res = new Aspose.Pdf.Devices.Resolution(uMyTool.myTool.StrToIntDef(uMyTool.myTool.myGetNode(OutputParams, "otreso"),100));
                                    Aspose.Pdf.Devices.PngDevice device = new Aspose.Pdf.Devices.PngDevice(res);
                                    MemoryStream ms = new MemoryStream();
                                    Bitmap imgBmp = null;
                                    try
                                    {
                                        device.Process(pdfDocument.Pages[1], ms);
                                        imgBmp = new Bitmap(ms);

                                        // Any value other than "1", including a missing node, runs
                                        // ChangeImageToColorWB.
                                        if (uMyTool.myTool.myGetNode(OutputParams, "otcolor") != "1")
                                        {
                                            myWarterMark.ChangeImageToColorWB(ref imgBmp);
                                        }

                                        //  图像压缩
                                        int otwidth = uMyTool.myTool.StrToIntDef(uMyTool.myTool.myGetNode(OutputParams, "otwidth"),0);
                                        int otheight = uMyTool.myTool.StrToIntDef(uMyTool.myTool.myGetNode(OutputParams, "otheight"), 0);
                                        // Resizing runs only when at least one dimension is
                                        // nonzero.
                                        if (otwidth != 0 || otheight != 0)
                                        {
                                            myWarterMark.ChangeImageSize(ref imgBmp, otwidth, otheight);
                                        }
                                        //旋转图片0 90 180 270
                                        int otrotate = uMyTool.myTool.StrToIntDef(uMyTool.myTool.myGetNode(OutputParams, "otrotate"), 0);
                                        if (otrotate != 0)
                                        {
                                            myWarterMark.RotateImg(ref imgBmp, otrotate);
                                        }
                                        //试用版添加水印文字
                                        if (uMyTool.myTool.BridaTra.IsTrial()) myWarterMark.AddWaterText(ref imgBmp, "Evaluation Only. Created with " + uMyTool.myTool.BridaTra.ProductName + ".", "Copyright ©2016 BridaTra. http://www.converter-vendor.example", myWarterMark.WaterPositionMode.Center, "red", 200);

                                        // Receives the processed bitmap, the temp folder and the
                                        // final path built above.
                                        myWarterMark.ConvertAndSaveImg(imgBmp, tmpsavepath, filepath);
                                    }
                                    finally
                                    {
                                        //释放 jpg 文件 
                                        ms.Dispose();
                                        if (imgBmp != null) imgBmp.Dispose();
                                    }

                                    // Sends value 1 with max ConvertMax once for each rendered
                                    // page.
                                    if (OnItemShowText != null) OnItemShowText(sfl.RowIndex, "processing", uMyTool.myTool.myCreateNode("status", "") + uMyTool.myTool.myCreateNode("value", "1") + uMyTool.myTool.myCreateNode("max", ConvertMax.ToString()));
                                    pdfDocument.Dispose(); pdfDocument = null;
                                }
                                // The chunk is deleted only after all its pages render; a cancel
                                // or an error leaves it in place.
                                File.Delete(tmpfile);
                            }
                            finally
                            {
                                // Setting the field to null stops the outer finally from disposing
                                // the chunk again.
                                convertDocument.Dispose(); convertDocument = null; System.GC.Collect();
                            }
                        }
                    }
                    finally
                    {
                        // Documents still open after a cancel or an error are released here.
                        if (pdfDocument != null) pdfDocument.Dispose();
                        if (convertDocument != null) convertDocument.Dispose();
                        // This runs in a finally block, so OnAfterConvertFile fires even after a
                        // failure or a cancel, and it always reports the page-1 path, whether or
                        // not that file was written.
                        filepath = savepath + Path.GetFileNameWithoutExtension(SourceFile);
                        filepath = filepath + "1." + uMyTool.myTool.myGetNode(OutputParams, "otformat");
                        if (OnAfterConvertFile != null) OnAfterConvertFile(sfl.RowIndex, filepath);
                        System.GC.Collect();
                    }
                }
                catch (Exception ex)
                {
                    // The failure is reported and the loop moves on. After a cancel, Working is
                    // false, so the next item breaks out at the top of the loop.
                    if (OnItemShowText != null) OnItemShowText(sfl.RowIndex, "falied", uMyTool.myTool.myCreateNode("status", "Error: " + ex.Message));
                }
            }
            Working = false;
            // Fires once after the loop, with -1 as the index.
            if (OnEndWork != null) OnEndWork(-1);
        }

        public void CheckAbortConvert()
        {
            // This throws a plain Exception, which the per-file catch reports as "Error: Canceled
            // by user.".
            if (!Working) throw new Exception("Canceled by user.");
        }
        /// <summary>
        /// ARange must be in GetPagesRange's ",n,n," form. The surrounding commas keep page 1 from
        /// matching ",11,", and a bare "," (no valid pages given) selects every page.
        /// </summary>
        private bool IsConvertRange(int PageIndex, string ARange)
        //检查PageIndex 是否出于文件的转换范围内，如果是则返回true 1-3,5-8
        {
            bool irs = false;
            if (ARange != ",")
            {
                if (ARange.IndexOf("," + PageIndex.ToString() + ",") >= 0) irs = true;
            }
            else irs = true;

            return irs;
        }

        /// <summary>
        /// Expands "1-3,5" to ",1,2,3,5,". A reversed range such as 5-3 adds nothing, parts that
        /// are not numbers give 0 and are skipped, and repeated pages are simply listed twice.
        /// </summary>
        private string GetPagesRange(string Ranges)
        //将页码范围（如 1-3,5）展开为 ,1,2,3,5, 形式，忽略小于等于0的起始页码。
        {
            string pages = ",";
            string idx = Ranges;
            int lidx = 0;
            int ridx = 0;
            string[] ls = Ranges.Split(',');
            foreach (string ii in ls)
            {
                idx = ii;
                if (idx.IndexOf("-") >= 0)
                {
                    // Brackets give mySubstr fixed markers, so the start is cut between "[" and
                    // "-" and the end between "-" and "]".
                    idx = "[" + idx + "]";
                    lidx = myTool.StrToIntDef(myTool.mySubstr(idx, "[", "-"), 0);
                    ridx = myTool.StrToIntDef(myTool.mySubstr(idx, "-", "]"), 0);
                }
                else
                {
                    lidx = myTool.StrToIntDef(idx, 0);
                    ridx = lidx;
                }

                if (lidx > 0)
                {
                    for (int i = lidx; i <= ridx; i++)
                    {
                        pages += i.ToString() + ",";
                    }
                }
            }
            return pages;
        }
        /// <summary>
        /// Only empties the queue; Working and the other settings are left unchanged.
        /// </summary>
        public void Clear()
        {
            SourceFileList = new TSourceFile[] {};

        }
        /// <summary>
        /// Only clears the flag. A running conversion stops at its next CheckAbortConvert, not
        /// immediately.
        /// </summary>
        public void Cancel()
        {
            Working = false;
        }

    }
}
