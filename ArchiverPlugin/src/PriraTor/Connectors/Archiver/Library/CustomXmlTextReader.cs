/*
 * XmlTextReader that reports an empty namespace for every node and rewrites boolean element text
 * into lowercase XML form.
 */
using System;
using System.IO;
using System.Xml;

namespace PriraTor.Connectors.Archiver.Library
{
    public class CustomXmlTextReader : XmlTextReader
    {
        public CustomXmlTextReader(StreamReader stream) : base(stream)
        {

        }

        public override string NamespaceURI
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// bool.TryParse ignores case, so "True" becomes "true". Non-boolean text is returned
        /// unchanged.
        /// </summary>
        public override string ReadElementContentAsString()
        {
            String value = base.ReadElementContentAsString();
            bool asBoolean;
            if (bool.TryParse(value, out asBoolean))
            {
                value = XmlConvert.ToString(asBoolean);
            }
            return value;
        }

    }

}
