using System.IO;
using System.Xml;

namespace uXMLINI
{
    /// <summary>
    /// Sections of key/value texts in an XML file: &lt;Settings&gt;&lt;Section&gt;&lt;Key&gt;value&lt;/Key&gt;...
    /// </summary>
    public class TXMLINI
    {
        private readonly string FileName;
        private readonly XmlDocument Doc = new XmlDocument();

        public TXMLINI(string AFileName)
        {
            FileName = AFileName;
            if (File.Exists(AFileName)) Doc.Load(AFileName); else Doc.AppendChild(Doc.CreateElement("Settings"));
        }

        /// <summary>The stored text, or null when there is none.</summary>
        public string Read(string ASection, string AKey)
        {
            XmlNode node = Doc.DocumentElement.SelectSingleNode(ASection + "/" + AKey);
            return node == null ? null : node.InnerText;
        }

        /// <summary>A language text; "" when the file has none.</summary>
        public string ReadText(string ASection, string AKey)
        {
            return Read(ASection, AKey) ?? "";
        }

        /// <summary>Stores the value and writes the file, so the next start reads it.</summary>
        public void Write(string AValue, string ASection, string AKey)
        {
            XmlElement root = Doc.DocumentElement;
            XmlNode section = root.SelectSingleNode(ASection) ?? root.AppendChild(Doc.CreateElement(ASection));
            XmlNode node = section.SelectSingleNode(AKey) ?? section.AppendChild(Doc.CreateElement(AKey));
            node.InnerText = AValue;
            Save();
        }

        public void Save()
        {
            Doc.Save(FileName);
        }
    }
}
