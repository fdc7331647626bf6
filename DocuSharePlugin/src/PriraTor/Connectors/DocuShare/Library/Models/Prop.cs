/*
 * XmlSerializer models for the prop element of an object: Document holds the full property set,
 * Prop a short listing form and PropDynamic every child as raw XML, while DocumentTree is a nested
 * part of Document. The three prop classes share the prop root name, so which shape comes back
 * depends only on the type handed to the serializer. Flags and dates keep the raw text they arrive
 * in and are turned into bool or DateTime? by get-only properties on each read, whereas numbers
 * bind straight to int? members. Lock state is read from the nested lockdiscovery object in both
 * Document and Prop.
 */
using System.Xml;
using System.Xml.Serialization;

using PriraTor.Connectors.DocuShare.Utils;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    /// <summary>
    /// Full document property set. Booleans arrive as strings and are read through
    /// Converter.TestForTrue; dates arrive as strings and are parsed on demand.
    /// </summary>
    [XmlRoot("prop")]
    public class Document : CustomBase
    {
        [XmlElement("abstract")]
        public string Abstract { get; set; }

        /// <summary>
        /// The acl wrapper holds ace items; when the acl element is absent this stays null, so
        /// callers must check before iterating.
        /// </summary>
        [XmlArray("acl")]
        [XmlArrayItem("ace")]
        public AccessControlEntry[] ACL { get; set; }

        [XmlElement("add_as_draft")]
        public string AddAsDraftString { get; set; }

        /// <summary>
        /// Not serialized; it is derived from the raw string on each read.
        /// </summary>
        [XmlIgnore]
        public bool AddAsDraft
        {
            // Nothing is cached, so setting AddAsDraftString changes this flag on the next read;
            // the same holds for every TestForTrue flag below.
            get { return Converter.TestForTrue(AddAsDraftString); }
        }

        [XmlElement("author")]
        public string Author { get; set; }

        /// <summary>
        /// Distinct from auto_move_version_flag further down; each element feeds its own flag, and
        /// neither is derived from the other.
        /// </summary>
        [XmlElement("autoMovePreferredVersion")]
        public string AutoMovePreferredVersionString { get; set; }

        [XmlIgnore]
        public bool AutoMovePreferredVersion
        {
            get { return Converter.TestForTrue(AutoMovePreferredVersionString); }
        }

        [XmlElement("auto_move_version_flag")]
        public string AutoMoveVersionFlagString { get; set; }

        [XmlIgnore]
        public bool AutoMoveVersionFlag
        {
            get { return Converter.TestForTrue(AutoMoveVersionFlagString); }
        }

        [XmlElement("canAddVersions")]
        public string CanAddVersionsString { get; set; }

        [XmlIgnore]
        public bool CanAddVersions
        {
            get { return Converter.TestForTrue(CanAddVersionsString); }
        }

        [XmlElement("cfCopyID")]
        public string CfCopyID { get; set; }

        [XmlElement("cfSpecialWords")]
        public string CfSpecialWords { get; set; }

        [XmlElement("children")]
        public string Children { get; set; }

        [XmlElement("client_data")]
        public string ClientData { get; set; }

        /// <summary>
        /// Nullable, so an absent length stays null rather than zero.
        /// </summary>
        [XmlElement("getcontentlength")]
        public int? ContentLength { get; set; }

        [XmlElement("getcontenttype")]
        public string ContentType { get; set; }

        [XmlElement("copiedFrom")]
        public string CopiedFrom { get; set; }

        /// <summary>
        /// Raw text exactly as sent; CreationDate parses it on each read.
        /// </summary>
        [XmlElement("creationdate")]
        public string CreationDateString { get; set; }

        /// <summary>
        /// Parsed on each read with the invariant culture against Converter.DATE_TIME_FORMATS. Text
        /// that fails to parse, or is missing, yields null rather than throwing.
        /// </summary>
        [XmlIgnore]
        public System.DateTime? CreationDate
        {
            get
            {
                System.DateTime result;
                // A null string makes TryParseExact return false, so a missing element gives null.
                // With DateTimeStyles.None no leading or trailing whitespace is allowed, so text
                // padded with a space also yields null.
                return (System.DateTime.TryParseExact(CreationDateString,
                    Converter.DATE_TIME_FORMATS,
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out result)) ? result : (System.DateTime?)null;
            }
        }

        /// <summary>
        /// The browse provider copies this into a node's Description property.
        /// </summary>
        [XmlElement("description")]
        public string Description { get; set; }

        /// <summary>
        /// The browse provider uses this, not Title or WebdavTitle, as a node's Name.
        /// </summary>
        [XmlElement("displayname")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Null when the document_tree element is absent.
        /// </summary>
        [XmlElement("document_tree")]
        public DocumentTree DocumentTree { get; set; }

        [XmlElement("entityowner")]
        public ReferenceContainter EntityOwner { get; set; }

        [XmlElement("getetag")]
        public string Etag { get; set; }

        [XmlElement("expiration_date")]
        public string ExpirationDateString { get; set; }

        /// <summary>
        /// Same parse rules as CreationDate.
        /// </summary>
        [XmlIgnore]
        public System.DateTime? ExpirationDate
        {
            get
            {
                System.DateTime result;
                return (System.DateTime.TryParseExact(ExpirationDateString,
                    Converter.DATE_TIME_FORMATS,
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out result)) ? result : (System.DateTime?)null;
            }
        }

        /// <summary>
        /// The document element maps to the file name.
        /// </summary>
        [XmlElement("document")]
        public string FileName { get; set; }

        /// <summary>
        /// The browse provider reads Handle.DSReference.Handle as the node id, which needs the
        /// handle element to be present.
        /// </summary>
        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; }

        [XmlElement("highest_version_used")]
        public string HighestVersionUsed { get; set; }

        [XmlElement("isInteract")]
        public string IsInteractString { get; set; }

        [XmlIgnore]
        public bool IsInteract
        {
            get { return Converter.TestForTrue(IsInteractString); }
        }

        /// <summary>
        /// True when the lockdiscovery element holds an active lock; an unlocked object's is empty.
        /// </summary>
        public bool IsLocked
        {
            // Two checks are needed: a missing lockdiscovery element leaves LockDiscovery null,
            // and an empty one gives a Lock whose ActiveLock is null. Being get-only, this
            // property is not written out by the serializer.
            get { return LockDiscovery != null && LockDiscovery.ActiveLock != null; }
        }

        [XmlElement("isPlaceholder")]
        public string IsPlaceholderString { get; set; }

        [XmlIgnore]
        public bool IsPlaceholder
        {
            get { return Converter.TestForTrue(IsPlaceholderString); }
        }

        [XmlElement("isRecord")]
        public string IsRecordString { get; set; }

        [XmlIgnore]
        public bool IsRecord
        {
            get { return Converter.TestForTrue(IsRecordString); }
        }

        [XmlElement("isRoot")]
        public string IsRootString { get; set; }

        [XmlIgnore]
        public bool IsRoot
        {
            get { return Converter.TestForTrue(IsRootString); }
        }

        [XmlElement("keywords")]
        public string Keywords { get; set; }

        /// <summary>
        /// Maps the getlastmodified element; LastModified parses it.
        /// </summary>
        [XmlElement("getlastmodified")]
        public string LastModifiedString { get; set; }

        /// <summary>
        /// Same parse rules as CreationDate.
        /// </summary>
        [XmlIgnore]
        public System.DateTime? LastModified
        {
            get
            {
                System.DateTime result;
                return (System.DateTime.TryParseExact(LastModifiedString,
                    Converter.DATE_TIME_FORMATS,
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out result)) ? result : (System.DateTime?)null;
            }
        }

        /// <summary>
        /// Maps the lastSynchronized element; LastSynchronized parses it.
        /// </summary>
        [XmlElement("lastSynchronized")]
        public string LastSynchronizedString { get; set; }

        /// <summary>
        /// Same parse rules as CreationDate.
        /// </summary>
        [XmlIgnore]
        public System.DateTime? LastSynchronized
        {
            get
            {
                System.DateTime result;
                return (System.DateTime.TryParseExact(LastSynchronizedString,
                    Converter.DATE_TIME_FORMATS,
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out result)) ? result : (System.DateTime?)null;
            }
        }

        [XmlElement("locale")]
        public string Locale { get; set; }

        [XmlElement("lockdiscovery")]
        public Lock LockDiscovery { get; set; }

        /// <summary>
        /// Unlike the string-backed flags and dates, text here that is not a whole number fails the
        /// whole deserialization instead of yielding null.
        /// </summary>
        [XmlElement("max_versions")]
        public int? MaxVersions { get; set; }

        [XmlElement("modified_by")]
        public ReferenceContainter ModifiedBy { get; set; }

        /// <summary>
        /// Same int? binding as MaxVersions; absent stays null.
        /// </summary>
        [XmlElement("original_content_element_count")]
        public int? OriginalContentElementCount { get; set; }

        [XmlElement("original_file_name")]
        public string OriginalFileName { get; set; }

        [XmlElement("owner")]
        public ReferenceContainter Owner { get; set; }

        [XmlElement("parents")]
        public ReferenceContainter Parents { get; set; }

        [XmlElement("preferred_content_element_count")]
        public int? PreferredContentElementCount { get; set; }

        [XmlElement("preferred_version_id")]
        public string PreferredVersionId { get; set; }

        [XmlElement("readyForDeclare")]
        public string ReadyForDeclare { get; set; }

        [XmlElement("rendition_count")]
        public int? RenditionCount { get; set; }

        [XmlElement("resourcetype")]
        public string Resourcetype { get; set; }

        [XmlElement("rm_instance_handle")]
        public string RmInstanceHandle { get; set; }

        [XmlElement("routing_template_id")]
        public string RoutingTemplateId { get; set; }

        [XmlElement("schemata")]
        public Schemata Schemata { get; set; }

        [XmlElement("setroot")]
        public string Setroot { get; set; }

        /// <summary>
        /// Kept apart from ContentLength, which comes from getcontentlength. As int? it holds at
        /// most 2,147,483,647; a larger number in the text fails deserialization.
        /// </summary>
        [XmlElement("size")]
        public int? Size { get; set; }

        [XmlElement("space")]
        public string Space { get; set; }

        [XmlElement("summary")]
        public string Summary { get; set; }

        /// <summary>
        /// Each lockentry inside the supportedlock wrapper becomes one LockEntry; an absent wrapper
        /// leaves null.
        /// </summary>
        [XmlArray("supportedlock")]
        [XmlArrayItem("lockentry")]
        public LockEntry[] Supportedlock { get; set; }

        /// <summary>
        /// Title, DisplayName and WebdavTitle come from three separate elements and are never
        /// merged.
        /// </summary>
        [XmlElement("title")]
        public string Title { get; set; }

        /// <summary>
        /// Version entries nested inside a versions wrapper element.
        /// </summary>
        [XmlArray("versions")]
        [XmlArrayItem("version")]
        public Version[] Versions { get; set; }

        [XmlElement("webdav_title")]
        public string WebdavTitle { get; set; }
    }

    /// <summary>
    /// Holds only the handle reference of the tree.
    /// </summary>
    [XmlRoot("document_tree")]
    public class DocumentTree
    {
        /// <summary>
        /// The tree's reference, in the same ReferenceContainter form as Document.Handle.
        /// </summary>
        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; }
    }

    /// <summary>
    /// Catch-all prop: keeps every child element as raw XML when the property set is not known in
    /// advance.
    /// </summary>
    [XmlRoot("prop")]
    public class PropDynamic
    {
        /// <summary>
        /// XmlAnyElement takes every child element not bound to another member; with no other
        /// members here, all child elements land in this array in document order. Text directly
        /// inside prop is not kept.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] AllElements { get; set; }
    }

    /// <summary>
    /// Lightweight prop used for listings, with presence-based flags.
    /// </summary>
    [XmlRoot("prop")]
    public class Prop
    {
        /// <summary>
        /// Prop binds a subset of the elements Document binds, using the same element names.
        /// </summary>
        [XmlElement("displayname")]
        public string DisplayName { get; set; }

        [XmlElement("parents")]
        public ReferenceContainter Parents { get; set; }

        [XmlElement("handle")]
        public ReferenceContainter Handle { get; set; }

        /// <summary>
        /// An empty iscollection element reads as "" and one holding "0" reads as "0"; both are
        /// non-null, so either makes IsCollection true.
        /// </summary>
        [XmlElement("iscollection")]
        public string IsCollectionFlag { get; set; }

        [XmlElement("getcontenttype")]
        public string ContentType { get; set; }

        /// <summary>
        /// Bound to the same lockdiscovery element as Document.LockDiscovery, only under a
        /// different member name.
        /// </summary>
        [XmlElement("lockdiscovery")]
        public Lock LockDiscoveryFlags { get; set; }

        /// <summary>
        /// Locked when the lockdiscovery element holds an active lock; an unlocked object's is empty.
        /// </summary>
        public bool IsLocked
        {
            // Both null checks are needed: no lockdiscovery element leaves the member null, while
            // an empty one leaves ActiveLock null.
            get { return LockDiscoveryFlags != null && LockDiscoveryFlags.ActiveLock != null; }
        }

        /// <summary>
        /// Presence of the iscollection element alone marks a collection.
        /// </summary>
        public bool IsCollection
        {
            get { return IsCollectionFlag != null; }
        }

        /// <summary>
        /// Same Schemata type as Document uses, so a listing and a full read share that part of the
        /// model.
        /// </summary>
        [XmlElement("schemata")]
        public Schemata Schemata { get; set; }
    }
}
