/*
 * A StringWriter that reports UTF-8 instead of UTF-16, so XML written through it declares
 * encoding="utf-8".
 */
using System.IO;
using System.Text;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class Utf8StringWriter : StringWriter
    {
        public Utf8StringWriter(StringBuilder sb) : base(sb)
        {
        }

        public override Encoding Encoding => Encoding.UTF8;
    }
}
