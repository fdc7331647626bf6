/*
 * Maps one response entry of a multistatus reply to the resource href and each repeated propstat
 * block, whose prop content deserializes as TProp.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("response")]
    public class PropFindResponse<TProp>
    {
        [XmlElement("href")]
        public string Url { get; set; }

        [XmlElement("propstat")]
        public List<PropStat<TProp>> PropStats { get; set; }
    }
}
