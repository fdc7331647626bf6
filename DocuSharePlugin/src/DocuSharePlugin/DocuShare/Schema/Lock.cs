using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary>
    /// Lockdiscovery wrapper; Prop.IsLocked depends on whether it holds an active lock.
    /// </summary>
    [XmlRoot("lock")]
    public class Lock
    {
        [XmlElement("activelock")]
        public ActiveLock ActiveLock { get; set; }
    }
}
