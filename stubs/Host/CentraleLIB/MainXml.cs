// Stand-in for the host's main XML configuration (type of MainParameters.MainXml): values are
// read by a dotted path, "USB_DRIVER.RAPTOR" being the text of <USB_DRIVER><RAPTOR> under the
// document's root.
using System.IO;
using System.Xml;

namespace CoreLib.CentraleLIB
{
    public class MainXml
    {
        private XmlDocument doc = new XmlDocument();

        /// <summary>The file is read when it exists; otherwise every value is missing.</summary>
        public MainXml(string fileName)
        {
            if (File.Exists(fileName))
                doc.Load(fileName);
        }

        /// <summary>null when the file or the value is missing.</summary>
        public string GetXmlValue(string path)
        {
            if (doc.DocumentElement == null)
                return null;
            XmlNode n = doc.DocumentElement.SelectSingleNode(path.Replace('.', '/'));
            return n == null ? null : n.InnerText;
        }
    }
}
