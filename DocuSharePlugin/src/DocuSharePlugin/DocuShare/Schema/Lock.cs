using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary>
    /// Lockdiscovery wrapper; Prop.IsLocked depends only on whether this object is present.
    /// </summary>
    [XmlRoot("lock")]
    public class Lock
    {
        [XmlElement("activelock")]
        public ActiveLock ActiveLock { get; set; }
    }
}
