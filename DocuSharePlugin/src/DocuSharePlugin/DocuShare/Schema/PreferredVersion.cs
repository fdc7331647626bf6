/*
 * Maps preferred_version: its handle, and the renditions wrapper whose rendition children fill
 * Renditions.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    [XmlRoot("preferred_version")]
    public class PreferredVersion
    {
        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; }

        [XmlArrayItem("rendition")]
        [XmlArray("renditions")]
        public List<Rendition> Renditions { get; set; }
    }
}
