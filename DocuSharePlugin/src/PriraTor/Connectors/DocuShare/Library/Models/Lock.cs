/*
 * Maps a lock element to its single activelock child, which stays null when absent.
 */
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot("lock")]
    public class Lock
    {
        [XmlElement("activelock")]
        public ActiveLock ActiveLock { get; set; }
    }
}
