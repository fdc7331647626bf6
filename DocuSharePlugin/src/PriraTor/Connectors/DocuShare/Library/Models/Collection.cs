/*
 * Holds the properties of a collection, read from a "prop" element by XmlSerializer. Raw text from
 * the server is kept in string members, and read-only XmlIgnore members convert it on each read:
 * flags go through TestForTrue and dates through DateTime.TryParseExact with
 * Converter.DATE_TIME_FORMATS. Nested structures map to AccessControlEntry, DSRef,
 * ReferenceContainter, ResourceType and Value. Elements with no matching member are gathered by
 * CustomBase and exposed through Customs.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using PriraTor.Connectors.DocuShare.Utils;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    /// <summary>
    /// User also uses the root name "prop", so the XML alone does not pick the type; the caller
    /// does, by choosing which serializer to build.
    /// </summary>
    [XmlRoot(ElementName = "prop")]
    public class Collection : CustomBase
    {
        /// <summary>
        /// Read from an "acl" wrapper whose "ace" children each become one entry; CustomBase
        /// records "acl", not "ace", as a known element name.
        /// </summary>
        [XmlArray(ElementName = "acl")]
        [XmlArrayItem(ElementName = "ace")]
        public AccessControlEntry[] ACL { get; set; }

        [XmlElement(ElementName = "add_as_draft")]
        public string AddAsDraftString { get; set; }

        /// <summary>
        /// Computed from the raw string on every read, so it always matches AddAsDraftString; the
        /// serializer skips it because it is XmlIgnore and has no setter.
        /// </summary>
        [XmlIgnore]
        public bool AddAsDraft => AddAsDraftString.TestForTrue();

        [XmlElement(ElementName = "attachmentsOnly")]
        public string AttachmentsOnlyString { get; set; }

        [XmlIgnore]
        public bool AttachmentsOnly => AttachmentsOnlyString.TestForTrue();

        [XmlElement(ElementName = "bg_image")]
        public string BgImage { get; set; }

        /// <summary>
        /// Each "dsref" under "children" becomes a DSRef, whose Handle setter splits the handle on
        /// '-' into a type and a number.
        /// </summary>
        [XmlArray(ElementName = "children")]
        [XmlArrayItem(ElementName = "dsref")]
        public DSRef[] Children { get; set; }

        [XmlElement(ElementName = "client_data")]
        public string ClientData { get; set; }

        [XmlElement(ElementName = "copiedFrom")]
        public string CopiedFrom { get; set; }

        [XmlElement(ElementName = "creationdate")]
        public string CreationDateString { get; set; }

        [XmlIgnore]
        public DateTime? CreationDate
        {
            get
            {
                // TryParseExact returns false both for a null string, when the element is absent,
                // and for text that matches none of the formats, and both give null instead of
                // throwing; the invariant culture makes the result the same under any machine
                // locale.
                if (!DateTime.TryParseExact(CreationDateString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        [XmlElement(ElementName = "description")]
        public string Description { get; set; }

        [XmlElement(ElementName = "displayname")]
        public string DisplayName { get; set; }

        [XmlElement(ElementName = "emailAlias")]
        public string EmailAlias { get; set; }

        /// <summary>
        /// User that owns the object or activities on the object.
        /// </summary>
        [XmlElement(ElementName = "entityowner")]
        public ReferenceContainter EntityOwner { get; set; }

        [XmlElement(ElementName = "expiration_date")]
        public string ExpirationDateString { get; set; }

        [XmlIgnore]
        public DateTime? ExpirationDate
        {
            get
            {
                // Parsed the same way as CreationDate, so an absent or unparsable expiration date
                // yields null rather than a default DateTime.
                if (!DateTime.TryParseExact(ExpirationDateString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        [XmlElement(ElementName = "handle")]
        public ReferenceContainter Handle { get; set; }

        [XmlElement(ElementName = "isRecord")]
        public string IsRecordString { get; set; }

        [XmlIgnore]
        public bool IsRecord => IsRecordString.TestForTrue();

        [XmlElement(ElementName = "isRoot")]
        public string IsRootString { get; set; }

        [XmlIgnore]
        public bool IsRoot => IsRootString.TestForTrue();

        [XmlElement(ElementName = "iscollection")]
        public string IsCollectionString { get; set; }

        [XmlIgnore]
        public bool IsCollection => IsCollectionString.TestForTrue();

        [XmlElement(ElementName = "keywords")]
        public string Keywords { get; set; }

        [XmlElement(ElementName = "getlastmodified")]
        public string LastModifiedString { get; set; }

        [XmlIgnore]
        public DateTime? LastModified
        {
            get
            {
                // The format list is shared with the other date members here and in User, so
                // changing Converter.DATE_TIME_FORMATS changes how all of them parse.
                if (!DateTime.TryParseExact(LastModifiedString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        [XmlElement(ElementName = "lastSynchronized")]
        public string LastSynchronizedString { get; set; }

        [XmlIgnore]
        public DateTime? LastSynchronized
        {
            get
            {
                // Each read parses the string again; nothing is cached, so setting
                // LastSynchronizedString changes the next result at once.
                if (!DateTime.TryParseExact(LastSynchronizedString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        [XmlElement(ElementName = "locale")]
        public string Locale { get; set; }

        [XmlElement(ElementName = "logo")]
        public string Logo { get; set; }

        ///<summary>
        /// Length of the group as defined in the namespace DAV (f collection).
        ///</summary>
        [XmlElement(ElementName = "memberlength")]
        public int MemberLength { get; set; }

        [XmlElement(ElementName = "modified_by")]
        public ReferenceContainter ModifiedBy { get; set; }

        /// <summary>
        /// Parents maps to a single ReferenceContainter, not to an array of them.
        /// </summary>
        [XmlElement(ElementName = "parents")]
        public ReferenceContainter Parents { get; set; }

        /// <summary>
        /// This is an element named "prop" nested inside the root "prop" element, read as plain
        /// text; the root element itself is not this member.
        /// </summary>
        [XmlElement(ElementName = "prop")]
        public string Prop { get; set; }

        [XmlElement(ElementName = "propstat")]
        public string PropStat { get; set; }

        [XmlElement(ElementName = "readyForDeclare")]
        public string ReadyForDeclare { get; set; }

        /// <summary>
        /// ResourceType keeps only the text of a nested "collection" element.
        /// </summary>
        [XmlElement(ElementName = "resourcetype")]
        public ResourceType ResourceType { get; set; }

        [XmlElement(ElementName = "rm_instance_handle")]
        public string RmInstanceHandle { get; set; }

        [XmlElement(ElementName = "routing_template_id")]
        public string RoutingTemplateId { get; set; }

        [XmlElement(ElementName = "setroot")]
        public string SetRoot { get; set; }

        /// <summary>
        /// Each "value" item under "sort_order" becomes a Value that keeps only its ID attribute;
        /// any text inside the item is not stored.
        /// </summary>
        [XmlArray(ElementName = "sort_order")]
        [XmlArrayItem(ElementName = "value")]
        public Value[] SortOrder { get; set; }

        [XmlElement(ElementName = "space")]
        public string Space { get; set; }

        /// <summary>
        /// Mapped the same way as SortOrder, with "spamControl" as the wrapper.
        /// </summary>
        [XmlArray(ElementName = "spamControl")]
        [XmlArrayItem(ElementName = "value")]
        public Value[] SpamControl { get; set; }

        [XmlElement(ElementName = "summary")]
        public string Summary { get; set; }

        [XmlElement(ElementName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Mapped the same way as SortOrder, with "view_format" as the wrapper.
        /// </summary>
        [XmlArray(ElementName = "view_format")]
        [XmlArrayItem(ElementName = "value")]
        public Value[] ViewFormat { get; set; }

        [XmlElement(ElementName = "webdav_title")]
        public string WebdavTitle { get; set; }
    }
}
