/*
 * Declares the named integer codes of NorraTix as a set of enums; there are no methods, fields or
 * shared state, so there is no call order to keep. Each KActivity enum names the operations on one
 * kind of object. The other enums name the choices for a single setting, such as a character set,
 * cascade mode or date interval. Every enum except KClass_Relationship numbers its members from
 * zero upward without gaps, and every value is written out, so a stored or passed value means its
 * number, not its place in the list. Each enum carries its own GuidAttribute, which gives the type
 * a fixed identity under COM interop.
 */
namespace NorraTix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// No two enums here share a GUID, so a new enum needs a freshly generated one, since two types
    /// with the same GUID would have the same COM identity. Members come in read/change pairs: an
    /// even value reads a subject and the next odd value alters it. So value / 2 picks the subject
    /// and value % 2 picks read or change; for example, 9 / 2 = 4, the fifth pair
    /// (CONTAINERACCESS), and 9 % 2 = 1, its change member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8A02A5B0-EB17-11D1-855A-0060978464B3")]
    public enum KActivityDefault
    {
        
        /// <summary>
        /// Holds 0, so default(KActivityDefault) and any zeroed field of this type read as this
        /// member.
        /// </summary>
        GET_DOCUMENTPOLICY_KACTIVITYDEFAULT = 0,
        
        /// <summary>
        /// Values are sequential codes, not bit flags: OR-ing this member (1) with
        /// GET_DOCUMENTACCESS (2) gives 3, which is ADD_AND_REMOVE_DOCUMENTACCESS, so OR-ing
        /// members cannot express a combination of operations.
        /// </summary>
        ATTACH_AND_DETACH_DOCUMENTPOLICY_KACTIVITYDEFAULT = 1,
        
        GET_DOCUMENTACCESS_KACTIVITYDEFAULT = 2,
        
        ADD_AND_REMOVE_DOCUMENTACCESS_KACTIVITYDEFAULT = 3,
        
        GET_VERSIONSTORAGEDEF_KACTIVITYDEFAULT = 4,
        
        ATTACH_AND_DETACH_VERSIONSTORAGEDEF_KACTIVITYDEFAULT = 5,
        
        GET_DOCUMENTRENDITIONDEF_KACTIVITYDEFAULT = 6,
        
        ATTACH_AND_DETACH_DOCUMENTRENDITIONDEF_KACTIVITYDEFAULT = 7,
        
        GET_CONTAINERACCESS_KACTIVITYDEFAULT = 8,
        
        ADD_AND_REMOVE_CONTAINERACCESS_KACTIVITYDEFAULT = 9,
        
        GET_STOREDSEARCHACCESS_KACTIVITYDEFAULT = 10,
        
        ADD_AND_REMOVE_STOREDSEARCHACCESS_KACTIVITYDEFAULT = 11,
        
        GET_TEMPLATEACCESS_KACTIVITYDEFAULT = 12,
        
        ADD_AND_REMOVE_TEMPLATEACCESS_KACTIVITYDEFAULT = 13,
        
        GET_CATEGORYACCESS_KACTIVITYDEFAULT = 14,
        
        ADD_AND_REMOVE_CATEGORYACCESS_KACTIVITYDEFAULT = 15,
    }
    
    /// <summary>
    /// Parity does not pair members here as it does in KActivityDefault. From 2 to 13 the change
    /// member is even and its get member odd, then GET_CATEGORY at 14 stands alone, and after it
    /// change members are odd. A value must therefore be matched to its operation by name or exact
    /// value, not by arithmetic.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7C89A650-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityDocument
    {
        
        /// <summary>
        /// Most KActivity enums in this file put READ_PROPERTIES at 0, and most of those put
        /// CHANGE_PROPERTIES at 1, so a bare 0 or 1 has meaning only together with the enum type it
        /// came from.
        /// </summary>
        READ_PROPERTIES_KACTIVITYDOCUMENT = 0,
        
        CHANGE_PROPERTIES_KACTIVITYDOCUMENT = 1,
        
        ATTACH_POLICY_KACTIVITYDOCUMENT = 2,
        
        GET_POLICY_KACTIVITYDOCUMENT = 3,
        
        ADD_AND_REMOVE_ACCESS_KACTIVITYDOCUMENT = 4,
        
        GET_ACCESS_KACTIVITYDOCUMENT = 5,
        
        ADD_LOCK_KACTIVITYDOCUMENT = 6,
        
        GET_LOCK_KACTIVITYDOCUMENT = 7,
        
        ADD_VERSION_KACTIVITYDOCUMENT = 8,
        
        GET_VERSIONS_KACTIVITYDOCUMENT = 9,
        
        ADD_ISSUE_KACTIVITYDOCUMENT = 10,
        
        GET_ISSUES_KACTIVITYDOCUMENT = 11,
        
        ATTACH_AND_DETACH_RENDITIONDEFS_KACTIVITYDOCUMENT = 12,
        
        GET_RENDITIONDEFS_KACTIVITYDOCUMENT = 13,
        
        GET_CATEGORY_KACTIVITYDOCUMENT = 14,
        
        ATTACH_OWNER_KACTIVITYDOCUMENT = 15,
        
        GET_OWNER_KACTIVITYDOCUMENT = 16,
        
        TAKE_OWNERSHIP_KACTIVITYDOCUMENT = 17,
        
        ADD_RELATIONSHIP_KACTIVITYDOCUMENT = 18,
        
        GET_RELATIONSHIPS_KACTIVITYDOCUMENT = 19,
        
        /// <summary>
        /// REMOVE is last at 20; a new operation added after it keeps every existing code, while
        /// inserting one earlier and renumbering would shift the codes of all members below it.
        /// </summary>
        REMOVE_KACTIVITYDOCUMENT = 20,
    }
    
    /// <summary>
    /// Eleven members, 0 to 10. REMOVE sits at 9 with GET_DEFAULT after it at 10, so REMOVE is not
    /// always the highest value in a KActivity enum and cannot serve as an upper bound.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7D737200-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityGroup
    {
        
        READ_PROPERTIES_KACTIVITYGROUP = 0,
        
        CHANGE_PROPERTIES_KACTIVITYGROUP = 1,
        
        ATTACH_AND_DETACH_USERS_KACTIVITYGROUP = 2,
        
        GET_USERS_KACTIVITYGROUP = 3,
        
        ATTACH_AND_DETACH_GROUPS_KACTIVITYGROUP = 4,
        
        GET_GROUPS_KACTIVITYGROUP = 5,
        
        ATTACH_AND_DETACH_PRIVILEGE_KACTIVITYGROUP = 6,
        
        GET_PRIVILEGES_KACTIVITYGROUP = 7,
        
        GET_USERSQUICKINFO_KACTIVITYGROUP = 8,
        
        REMOVE_KACTIVITYGROUP = 9,
        
        GET_DEFAULT_KACTIVITYGROUP = 10,
    }
    
    /// <summary>
    /// Only two members, both reads. A cast such as (KActivityHardware)2 compiles and runs but
    /// matches no name, and Enum.IsDefined is what tells such a value apart from a real member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7D9CB410-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityHardware
    {
        
        GET_PARTITIONS_KACTIVITYHARDWARE = 0,
        
        GET_TAPEDRIVES_KACTIVITYHARDWARE = 1,
    }
    
    /// <summary>
    /// Three members; GET_PATHS at 2 is the only one beyond the property read and change.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EC234EB0-F581-11D1-A540-0060084EE018")]
    public enum KActivityIndexerConfig
    {
        
        READ_PROPERTIES_KACTIVITYINDEXERCONFIG = 0,
        
        CHANGE_PROPERTIES_KACTIVITYINDEXERCONFIG = 1,
        
        GET_PATHS_KACTIVITYINDEXERCONFIG = 2,
    }
    
    /// <summary>
    /// Four members; GET_VERSIONS at 2 sits between the property codes and REMOVE, which is last at
    /// 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7DCA8BB0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityIssue
    {
        
        READ_PROPERTIES_KACTIVITYISSUE = 0,
        
        CHANGE_PROPERTIES_KACTIVITYISSUE = 1,
        
        GET_VERSIONS_KACTIVITYISSUE = 2,
        
        REMOVE_KACTIVITYISSUE = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("7E21A560-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityLock
    {
        
        READ_PROPERTIES_KACTIVITYLOCK = 0,
        
        CHANGE_PROPERTIES_KACTIVITYLOCK = 1,
        
        REMOVE_KACTIVITYLOCK = 2,
    }
    
    /// <summary>
    /// ADD_AND_REMOVE_VALUES at 2 is a single code covering both directions, like every
    /// ADD_AND_REMOVE member in this file, so the value alone does not say which of the two was
    /// meant.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7E4F7D00-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityLookup
    {
        
        READ_PROPERTIES_KACTIVITYLOOKUP = 0,
        
        CHANGE_PROPERTIES_KACTIVITYLOOKUP = 1,
        
        ADD_AND_REMOVE_VALUES_KACTIVITYLOOKUP = 2,
        
        REMOVE_KACTIVITYLOOKUP = 3,
    }
    
    /// <summary>
    /// For each subject the add member comes before its get: partitions at 0 and 1, tape drives at
    /// 2 and 3. GET_TAPEVOLUMES at 4 has no add member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7E7D54A0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityMedia
    {
        
        ADD_PARTITIONS_KACTIVITYMEDIA = 0,
        
        GET_PARTITIONS_KACTIVITYMEDIA = 1,
        
        ADD_TAPEDRIVES_KACTIVITYMEDIA = 2,
        
        GET_TAPEDRIVES_KACTIVITYMEDIA = 3,
        
        GET_TAPEVOLUMES_KACTIVITYMEDIA = 4,
    }
    
    /// <summary>
    /// Thresholds have their own add (3) and get (4) codes here, while the operations on one
    /// threshold are listed in KActivityThreshold.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("800C2890-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityPartition
    {
        
        READ_PROPERTIES_KACTIVITYPARTITION = 0,
        
        CHANGE_PROPERTIES_KACTIVITYPARTITION = 1,
        
        GET_PARTITIONINFO_KACTIVITYPARTITION = 2,
        
        ADD_THRESHOLDS_KACTIVITYPARTITION = 3,
        
        GET_THRESHOLDS_KACTIVITYPARTITION = 4,
        
        REMOVE_KACTIVITYPARTITION = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("80BEF180-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityPolicy
    {
        
        READ_PROPERTIES_KACTIVITYPOLICY = 0,
        
        CHANGE_PROPERTIES_KACTIVITYPOLICY = 1,
        
        REMOVE_KACTIVITYPOLICY = 2,
    }
    
    /// <summary>
    /// Change comes before get, so ADD_AND_REMOVE_PROPERTYDEFS holds 0 and is the value of a zeroed
    /// field, not the read.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("80ECC920-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityPool
    {
        
        ADD_AND_REMOVE_PROPERTYDEFS_KACTIVITYPOOL = 0,
        
        GET_PROPERTYDEFS_KACTIVITYPOOL = 1,
    }
    
    /// <summary>
    /// All four members are reads; the enum has no change or remove code.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("821CDF70-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityReclaim
    {
        
        GET_TYPE_KACTIVITYRECLAIM = 0,
        
        GET_TAPEVOLUME_KACTIVITYRECLAIM = 1,
        
        GET_ARCHIVE_KACTIVITYRECLAIM = 2,
        
        GET_FILES_KACTIVITYRECLAIM = 3,
    }
    
    /// <summary>
    /// Value 1 here is GET_DESTINATION_DOCUMENT, not a CHANGE_PROPERTIES code. Apart from
    /// READ_PROPERTIES at 0 and DISCONTINUE at 7, every member reads a single attribute.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("82D5C520-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityRelationship
    {
        
        READ_PROPERTIES_KACTIVITYRELATIONSHIP = 0,
        
        GET_DESTINATION_DOCUMENT_KACTIVITYRELATIONSHIP = 1,
        
        GET_DESTINATION_VERSION_KACTIVITYRELATIONSHIP = 2,
        
        GET_SOURCE_VERSION_KACTIVITYRELATIONSHIP = 3,
        
        GET_ISCURRENT_KACTIVITYRELATIONSHIP = 4,
        
        GET_TYPE_KACTIVITYRELATIONSHIP = 5,
        
        GET_ORDER_KACTIVITYRELATIONSHIP = 6,
        
        DISCONTINUE_KACTIVITYRELATIONSHIP = 7,
    }
    
    /// <summary>
    /// INDEX_AND_DEINDEX at 5 is one code for both directions, matching
    /// INDEX_AND_DEINDEX_KACTIVITYVERSION.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("83317460-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityRendition
    {
        
        READ_PROPERTIES_KACTIVITYRENDITION = 0,
        
        CHANGE_PROPERTIES_KACTIVITYRENDITION = 1,
        
        GET_VERSION_KACTIVITYRENDITION = 2,
        
        GET_FILE_KACTIVITYRENDITION = 3,
        
        GET_RENDITIONDEF_KACTIVITYRENDITION = 4,
        
        INDEX_AND_DEINDEX_KACTIVITYRENDITION = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("838D23A0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityRenditionDef
    {
        
        READ_PROPERTIES_KACTIVITYRENDITIONDEF = 0,
        
        CHANGE_PROPERTIES_KACTIVITYRENDITIONDEF = 1,
        
        GET_FILTERS_KACTIVITYRENDITIONDEF = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("841214F0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivitySchedule
    {
        
        READ_PROPERTIES_KACTIVITYSCHEDULE = 0,
        
        CHANGE_PROPERTIES_KACTIVITYSCHEDULE = 1,
        
        GET_TASK_KACTIVITYSCHEDULE = 2,
        
        REMOVE_KACTIVITYSCHEDULE = 3,
    }
    
    /// <summary>
    /// Members 2 to 5 each fetch an object, and the operations of some of those objects are listed
    /// in KActivityHardware, KActivityIndexerConfig and KActivityServerConfig.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("76589E94-E461-11D3-8C7F-00A024C17649")]
    public enum KActivityServer
    {
        
        READ_PROPERTIES_KACTIVITYSERVER = 0,
        
        CHANGE_PROPERTIES_KACTIVITYSERVER = 1,
        
        GET_SERVERHARDWARE_KACTIVITYSERVER = 2,
        
        GET_BACKUPARCHIVECONFIG_KACTIVITYSERVER = 3,
        
        GET_INDEXERCONFIG_KACTIVITYSERVER = 4,
        
        GET_SERVERCONFIG_KACTIVITYSERVER = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("84CAFAA0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityServerConfig
    {
        
        READ_PROPERTIES_KACTIVITYSERVERCONFIG = 0,
        
        CHANGE_PROPERTIES_KACTIVITYSERVERCONFIG = 1,
    }
    
    /// <summary>
    /// No member here is named READ_PROPERTIES. Value 0 fetches the session info object, whose own
    /// operations are listed in KActivitySessionInfo.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("857C3C60-F8B4-11D1-A546-0060084EE018")]
    public enum KActivitySession
    {
        
        GET_SESSIONINFO_KACTIVITYSESSION = 0,
        
        GET_SYSTEM_KACTIVITYSESSION = 1,
        
        ADD_DOCUMENT_KACTIVITYSESSION = 2,
        
        ADD_STOREDSEARCH_KACTIVITYSESSION = 3,
        
        ADD_TEMPLATE_KACTIVITYSESSION = 4,
        
        CREATE_EMAIL_KACTIVITYSESSION = 5,
    }
    
    /// <summary>
    /// Value 1 here is GET_USER, not CHANGE_PROPERTIES.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("85A57E70-F8B4-11D1-A546-0060084EE018")]
    public enum KActivitySessionInfo
    {
        
        READ_PROPERTIES_KACTIVITYSESSIONINFO = 0,
        
        GET_USER_KACTIVITYSESSIONINFO = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("85CD3950-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityStorageDef
    {
        
        READ_PROPERTIES_KACTIVITYSTORAGEDEF = 0,
        
        CHANGE_PROPERTIES_KACTIVITYSTORAGEDEF = 1,
        
        GET_FILTERS_KACTIVITYSTORAGEDEF = 2,
    }
    
    /// <summary>
    /// The stored search's properties (0, 1) and its search (2, 3) each have a read and a change
    /// code, followed by access (4, 5), MAKE_SEARCH_AGENT (6) and REMOVE last at 7.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("85F05EA0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityStoredSearch
    {
        
        READ_PROPERTIES_KACTIVITYSTOREDSEARCH = 0,
        
        CHANGE_PROPERTIES_KACTIVITYSTOREDSEARCH = 1,
        
        READ_SEARCH_KACTIVITYSTOREDSEARCH = 2,
        
        CHANGE_SEARCH_KACTIVITYSTOREDSEARCH = 3,
        
        ADD_AND_REMOVE_ACCESS_KACTIVITYSTOREDSEARCH = 4,
        
        GET_ACCESS_KACTIVITYSTOREDSEARCH = 5,
        
        MAKE_SEARCH_AGENT_KACTIVITYSTOREDSEARCH = 6,
        
        REMOVE_KACTIVITYSTOREDSEARCH = 7,
    }
    
    /// <summary>
    /// The largest enum here, with 41 members from 0 to 40. Gets and adds interleave with no fixed
    /// pattern (ADD_USERS at 21 follows GET_VARIANTFILES at 20), so a new member belongs at 41,
    /// which leaves every existing code unchanged.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8701E530-F8B4-11D1-A546-0060084EE018")]
    public enum KActivitySystem
    {
        
        READ_PROPERTIES_KACTIVITYSYSTEM = 0,
        
        CHANGE_PROPERTIES_KACTIVITYSYSTEM = 1,
        
        GET_USERS_KACTIVITYSYSTEM = 2,
        
        GET_GROUPS_KACTIVITYSYSTEM = 3,
        
        READ_PROPERTYDEFS_KACTIVITYSYSTEM = 4,
        
        GET_RENDITIONDEFS_KACTIVITYSYSTEM = 5,
        
        GET_STORAGEDEFS_KACTIVITYSYSTEM = 6,
        
        GET_THESAURUSES_KACTIVITYSYSTEM = 7,
        
        GET_VARIANTS_KACTIVITYSYSTEM = 8,
        
        GET_LANGUAGES_KACTIVITYSYSTEM = 9,
        
        GET_POLICIES_KACTIVITYSYSTEM = 10,
        
        GET_DEFAULT_KACTIVITYSYSTEM = 11,
        
        GET_BACKUPS_KACTIVITYSYSTEM = 12,
        
        GET_ARCHIVES_KACTIVITYSYSTEM = 13,
        
        GET_SESSIONINFOS_KACTIVITYSYSTEM = 14,
        
        GET_SCHEDULES_KACTIVITYSYSTEM = 15,
        
        GET_TASKS_KACTIVITYSYSTEM = 16,
        
        GET_DATABASE_KACTIVITYSYSTEM = 17,
        
        GET_RECLAIMS_KACTIVITYSYSTEM = 18,
        
        GET_THESAURUSFILES_KACTIVITYSYSTEM = 19,
        
        GET_VARIANTFILES_KACTIVITYSYSTEM = 20,
        
        ADD_USERS_KACTIVITYSYSTEM = 21,
        
        ADD_GROUPS_KACTIVITYSYSTEM = 22,
        
        GET_MEDIA_KACTIVITYSYSTEM = 23,
        
        ADD_THESAURUS_KACTIVITYSYSTEM = 24,
        
        ADD_VARIANT_KACTIVITYSYSTEM = 25,
        
        ADD_POLICY_KACTIVITYSYSTEM = 26,
        
        ADD_SCHEDULE_KACTIVITYSYSTEM = 27,
        
        /// <summary>
        /// READ_LOOKUPS and ADD_LOOKUPS at 28 and 29 act on the objects whose own operations are
        /// listed in KActivityLookup.
        /// </summary>
        READ_LOOKUPS_KACTIVITYSYSTEM = 28,
        
        ADD_LOOKUPS_KACTIVITYSYSTEM = 29,
        
        ADD_CATEGORY_KACTIVITYSYSTEM = 30,
        
        GET_CATEGORIES_KACTIVITYSYSTEM = 31,
        
        GET_POOL_KACTIVITYSYSTEM = 32,
        
        ADD_AND_REMOVE_PRIVILEGES_KACTIVITYSYSTEM = 33,
        
        GET_PRIVILEGES_KACTIVITYSYSTEM = 34,
        
        ADD_AND_REMOVE_PERMISSIONS_KACTIVITYSYSTEM = 35,
        
        GET_PERMISSIONS_KACTIVITYSYSTEM = 36,
        
        GET_TEMPLATES_KACTIVITYSYSTEM = 37,
        
        GET_SERVERS_KACTIVITYSYSTEM = 38,
        
        GET_COLLECTIONS_KACTIVITYSYSTEM = 39,
        
        GET_USERSQUICKINFO_KACTIVITYSYSTEM = 40,
    }
    
    /// <summary>
    /// Laid out like KActivityStoredSearch up to 5, with values in place of the search, and REMOVE
    /// last at 6.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("87C0E7A0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityTemplate
    {
        
        READ_PROPERTIES_KACTIVITYTEMPLATE = 0,
        
        CHANGE_PROPERTIES_KACTIVITYTEMPLATE = 1,
        
        READ_VALUES_KACTIVITYTEMPLATE = 2,
        
        ADD_AND_REMOVE_VALUES_KACTIVITYTEMPLATE = 3,
        
        ADD_AND_REMOVE_ACCESS_KACTIVITYTEMPLATE = 4,
        
        GET_ACCESS_KACTIVITYTEMPLATE = 5,
        
        REMOVE_KACTIVITYTEMPLATE = 6,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("881C96E0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityThesaurus
    {
        
        READ_PROPERTIES_KACTIVITYTHESAURUS = 0,
        
        CHANGE_PROPERTIES_KACTIVITYTHESAURUS = 1,
        
        REMOVE_KACTIVITYTHESAURUS = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("8873B090-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityThreshold
    {
        
        READ_PROPERTIES_KACTIVITYTHRESHOLD = 0,
        
        CHANGE_PROPERTIES_KACTIVITYTHRESHOLD = 1,
        
        REMOVE_KACTIVITYTHRESHOLD = 2,
    }
    
    /// <summary>
    /// Fourteen members, 0 to 13, with REMOVE last. GET_PRIVILEGES (11) and
    /// GET_EFFECTIVE_PRIVILEGES (12) are separate codes with no numeric relation between them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("88A7A4F0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityUser
    {
        
        READ_PROPERTIES_KACTIVITYUSER = 0,
        
        CHANGE_PROPERTIES_KACTIVITYUSER = 1,
        
        GET_GROUPS_KACTIVITYUSER = 2,
        
        GET_STOREDSEARCHES_KACTIVITYUSER = 3,
        
        GET_TEMPLATES_KACTIVITYUSER = 4,
        
        GET_TOPCONTAINER_KACTIVITYUSER = 5,
        
        GET_SHAREDCONTAINERS_KACTIVITYUSER = 6,
        
        GET_LOCKEDDOCUMENTS_KACTIVITYUSER = 7,
        
        GET_DEFAULT_KACTIVITYUSER = 8,
        
        CHANGE_PASSWORD_KACTIVITYUSER = 9,
        
        ATTACH_AND_DETACH_PRIVILEGE_KACTIVITYUSER = 10,
        
        GET_PRIVILEGES_KACTIVITYUSER = 11,
        
        GET_EFFECTIVE_PRIVILEGES_KACTIVITYUSER = 12,
        
        REMOVE_KACTIVITYUSER = 13,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("88D57C90-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityVariant
    {
        
        READ_PROPERTIES_KACTIVITYVARIANT = 0,
        
        CHANGE_PROPERTIES_KACTIVITYVARIANT = 1,
        
        REMOVE_KACTIVITYVARIANT = 2,
    }
    
    /// <summary>
    /// Eleven members, 0 to 10, with REMOVE last. INDEX_AND_DEINDEX at 8 is one code for both
    /// directions, like its counterpart at 5 in KActivityRendition.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("89312BD0-F8B4-11D1-A546-0060084EE018")]
    public enum KActivityVersion
    {
        
        READ_PROPERTIES_KACTIVITYVERSION = 0,
        
        CHANGE_PROPERTIES_KACTIVITYVERSION = 1,
        
        GET_DOCUMENT_KACTIVITYVERSION = 2,
        
        GET_STORAGEDEF_KACTIVITYVERSION = 3,
        
        GET_FILE_KACTIVITYVERSION = 4,
        
        GET_URL_KACTIVITYVERSION = 5,
        
        GET_RENDITIONS_KACTIVITYVERSION = 6,
        
        ADD_RENDITION_KACTIVITYVERSION = 7,
        
        INDEX_AND_DEINDEX_KACTIVITYVERSION = 8,
        
        GET_RELATIONSHIPS_KACTIVITYVERSION = 9,
        
        REMOVE_KACTIVITYVERSION = 10,
    }
    
    /// <summary>
    /// NONE holds 0, so a zeroed value means no address type; the name of every nonzero member
    /// includes SMTP.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("86A635F0-F8B4-11D1-A546-0060084EE018")]
    public enum KAddressType_Email
    {
        
        NONE_KADDRESSTYPE_EMAIL = 0,
        
        SMTP_ONLY_KADDRESSTYPE_EMAIL = 1,
        
        MSMAIL_AND_SMTP_KADDRESSTYPE_EMAIL = 2,
        
        X400_AND_SMTP_KADDRESSTYPE_EMAIL = 3,
    }
    
    /// <summary>
    /// Numeric order does not follow the order the names suggest: ARCHIVING (6) comes after
    /// ARCHIVED (4) and DELETED (5), so a range comparison on these values does not pick out a
    /// sensible group. A zeroed field reads as ONLINE.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("89035430-F8B4-11D1-A546-0060084EE018")]
    public enum KAvailability_Version
    {
        
        ONLINE_KAVAILABILITY_VERSION = 0,
        
        CDROM_KAVAILABILITY_VERSION = 1,
        
        CAN_ARCHIVE_KAVAILABILITY_VERSION = 2,
        
        CAN_DELETE_KAVAILABILITY_VERSION = 3,
        
        ARCHIVED_KAVAILABILITY_VERSION = 4,
        
        DELETED_KAVAILABILITY_VERSION = 5,
        
        ARCHIVING_KAVAILABILITY_VERSION = 6,
    }
    
    /// <summary>
    /// NONE holds 0. The three MERGE members sit together at 2 to 4 after REPLACE, so value &gt;= 2
    /// selects exactly the merge modes, but only while no member is inserted among them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D431C622-D9C0-443E-8079-031D67D72B7E")]
    public enum KCascadeType
    {
        
        NONE_KCASCADETYPE = 0,
        
        REPLACE_KCASCADETYPE = 1,
        
        REPLACEMENT_MERGE_KCASCADETYPE = 2,
        
        OPEN_UP_MERGE_KCASCADETYPE = 3,
        
        LOCK_DOWN_MERGE_KCASCADETYPE = 4,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("96E62A12-BA5A-4F8F-AEAF-87ED32AC91B5")]
    public enum KCategoryType
    {
        
        ORDINARY_CATEGORY_KCATEGORYTYPE = 0,
        
        DOCUMENT_CATEGORY_KCATEGORYTYPE = 1,
    }
    
    /// <summary>
    /// The named classes use negative values and UNCLASSIFIED is 0, so a zeroed field is
    /// unclassified and a check written as value &gt; 0 matches no named member. Continuing the
    /// pattern gives -4 for another class.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D007A637-D5B2-4157-B2B5-09F812F17B8A")]
    public enum KClass_Relationship
    {
        
        UNCLASSIFIED_KCLASS_RELATIONSHIP = 0,
        
        MAIL_ATTACHMENT_KCLASS_RELATIONSHIP = -1,
        
        HTML_COMPONENT_KCLASS_RELATIONSHIP = -2,
        
        PART_COMPOUND_DOC_KCLASS_RELATIONSHIP = -3,
    }
    
    /// <summary>
    /// Six character sets, 0 to 5; a zeroed field selects WINDOWS_LATIN1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7BEDC930-F8B4-11D1-A546-0060084EE018")]
    public enum KClient_CharSet
    {
        
        WINDOWS_LATIN1_KCLIENT_CHARSET = 0,
        
        WINDOWS_LATIN2_KCLIENT_CHARSET = 1,
        
        MACINTOSH_KCLIENT_CHARSET = 2,
        
        DOS_KCLIENT_CHARSET = 3,
        
        EUROPA3_KCLIENT_CHARSET = 4,
        
        ISO_LATIN1_KCLIENT_CHARSET = 5,
    }
    
    /// <summary>
    /// ARCHIVE holds 0, so an unset decision reads as archive, not delete.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("809119E0-F8B4-11D1-A546-0060084EE018")]
    public enum KDecision_Policy
    {
        
        ARCHIVE_KDECISION_POLICY = 0,
        
        DELETE_KDECISION_POLICY = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("82788EB0-F8B4-11D1-A546-0060084EE018")]
    public enum KDirection_Relationship
    {
        
        SOURCE_KDIRECTION_RELATIONSHIP = 0,
        
        DESTINATION_KDIRECTION_RELATIONSHIP = 1,
    }
    
    /// <summary>
    /// Two units; a zeroed value selects DAYS.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F0A267FD-9217-4C5D-8F7E-34B2A9926342")]
    public enum KDuration_Policy
    {
        
        DAYS_KDURATION_POLICY = 0,
        
        MONTHS_KDURATION_POLICY = 1,
    }
    
    /// <summary>
    /// SUCCESS holds 0, so default(KExecutedSearch_Status) or a field never assigned reads as
    /// success, not failure. The member names spell KEXECUTED_SEARCH_STATUS with an extra
    /// underscore, so a text search for the type's own spelling will not find them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9FF75461-3C1F-11D2-B91B-0060084C7D3D")]
    public enum KExecutedSearch_Status
    {
        
        SUCCESS_KEXECUTED_SEARCH_STATUS = 0,
        
        FAIL_KEXECUTED_SEARCH_STATUS = 1,
    }
    
    /// <summary>
    /// The member names end in _SERVERPARTITION without the K-prefixed type name that other enums
    /// repeat, so a search for KFORMAT finds none. FAT is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("84F74B10-F8B4-11D1-A546-0060084EE018")]
    public enum KFormat_ServerPartition
    {
        
        FAT_SERVERPARTITION = 0,
        
        NTFS_SERVERPARTITION = 1,
    }
    
    /// <summary>
    /// ENGLISH holds 0 and is what a zeroed field selects.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7DF24690-F8B4-11D1-A546-0060084EE018")]
    public enum KId_Language
    {
        
        ENGLISH_KID_LANGUAGE = 0,
        
        JAPANESE_KID_LANGUAGE = 1,
    }
    
    /// <summary>
    /// Members run in past/current/next triples for day, week, month and year, so value / 3 gives
    /// the unit and value % 3 the position. For example, NEXT_MONTH (8) gives 8 / 3 = 2, the month
    /// triple, and 8 % 3 = 2, the next slot. This layout holds only while the order below is kept.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8E3B5E2E-61BF-45B6-9928-A81750EC12D1")]
    public enum KInterval_DateTerm
    {
        
        YESTERDAY_KINTERVAL_DATETERM = 0,
        
        TODAY_KINTERVAL_DATETERM = 1,
        
        TOMORROW_KINTERVAL_DATETERM = 2,
        
        LAST_WEEK_KINTERVAL_DATETERM = 3,
        
        THIS_WEEK_KINTERVAL_DATETERM = 4,
        
        NEXT_WEEK_KINTERVAL_DATETERM = 5,
        
        LAST_MONTH_KINTERVAL_DATETERM = 6,
        
        THIS_MONTH_KINTERVAL_DATETERM = 7,
        
        NEXT_MONTH_KINTERVAL_DATETERM = 8,
        
        LAST_YEAR_KINTERVAL_DATETERM = 9,
        
        THIS_YEAR_KINTERVAL_DATETERM = 10,
        
        NEXT_YEAR_KINTERVAL_DATETERM = 11,
    }
    
    /// <summary>
    /// AUTOMATIC holds 0, so an unset field selects it and MANUAL must be assigned explicitly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("76589E92-E461-11D3-8C7F-00A024C17649")]
    public enum KInvocation_BackupArchiveConfig
    {
        
        AUTOMATIC_KINVOCATION_BACKUPARCHIVECONFIG = 0,
        
        MANUAL_KINVOCATION_BACKUPARCHIVECONFIG = 1,
    }
}
