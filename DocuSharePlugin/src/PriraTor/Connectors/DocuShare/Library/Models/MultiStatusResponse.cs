/*
 * Root of a multistatus reply, with one PropFindResponse per response element and property
 * payloads typed by TProp.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("multistatus")]
    public class MultiStatusResponse<TProp>
    {
        [XmlElement("response")]
        public List<PropFindResponse<TProp>> Responses { get; set; }
    }
}
