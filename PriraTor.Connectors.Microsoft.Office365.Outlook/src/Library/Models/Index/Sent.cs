/*
 * Holds the sent time as two preformatted strings, UTC and local.
 */
using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index
{

    public class Sent
    {
        [XmlElement("utc")]
        public string Utc { get; set; }

        [XmlElement("local")]
        public string Local { get; set; }
    }
}
