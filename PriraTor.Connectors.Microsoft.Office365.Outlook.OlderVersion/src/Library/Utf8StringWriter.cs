using System.IO;
using System.Text;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    /// <summary>
    /// This class forces the encoding to UTF-8 (instead of the default UTF-16) when serilising
    /// XML content. Can be an issue when the XML is to be used where UTF-8 is assumed
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public Utf8StringWriter(StringBuilder sb) : base(sb) { }

        /// <summary>
        /// XmlWriter takes its declared encoding from the TextWriter, so the XML declaration reads
        /// utf-8.
        /// </summary>
        public override Encoding Encoding => Encoding.UTF8;
    }
}
