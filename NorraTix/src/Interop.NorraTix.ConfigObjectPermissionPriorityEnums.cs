/*
 * Declares named integer codes for use across COM interop: kinds of configuration lists, server
 * run modes, object kinds, per-object property ids, version storage options, and priorities for
 * email, schedules and stored searches. Each enum carries a fixed GuidAttribute, which gives the
 * type a stable identity when exposed to COM. Every member has an explicit value, so the numbers,
 * not the names or declaration order, are what cross the boundary. The enums hold no state and
 * need no call order.
 */
namespace NorraTix
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid identifies this enum to COM, so changing it makes the type a different one to any
    /// COM client that knows the old identity.
    /// </summary>
    [Guid("DA47A3E2-0CCB-11D2-A57A-0060084EE018")]
    public enum KListConfigType
    {
        /// <summary>
        /// Names follow an OWNER_LISTKIND pattern, such as the property list of an archive, and the
        /// values run without gaps from 0 to 103.
        /// </summary>
        KARCHIVE_PROPERTYLIST = 0,
        KBACKUP_PROPERTYLIST = 1,
        KCATEGORY_PROPERTYLIST = 2,
        KCATEGORY_ACCESSLIST = 3,
        KCATEGORY_DEFAULTACCESSLIST = 4,
        KCATEGORY_PROPERTYDEFLIST = 5,
        KCOLLECTION_PROPERTYLIST = 6,
        KCONTAINER_PROPERTYLIST = 7,
        KCONTAINER_ACCESSLIST = 8,
        KCONTAINER_CONTAINERLIST = 9,
        KCONTAINER_CONTAINERREFLIST = 10,
        KCONTAINER_DOCUMENTREFLIST = 11,
        KCONTAINER_STOREDSEARCHREFLIST = 12,
        KDEFAULT_DOCUMENTACCESSLIST = 13,
        KDEFAULT_DOCUMENTRENDITIONDEFLIST = 14,
        KDEFAULT_CONTAINERACCESSLIST = 15,
        KDEFAULT_STOREDSEARCHACCESSLIST = 16,
        KDEFAULT_TEMPLATEACCESSLIST = 17,
        KDEFAULT_CATEGORYACCESSLIST = 18,
        KDOCUMENT_PROPERTYLIST = 19,
        KDOCUMENT_ACCESSLIST = 20,
        KDOCUMENT_VERSIONLIST = 21,
        KDOCUMENT_ISSUELIST = 22,
        KDOCUMENT_RENDITIONDEFLIST = 23,
        KGROUP_PROPERTYLIST = 24,
        KGROUP_USERLIST = 25,
        KGROUP_GROUPLIST = 26,
        KGROUP_PRIVILEGELIST = 27,
        KINDEXERCONFIG_PROPERTYLIST = 28,
        KISSUE_PROPERTYLIST = 29,
        KISSUE_VERSIONLIST = 30,
        KLOCK_PROPERTYLIST = 31,
        KLOOKUP_PROPERTYLIST = 32,
        KMEDIA_PARTITIONLIST = 33,
        KMEDIA_TAPEDRIVELIST = 34,
        KMEDIA_TAPEVOLUMELIST = 35,
        KPARTITION_PROPERTYLIST = 36,
        KPARTITION_THRESHOLDLIST = 37,
        KPERMISSION_PROPERTYLIST = 38,
        KPOLICY_PROPERTYLIST = 39,
        KPOOL_PROPERTYDEFLIST = 40,
        KPRIVILEGE_PROPERTYLIST = 41,
        KRELATIONSHIP_PROPERTYLIST = 42,
        KRENDITION_PROPERTYLIST = 43,
        KRENDITIONDEF_PROPERTYLIST = 44,
        KRENDITIONDEF_RENDFILTERLIST = 45,
        KRENDITIONDEF_STOREFILTERLIST = 46,
        KRENDITIONDEF_TRANSFILTERLIST = 47,
        KSCHEDULE_PROPERTYLIST = 48,
        KSERVER_PROPERTYLIST = 49,
        KSERVERCONFIG_PROPERTYLIST = 50,
        KSTORAGEDEF_PROPERTYLIST = 51,
        KSTORAGEDEF_TRANSFILTERLIST = 52,
        KSTORAGEDEF_STOREFILTERLIST = 53,
        KSTOREDSEARCH_PROPERTYLIST = 54,
        KSTOREDSEARCH_ACCESSLIST = 55,
        KSYSTEM_PROPERTYLIST = 56,
        KSYSTEM_USERLIST = 57,
        KSYSTEM_GROUPLIST = 58,
        KSYSTEM_POLICYLIST = 59,
        KSYSTEM_RENDITIONDEFLIST = 60,
        KSYSTEM_STORAGEDEFLIST = 61,
        KSYSTEM_THESAURUSLIST = 62,
        KSYSTEM_VARIANTLIST = 63,
        KSYSTEM_SESSIONINFOLIST = 64,
        KSYSTEM_BACKUPLIST = 65,
        KSYSTEM_ARCHIVELIST = 66,
        KSYSTEM_SCHEDULELIST = 67,
        KSYSTEM_TASKLIST = 68,
        KSYSTEM_LOOKUPLIST = 69,
        KSYSTEM_DOCUMENTCATEGORYLIST = 70,
        KSYSTEM_VERSIONCATEGORYLIST = 71,
        KSYSTEM_LOCKCATEGORYLIST = 72,
        KSYSTEM_USERCATEGORYLIST = 73,
        KSYSTEM_GROUPCATEGORYLIST = 74,
        KSYSTEM_PERMISSIONLIST = 75,
        KSYSTEM_PRIVILEGELIST = 76,
        KSYSTEM_SERVERLIST = 77,
        KSYSTEM_COLLECTIONLIST = 78,
        KTAPEDRIVE_PROPERTYLIST = 79,
        KTAPEVOLUME_PROPERTYLIST = 80,
        KTEMPLATE_PROPERTYLIST = 81,
        KTEMPLATE_ACCESSLIST = 82,
        KTHESAURUS_PROPERTYLIST = 83,
        KTHRESHOLD_PROPERTYLIST = 84,
        KUSER_PROPERTYLIST = 85,
        KUSER_GROUPLIST = 86,
        KUSER_STOREDSEARCHLIST = 87,
        KUSER_TEMPLATELIST = 88,
        KUSER_SHAREDCONTAINERLIST = 89,
        KUSER_LOCKEDDOCUMENTLIST = 90,
        KUSER_PRIVILEGELIST = 91,
        KUSER_EFFECTIVEPRIVILEGELIST = 92,
        KVARIANT_PROPERTYLIST = 93,
        KVERSION_PROPERTYLIST = 94,
        KVERSION_RENDITIONLIST = 95,
        KVERSION_SOURCERELATIONSHIPLIST = 96,
        KVERSION_DESTINATIONRELATIONSHIPLIST = 97,
        /// <summary>
        /// This member breaks the alphabetical grouping by owner but keeps its number 98.
        /// Regrouping members for readability is harmless only if every explicit value stays as it
        /// is.
        /// </summary>
        KSYSTEM_DOCVERSIONCATEGORYLIST = 98,
        KDOCUMENT_REFERENCINGCONTAINERLIST = 99,
        KDOCUMENT_KEYWORDCONTAINERLIST = 100,
        KCONTAINER_REFERENCINGCONTAINERLIST = 101,
        KCONTAINER_KEYWORDCONTAINERLIST = 102,
        /// <summary>
        /// New list kinds must take an unused number. 104 is the next free one, because reusing any
        /// of 0 to 103 would change what an existing code means.
        /// </summary>
        KSYSTEM_CONTAINERCATEGORYLIST = 103,
    }

    /// <summary>
    /// A server configuration is in one of these four run modes. Because NORMAL is 0, it is also
    /// default(KMode_ServerConfig), the value an unassigned field of this type holds.
    /// </summary>
    [Guid("84A1B890-F8B4-11D1-A546-0060084EE018")]
    public enum KMode_ServerConfig
    {
        NORMAL_KMODE_SERVERCONFIG = 0,
        REQUEST_SUSPEND_KMODE_SERVERCONFIG = 1,
        SUSPENDED_KMODE_SERVERCONFIG = 2,
        RESTRICTED_KMODE_SERVERCONFIG = 3,
    }

    /// <summary>
    /// Values run without gaps from 0 to 52 and then jump to 77. Casting an int in 53..76 to this
    /// enum yields an unnamed value for which Enum.IsDefined returns false.
    /// </summary>
    [Guid("851F05F0-F8B4-11D1-A546-0060084EE018")]
    public enum KObjectType
    {
        KARCHIVE_KOBJECTTYPE = 0,
        KBACKUP_KOBJECTTYPE = 1,
        KBACKUPARCHIVECONFIG_KOBJECTTYPE = 2,
        KACCESS_KOBJECTTYPE = 3,
        KINDEXERCONFIG_KOBJECTTYPE = 4,
        KMEDIA_KOBJECTTYPE = 5,
        KPARTITION_KOBJECTTYPE = 6,
        KPRIVILEGE_KOBJECTTYPE = 7,
        KSCHEDULE_KOBJECTTYPE = 8,
        KSERVERCONFIG_KOBJECTTYPE = 9,
        KTAPEDRIVE_KOBJECTTYPE = 10,
        KTAPEVOLUME_KOBJECTTYPE = 11,
        KTASK_KOBJECTTYPE = 12,
        KTHRESHOLD_KOBJECTTYPE = 13,
        KCONTAINER_KOBJECTTYPE = 14,
        KDEFAULT_KOBJECTTYPE = 15,
        KDISPLAYNAME_KOBJECTTYPE = 16,
        KDOCUMENT_KOBJECTTYPE = 17,
        KFILTER_KOBJECTTYPE = 18,
        KGROUP_KOBJECTTYPE = 19,
        KISSUE_KOBJECTTYPE = 20,
        KLOCK_KOBJECTTYPE = 21,
        KPOLICY_KOBJECTTYPE = 22,
        KPROPERTY_KOBJECTTYPE = 23,
        KPROPERTYDEF_KOBJECTTYPE = 24,
        KRENDITION_KOBJECTTYPE = 25,
        KRENDITIONDEF_KOBJECTTYPE = 26,
        KSESSION_KOBJECTTYPE = 27,
        KSESSIONINFO_KOBJECTTYPE = 28,
        KSTORAGEDEF_KOBJECTTYPE = 29,
        KSTOREDSEARCH_KOBJECTTYPE = 30,
        KSYSTEM_KOBJECTTYPE = 31,
        KTEMPLATE_KOBJECTTYPE = 32,
        KTHESAURUS_KOBJECTTYPE = 33,
        KUSER_KOBJECTTYPE = 34,
        KVARIANT_KOBJECTTYPE = 35,
        KVERSION_KOBJECTTYPE = 36,
        KCATEGORY_KOBJECTTYPE = 37,
        KLOOKUP_KOBJECTTYPE = 38,
        KRELATIONSHIP_KOBJECTTYPE = 39,
        KPOOL_KOBJECTTYPE = 40,
        KPERMISSION_KOBJECTTYPE = 41,
        /// <summary>
        /// The trailing members split property and property-definition kinds by data type (date,
        /// number, text, long text), each pair taking adjacent numbers, for example 44 and 45.
        /// </summary>
        KACOLLECTION_KOBJECTTYPE = 42,
        KSERVER_KOBJECTTYPE = 43,
        KDATEPROPERTY_KOBJECTTYPE = 44,
        KDATEPROPERTYDEF_KOBJECTTYPE = 45,
        KNUMBERPROPERTY_KOBJECTTYPE = 46,
        KNUMBERPROPERTYDEF_KOBJECTTYPE = 47,
        KTEXTPROPERTY_KOBJECTTYPE = 48,
        KTEXTPROPERTYDEF_KOBJECTTYPE = 49,
        KLONGTEXTPROPERTY_KOBJECTTYPE = 50,
        KLONGTEXTPROPERTYDEF_KOBJECTTYPE = 51,
        KTEXTLOOKUP_KOBJECTTYPE = 52,
        KDOCVERSION_KOBJECTTYPE = 77,
    }

    /// <summary>
    /// The values are sparse. For example, 1, 3, 4, 6 and 42 have no member, so code that walks a
    /// numeric range must skip integers that Enum.IsDefined rejects rather than treat them as valid
    /// ids.
    /// </summary>
    [Guid("816B9DB0-F8B4-11D1-A546-0060084EE018")]
    public enum KObject_PropertyId
    {
        ARCHIVE_KOBJECT_PROPERTYID = 0,
        BACKUP_KOBJECT_PROPERTYID = 2,
        COLLECTION_KOBJECT_PROPERTYID = 5,
        CONTAINER_KOBJECT_PROPERTYID = 7,
        DOCUMENT_KOBJECT_PROPERTYID = 9,
        FILTER_KOBJECT_PROPERTYID = 11,
        GROUP_KOBJECT_PROPERTYID = 13,
        PARTITION_KOBJECT_PROPERTYID = 14,
        INDEXERCONFIG_KOBJECT_PROPERTYID = 15,
        ISSUE_KOBJECT_PROPERTYID = 16,
        LOCK_KOBJECT_PROPERTYID = 17,
        POLICY_KOBJECT_PROPERTYID = 21,
        PRIVILEGE_KOBJECT_PROPERTYID = 22,
        RENDITION_KOBJECT_PROPERTYID = 23,
        RENDITIONDEF_KOBJECT_PROPERTYID = 24,
        SCHEDULE_KOBJECT_PROPERTYID = 25,
        SERVERCONFIG_KOBJECT_PROPERTYID = 26,
        SESSIONINFO_KOBJECT_PROPERTYID = 27,
        STORAGEDEF_KOBJECT_PROPERTYID = 28,
        STOREDSEARCH_KOBJECT_PROPERTYID = 29,
        SYSTEM_KOBJECT_PROPERTYID = 31,
        TAPEDRIVE_KOBJECT_PROPERTYID = 32,
        TAPEVOLUME_KOBJECT_PROPERTYID = 33,
        TASK_KOBJECT_PROPERTYID = 34,
        TEMPLATE_KOBJECT_PROPERTYID = 35,
        THESAURUS_KOBJECT_PROPERTYID = 37,
        USER_KOBJECT_PROPERTYID = 38,
        VARIANT_KOBJECT_PROPERTYID = 39,
        VERSION_KOBJECT_PROPERTYID = 40,
        THRESHOLD_KOBJECT_PROPERTYID = 41,
        RELATIONSHIP_KOBJECT_PROPERTYID = 43,
        CATEGORY_KOBJECT_PROPERTYID = 44,
        LOOKUP_KOBJECT_PROPERTYID = 45,
        PERMISSION_KOBJECT_PROPERTYID = 46,
        POOL_KOBJECT_PROPERTYID = 47,
        SERVER_KOBJECT_PROPERTYID = 51,
        /// <summary>
        /// 52 is the highest value here. It differs from KDOCVERSION_KOBJECTTYPE (77), so the two
        /// enums cannot be converted into each other by casting the number.
        /// </summary>
        DOCVERSION_KOBJECT_PROPERTYID = 52,
    }

    /// <summary>
    /// The values are distinct powers of two, so options can be OR-combined into one value:
    /// KKEEP_LOCAL (1) | KCOMPRESS_FILE (8) gives 9. A single option is tested with (value &amp;
    /// KCOMPRESS_FILE_OPTION_VERSION) != 0. Without a FlagsAttribute, ToString on 9 prints "9"
    /// rather than the member names.
    /// </summary>
    [Guid("277132F6-61EC-11D2-B99D-0060084C7D3D")]
    public enum KOption_Version
    {
        KKEEP_LOCAL_OPTION_VERSION = 1,
        /// <summary>
        /// The value 2 is not assigned, so the bit between KKEEP_LOCAL and KIGNORE_SHARE has no
        /// named option.
        /// </summary>
        KIGNORE_SHARE_OPTION_VERSION = 4,
        KCOMPRESS_FILE_OPTION_VERSION = 8,
        KSTORE_TEMP_FILE_OPTION_VERSION = 16,
        KLOCAL_KEPT_UNTIL_SIGNED_OPTION_VERSION = 32,
    }

    /// <summary>
    /// The only member is 0, which is also the default(KPrimitive_Permission) value.
    /// </summary>
    [Guid("803A0030-F8B4-11D1-A546-0060084EE018")]
    public enum KPrimitive_Permission
    {
        KPrimitive_Permission_Not_Yet_Implemented = 0,
    }

    /// <summary>
    /// As with the permission enum, the sole member is 0 and equals default(KPrimitive_Privilege).
    /// </summary>
    [Guid("81160B30-F8B4-11D1-A546-0060084EE018")]
    public enum KPrimitive_Privilege
    {
        KPrimitive_Privilege_Not_Yet_Implemented = 0,
    }

    /// <summary>
    /// The numbers rise with urgency from LOW (0) to HIGH (2), so a larger value means a more
    /// urgent email.
    /// </summary>
    [Guid("7CE9EB20-F8B4-11D1-A546-0060084EE018")]
    public enum KPriority_Email
    {
        LOW_KPRIORITY_EMAIL = 0,
        NORMAL_KPRIORITY_EMAIL = 1,
        HIGH_KPRIORITY_EMAIL = 2,
    }

    /// <summary>
    /// IMMEDIATE is 0 and therefore the default(KPriority_Schedule) value, which means an unset
    /// schedule priority reads as immediate rather than normal.
    /// </summary>
    [Guid("83B665B0-F8B4-11D1-A546-0060084EE018")]
    public enum KPriority_Schedule
    {
        IMMEDIATE_KPRIORITY_SCHEDULE = 0,
        NORMAL_KPRIORITY_SCHEDULE = 1,
    }

    /// <summary>
    /// The order is reversed compared with KPriority_Email: HIGH is 0 and LOW is 2. A numerically
    /// smaller value is more urgent here, so priorities from the two enums must not be compared by
    /// raw number.
    /// </summary>
    [Guid("00F15ED1-3DC2-11D2-BBFB-006097D0A241")]
    public enum KPriority_StoredSearch
    {
        HIGH_KPRIORITY_STOREDSEARCH = 0,
        MEDIUM_KPRIORITY_STOREDSEARCH = 1,
        LOW_KPRIORITY_STOREDSEARCH = 2,
    }
}
