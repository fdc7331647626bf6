/*
 * One response of a multistatus reply: the href as Url, plus each propstat child pairing
 * properties with a status.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("response")]
    public class PropFindResponse
    {
        [XmlElement("href")]
        public string Url { get; set; }

        [XmlElement("propstat")]
        public List<PropStat> PropStats { get; set; }
    }
}
