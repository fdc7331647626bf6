using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    [XmlRoot(ElementName = "dsref")]
    public class DSRef
    {
        /// <summary>
        /// Starts as empty text, so HandleType and HandleNumber are defined before any handle is
        /// set.
        /// </summary>
        private string _handle = "";
        /// <summary>
        /// Null until the handle is first set.
        /// </summary>
        private string[] _handleParts;

        /// <summary>
        /// URL identifying a member of the group (usually an HREF).
        /// </summary>
        [XmlAttribute(AttributeName = "handle")]
        public string Handle
        {
            get
            {
                return _handle;
            }
            set
            {
                _handle = value;
                // Split once on set. Setting null throws here. For example "Collection-42" gives
                // type "Collection", number 42.
                _handleParts = _handle.Split('-');
            }
        }

        /// <summary>
        /// Number after the first dash; 0 when there is no dash or the part is not an int.
        /// "Collection-42-7" still gives 42.
        /// </summary>
        public int HandleNumber
        {
            get
            {
                if(_handleParts!=null && _handleParts.Length>1 && int.TryParse(_handleParts[1], out var result))
                    return result;
                return 0;
            }
        }

        /// <summary>
        /// Empty when the handle has no dash, so "Collection" alone gives no type.
        /// </summary>
        public string HandleType => _handleParts!=null && _handleParts.Length > 1 ? _handleParts[0] : "";

        /// <summary>
        /// Display name of the user.
        /// </summary>
        [XmlElement(ElementName = "displayname")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Firstname of the user.
        /// </summary>
        [XmlElement(ElementName = "firstname")]
        public string FirstName { get; set; }

        /// <summary>
        /// Lastname of the user.
        /// </summary>
        [XmlElement(ElementName = "lastname")]
        public string LastName { get; set; }

        /// <summary>
        /// Username for authenticating the user.
        /// </summary>
        [XmlElement(ElementName = "username")]
        public string UserName { get; set; }
    }
}
