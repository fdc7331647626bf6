/*
 * Holds a dsref object reference from a reply, with naming fields for users. The handle attribute
 * is split on hyphens when assigned, so HandleType and HandleNumber read the cached parts without
 * parsing again.
 */
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare.Schema
{
    /// <summary> http://dochelp.docushare.com/docushare6/Help/en/developGuide/schemaProp.html
    /// </summary>
    [XmlRoot("dsref")]
    public class DSRef
    {
        private string[] _handleParts;
        private string _handle = "";

        [XmlAttribute("handle")]
        public string Handle
        {
            get
            {
                return _handle;
            }
            set
            {
                _handle = value;
                // Splitting in the setter keeps _handleParts in step with the handle; assigning
                // null throws here.
                _handleParts = _handle.Split('-');
            }
        }

        public int HandleNumber
        {
            get
            {
                int id;
                // The second part parsed as an int: "Document-123" gives 123. No hyphen, a
                // non-numeric second part or an unset handle gives 0; parts after the second are
                // ignored.
                if (_handleParts != null && _handleParts.Length > 1 && int.TryParse(_handleParts[1], out id))
                {
                    return id;
                }
                return 0;
            }
        }

        public string HandleType
        {
            get
            {
                // "Document-123" gives "Document"; a handle without a hyphen returns an empty
                // string, not the whole handle.
                if (_handleParts != null && _handleParts.Length > 1)
                {
                    return _handleParts[0];
                }
                return "";
            }
        }

        [XmlElement("displayname")]
        public string DisplayName { get; set; }

        [XmlElement("firstname")]
        public string FirstName { get; set; }

        [XmlElement("lastname")]
        public string LastName { get; set; }

        [XmlElement("username")]
        public string UserName { get; set; }
    }
}
