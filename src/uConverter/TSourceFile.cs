namespace uConverter
{
    /// <summary>One queued PDF: its row in the list, its path, the pages to convert and its password.</summary>
    public class TSourceFile
    {
        public int RowIndex;
        public string SourcePath;
        public string Pages;
        public string pdfpwd;

        public TSourceFile(int ARowIndex, string ASourcePath, string APages, string Apdfpwd)
        {
            RowIndex = ARowIndex;
            SourcePath = ASourcePath;
            Pages = APages;
            pdfpwd = Apdfpwd;
        }
    }
}
