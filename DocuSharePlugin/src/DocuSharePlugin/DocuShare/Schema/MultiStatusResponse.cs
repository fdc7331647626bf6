/*
 * Root of a multistatus reply; each response element becomes one PropFindResponse in Responses, in
 * document order.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("multistatus")]
    public class MultiStatusResponse
    {
        [XmlElement("response")]
        public List<PropFindResponse> Responses { get; set; }
    }
}
