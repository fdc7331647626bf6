using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    /// <summary>
    /// Each prop element becomes one string.
    /// </summary>
    public class SelectPropertiesContainer
    {
        [XmlElement("prop")]
        public List<string> Properties { get; set; }
    }
}
