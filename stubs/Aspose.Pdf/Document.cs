// Stand-in for Aspose.Pdf's document model (Aspose.Pdf needs a paid licence and is not used).
// The real work is handed on to Docnet.Core (pdfium): reading, unlocking, splitting and merging pages.
using System;
using System.Collections.Generic;
using System.IO;
using Docnet.Core;
using Docnet.Core.Models;

namespace Aspose.Pdf
{
    /// <summary>One page: the PDF it comes from (unlocked) and its zero-based index there.</summary>
    public sealed class Page
    {
        internal Page(byte[] source, int index)
        {
            Source = source;
            Index = index;
        }

        internal byte[] Source { get; }
        internal int Index { get; }
    }

    /// <summary>A document's pages, numbered from 1.</summary>
    public sealed class PageCollection
    {
        internal readonly List<Page> List = new List<Page>();

        public int Count { get { return List.Count; } }
        public Page this[int number] { get { return List[number - 1]; } }
        public void Add(Page page) { List.Add(page); }
        public void Delete(int number) { List.RemoveAt(number - 1); }
    }

    public sealed class Document : IDisposable
    {
        public Document() { }

        public Document(string path) : this(path, "") { }

        /// <summary>Opens the file; a missing or wrong password throws, as a failed load does.</summary>
        public Document(string path, string password)
        {
            byte[] data = File.ReadAllBytes(path);
            int count;
            using (var reader = DocLib.Instance.GetDocReader(data, password, new PageDimensions(1.0)))
                count = reader.GetPageCount();
            if (password != "") data = DocLib.Instance.Unlock(data, password);
            for (int i = 0; i < count; i++) Pages.Add(new Page(data, i));
        }

        public PageCollection Pages { get; } = new PageCollection();

        /// <summary>Writes a PDF of exactly the current pages, in their order.</summary>
        public void Save(string path)
        {
            // Each run of consecutive pages from one source is split out whole, then the runs are merged.
            List<byte[]> parts = new List<byte[]>();
            List<Page> pages = Pages.List;
            for (int i = 0; i < pages.Count;)
            {
                int j = i;
                while (j + 1 < pages.Count && pages[j + 1].Source == pages[i].Source && pages[j + 1].Index == pages[j].Index + 1) j++;
                parts.Add(DocLib.Instance.Split(pages[i].Source, pages[i].Index, pages[j].Index));
                i = j + 1;
            }
            File.WriteAllBytes(path, parts.Count == 1 ? parts[0] : DocLib.Instance.Merge(parts));
        }

        public void Dispose() { Pages.List.Clear(); }
    }

    public enum PasswordType { None, User }

    /// <summary>The types TFileConvert and frmMain name for conversion progress.</summary>
    public class UnifiedSaveOptions
    {
        public delegate void ConversionProgressEventHandler(ProgressEventHandlerInfo eventInfo);

        public enum ProgressEventType { TotalProgress }

        public class ProgressEventHandlerInfo
        {
            public ProgressEventType EventType { get; set; }
            public int Value { get; set; }
        }
    }
}

namespace Aspose.Pdf.Facades
{
    public class PdfFileInfo
    {
        /// <summary>Tries the file with the given password: PasswordType tells whether it asks for another;
        /// any other load error is thrown.</summary>
        public PdfFileInfo(string path, string password)
        {
            try
            {
                using (DocLib.Instance.GetDocReader(File.ReadAllBytes(path), password, new PageDimensions(1.0))) { }
                PasswordType = PasswordType.None;
            }
            catch (Docnet.Core.Exceptions.DocnetLoadDocumentException e) when (e.Message.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                PasswordType = PasswordType.User;
            }
        }

        public PasswordType PasswordType { get; }

        /// <summary>Nothing to release: the file was read whole when the object was made.</summary>
        public void Close() { }
    }
}
