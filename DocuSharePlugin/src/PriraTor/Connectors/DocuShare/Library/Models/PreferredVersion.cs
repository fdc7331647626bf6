/*
 * Maps a preferred_version element to a handle wrapping a dsref, plus the rendition items read
 * from inside a renditions wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("preferred_version")]
    public class PreferredVersion
    {
        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; }

        [XmlArray("renditions")]
        [XmlArrayItem("rendition")]
        public List<Rendition> Renditions { get; set; }
    }
}
