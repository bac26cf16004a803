using System.IO;
using System.Windows.Forms;
using uXMLINI;

namespace uMyTool
{
    /// <summary>
    /// The application object: product name and title, the licence check, the settings (Local), the
    /// language texts, message boxes and the product site's pages.
    /// </summary>
    public class TAppSoft
    {
        internal const string cProductName = "FENREBEX PDF to Image Converter";
        private const string cProductSite = "http://www.product-site.example";

        public TXMLINI Local;
        public TXMLINI Language;

        public TAppSoft()
        {
            Local = new TXMLINI(Path.Combine(myTool.myGetAppConfigPath(), "config.xml"));
            // The language file ships beside the program.
            Language = new TXMLINI(Path.Combine(Path.GetDirectoryName(typeof(TAppSoft).Assembly.Location), "English.xml"));
        }

        public string ProductName { get { return cProductName; } }

        public string FormatAppTitle()
        {
            string s = ProductName + " v" + typeof(TAppSoft).Assembly.GetName().Version.ToString(2);
            if (IsTrial()) s += " (Trial Version)";
            return s;
        }

        /// <summary>The licence check. This build accepts no registration code, so every copy is a trial.</summary>
        public bool IsTrial()
        {
            return true;
        }

        public DialogResult myMsgBox(string AText, MessageBoxIcon AIcon)
        {
            return myMsgBox(AText, AIcon, MessageBoxButtons.OK, ProductName);
        }

        public DialogResult myMsgBox(string AText, MessageBoxIcon AIcon, MessageBoxButtons AButtons, string ACaption)
        {
            return MessageBox.Show(AText, ACaption, AButtons, AIcon);
        }

        public string ConfirmCaption()
        {
            return "Confirm";
        }

        public void OpenPageURL_Download() { myTool.myOpenURL(cProductSite + "/download.html"); }
        public void OpenPageURL_BuyNow() { myTool.myOpenURL(cProductSite + "/buy.html"); }
        public void OpenPageURL_Support() { myTool.myOpenURL(cProductSite + "/support.html"); }
        public void OpenPageURL_Homepage() { myTool.myOpenURL(cProductSite + "/"); }
        public void OpenPageURL_CheckVersion() { myTool.myOpenURL(cProductSite + "/checkversion.php?version=" + typeof(TAppSoft).Assembly.GetName().Version); }

        /// <summary>Writes the settings out.</summary>
        public void Free()
        {
            Local.Save();
        }
    }
}
