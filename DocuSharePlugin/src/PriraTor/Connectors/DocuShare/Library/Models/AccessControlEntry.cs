using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    ///<summary>
    /// http://media.docushare.com/data/docushare/en_US/assets/9ff/92b7de0b4c71c290d3b59ab0170bd9/DocuShare_621_API_XML_Schemas_(first_edition).htm#Anchor-XMLSchemaPrint-98928
    ///</summary>
    [XmlRoot(ElementName = "ace")]
    public class AccessControlEntry
    {
        /// <summary>
        /// A reference corresponding to the Principal entity.
        /// </summary>
        [XmlElement("principal")]
        public ReferenceContainter Principal { get; set; }

        /// <summary>
        /// The grant element contains a list of access privileges.
        /// </summary>
        [XmlElement("grant")]
        public AccessControlEntryGrant Grant { get; set; }
    }

    ///<summary>
    /// http://media.docushare.com/data/docushare/en_US/assets/9ff/92b7de0b4c71c290d3b59ab0170bd9/DocuShare_621_API_XML_Schemas_(first_edition).htm#Anchor-XMLSchemaPrint-98928
    ///</summary>
    [XmlRoot(ElementName = "grant")]
    public class AccessControlEntryGrant
    {
        ///<summary>
        /// Members of the manager group and the owner of the object are granted Manager privilege.
        /// One accesslist element can contain the "all" element.
        /// The "all" element grants privileges to all users.
        /// Users designated with the "Manager" privilege can delete the object, modify its ACL, and set its properties.
        ///</summary>
        [XmlElement("managers")]
        public string Managers { get; set; }

        /// <summary>
        /// Members of the writer group are granted Writer privilege.
        /// One accesslist element can contain the "all" element. 
        /// The "all" element grants privileges to all users.
        /// The "writers" element designates members of the writer group. 
        /// Users designated with the "Writer" privilege can modify the object.
        /// </summary>
        [XmlElement("writers")]
        public string Writers { get; set; }

        /// <summary>
        /// Members of the reader group are granted Reader privilege.
        /// One accesslist element can contain the "all" element.
        /// The "all" element grants privileges to all users.
        /// The "readers" element designates members of the reader group.
        /// Users designated with the "Reader" privilege can perform the WebDAV PROPFIND method.
        /// This action will return all properties defined on the object.
        /// </summary>
        [XmlElement("readers")]
        public string Readers { get; set; }

        ///<summary>
        /// Members of the 'searcherAcl' group are granted Searcher privilege.
        /// One accesslist element can contain the "all" element.
        /// The "all" element grants privileges to all users.
        /// The "searchers" element designates members of the 'searcherAcl' group.
        /// Users designated with the "Searcher" privilege can absract or search within this object.
        ///</summary>
        [XmlElement("searchers")]
        public string Searchers { get; set; }
    }
}
