/*
 * Declares the WCF contract through which a client drives a records back end, along with the data
 * contracts and read-only info interfaces that travel with its calls. ITrimProxy covers several
 * groups of operations: connection control, browse operations that take a parent window handle and
 * return an info object or string, document operations that create, upload, attach or check out
 * records, and lookups by URI, number or field. The document operations report success as a bool
 * (or as ActionResult for CreateRecord) and return failure text through a ref or out
 * error_message. Where a signature uses an interface type, ServiceKnownType names the concrete
 * class the serializer must accept in its place.
 */
namespace PriraTor.Plugins.HP.TRIM
{
    // ====================================================================
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// [ServiceContract] makes WCF expose this interface, but only members marked
    /// [OperationContract] become callable operations, including the property getters below. A new
    /// member added without that attribute stays invisible to clients.
    /// </summary>
    [ServiceContract]
    public interface ITrimProxy
    {
        #region ITrimProxy_Members
        /// <summary>
        /// error_message is ref, so WCF sends the caller's current text with the request and copies
        /// the service's value back into the caller's variable when the reply arrives.
        /// </summary>
        [OperationContract]
        bool Connect(string database_id, bool force_reconnect, ref string error_message);

        /// <summary>
        /// names, ids and error_message are all out here, unlike Connect's ref, so nothing is sent
        /// for them in the request and the caller gets whatever the service fills in.
        /// </summary>
        [OperationContract]
        bool GetDatabases(out string [] names, out string [] ids, out string error_message);

        /// <summary>
        /// For properties the attribute sits on the get accessor, which WCF turns into its own
        /// operation. Every read of CurrentDatabaseID, CurrentUserID or IsConnected is therefore a
        /// round trip to the service.
        /// </summary>
        string CurrentDatabaseID { [OperationContract] get; }

        string CurrentUserID { [OperationContract] get; }

        [OperationContract]
        void Disconnect();

        bool IsConnected { [OperationContract] get; }

        [OperationContract]
        bool IsDatabaseConnected(string database_id);

        /// <summary>
        /// The record is addressed by its integer URI. document_path is ref, so the service can
        /// send back a path different from the one supplied.
        /// </summary>
        [OperationContract]
        bool ImportRecord(int record_uri, ref string document_path, ref string error_message);


        /// <summary>
        /// parent_handle is an IntPtr sent as a plain number, so it can only name an owner window
        /// that the service process itself can reach on the same desktop.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        bool AttachRendition(
                    IntPtr parent_handle,
                    string document_path,
                    int record_uri,
                    ApplyRecordNotesOptions notes_options,
                    string rendition_description,
                    ref string error_message,
                    out RecordInfo record_info);

        /// <summary>
        /// Same shape as AttachRendition, but it takes replace_existing in place of a rendition
        /// description. notes_options is a struct and arrives at the service as a separate copy.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        bool AttachVersion(
                    IntPtr parent_handle,
                    string document_path,
                    int record_uri,
                    ApplyRecordNotesOptions notes_options,
                    bool replace_existing,
                    ref string error_message,
                    out RecordInfo record_info);

        /// <summary>
        /// The only attach-style operation here that takes neither a parent window handle nor notes
        /// options.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        bool ReplaceRecord(
                    string document_path,
                    int record_uri,
                    ref string error_message,
                    out RecordInfo record_info);

        /// <summary>
        /// Unlike the bool operations, this returns ActionResult, so a caller can tell Cancel (0)
        /// apart from Error (-1) and Success (1).
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        ActionResult CreateRecord(
                    IntPtr parent_handle,
                    string document_path,
                    CreateRecordOptions options,
                    ref string error_message,
                    out RecordInfo record_info);

        /// <summary>
        /// upload_fields is declared as the IUploadFieldDictionary interface, so the serializer
        /// accepts only the registered UploadFieldDictionary_Class for it. Any other implementation
        /// of the interface would fail to serialize unless it were also listed.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(UploadFieldDictionary_Class))]
        bool GetOrCreateUploadContainer(
                    IUploadFieldDictionary upload_fields,
                    string container_record_type,
                    bool create_missing_containers,
                    ref string error_message);


        /// <summary>
        /// checkout_path is ref, carrying a path in and a possibly different path back out.
        /// </summary>
        [OperationContract]
        bool CheckOutDocument(
                    int record_uri,
                    ref string checkout_path,
                    ref string error_message);

        /// <summary>
        /// Two known types are registered: one for the field dictionary it receives and one for the
        /// RecordInfo it returns.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(UploadFieldDictionary_Class))]
        [ServiceKnownType(typeof(RecordInfo))]
        bool UploadDocument(
                    string document_path,
                    IUploadFieldDictionary upload_fields,
                    string container_record_type,
                    bool create_missing_containers,
                    bool attach_document_to_record,
                    ref string error_message,
                    out RecordInfo record_info);

        /// <summary>
        /// error_message is out here rather than ref as in UploadDocument, so no error text travels
        /// with the request.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(UploadFieldDictionary_Class))]
        [ServiceKnownType(typeof(RecordInfo))]
        bool UploadRevision(
                    string document_path,
                    IUploadFieldDictionary upload_fields,
                    int record_uri,
                    bool replace_version,
                    string container_record_type,
                    bool create_missing_containers,
                    out string error_message,
                    out RecordInfo record_info);

        /// <summary>
        /// Field definitions come back as an out array beside the bool. There is no error_message,
        /// so a false result carries no explanation.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(FieldDefinitionInfo))]
        bool GetRecordTypeUserFields(
                    IntPtr parent_window_handle,
                    string record_type_name,
                    out FieldDefinitionInfo [] user_fields);

        /// <summary>
        /// The serializer cannot build an interface, so the reply is carried as
        /// ClassificationInfo_Class, the type named in ServiceKnownType.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ClassificationInfo_Class))]
        IClassificationInfo BrowseClassifications(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo BrowseContainers(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo BrowseContainersByClassification(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo BrowseContainersByQuery(string saved_search_name, IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo BrowseRecordsByQuery(string saved_search_name, IntPtr parent_handle);

        /// <summary>
        /// IActionInfo exposes RespLocation as an ILocationInfo, so LocationInfo_Class must be
        /// registered too, or the nested location could not be serialized.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ActionInfo_Class))]
        [ServiceKnownType(typeof(LocationInfo_Class))]
        IActionInfo BrowseActions(IntPtr parent_handle);

        /// <summary>
        /// This takes the window handle last, while BrowseResponsibleLocations takes it first with
        /// the same four flags; positional callers must match each order.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(LocationInfo_Class))]
        ILocationInfo BrowseLocations(
                        bool show_active_locations,
                        bool show_inactive_locations,
                        bool show_internal_locations,
                        bool show_external_locations,
                        IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(LocationInfo_Class))]
        ILocationInfo BrowseResponsibleLocations(
                        IntPtr parent_handle,
                        bool show_active_locations,
                        bool show_inactive_locations,
                        bool show_internal_locations,
                        bool show_external_locations);

        [OperationContract]
        [ServiceKnownType(typeof(LookupSetInfo_Class))]
        ILookupSetInfo BrowseLookupSets(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordTypeInfo))]
        RecordTypeInfo BrowseRecordTypes(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(ScheduleInfo_Class))]
        IScheduleInfo BrowseRetentionSchedules(IntPtr parent_handle);

        /// <summary>
        /// The only browse operation that returns an array, so one call can yield several caveats.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(SecurityCaveatInfo_Class))]
        ISecurityCaveatInfo [] BrowseSecurityCaveats(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(SecurityLevelInfo_Class))]
        ISecurityLevelInfo BrowseSecurityLevels(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(WorkflowTemplateInfo_Class))]
        IWorkflowTemplateInfo BrowseWorkflowTemplates(IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo BrowseRecords(
                        string filter_file_types,
                        IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo BrowseContainerRecordUI(IntPtr parent_handle);

        /// <summary>
        /// Returns plain text rather than an info object.
        /// </summary>
        [OperationContract]
        string BrowseLookupSetItems(
                        string lookup_set_name,
                        IntPtr parent_handle);

        [OperationContract]
        [ServiceKnownType(typeof(RecordSearchInfo_Class))]
        IRecordSearchInfo BrowseRecordSearches(IntPtr parent_handle);

        /// <summary>
        /// search_fields_and_values is a list of three-string tuples, also listed as a known type.
        /// The result comes back as a single string shaped by result_format.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(List<Tuple<string, string, string>>))]
        string SearchForObjectValue(
                        string object_type,
                        List<Tuple<string, string, string>> search_fields_and_values,
                        string result_format);




        /// <summary>
        /// Registers the same two types as BrowseActions, for the same reason: the nested
        /// RespLocation.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(LocationInfo_Class))]
        [ServiceKnownType(typeof(ActionInfo_Class))]
        IActionInfo GetActionInfo(string name);

        /// <summary>
        /// Records can be fetched either by integer URI or by record number string, and both routes
        /// return RecordInfo.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo GetRecordInfoByUri(int record_uri);

        [OperationContract]
        [ServiceKnownType(typeof(RecordInfo))]
        RecordInfo GetRecordInfoByNumber(string record_number);

        /// <summary>
        /// Field lookups return text. Records are found here by number, while GetLocationFieldValue
        /// finds locations by URI.
        /// </summary>
        [OperationContract]
        string GetRecordFieldValue(string record_number, string field_name);

        [OperationContract]
        string GetLocationFieldValue(int location_uri, string field_name);

        /// <summary>
        /// Each MessageInfo in the returned array pairs the message text with a LogLevel.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MessageInfo))]
        MessageInfo [] GetQueuedLogMessages();

        #endregion
    }




    #region TRIM_Domain_Interfaces

    /// <summary>
    /// None of these read-only info interfaces carries [DataContract]. Each one crosses the service
    /// boundary as the concrete class named in the matching ServiceKnownType attribute of
    /// ITrimProxy.
    /// </summary>
    public interface IClassificationInfo
    {
        #region IClassificationInfo_Members
        string Title { get; }
        int Uri { get; }
        #endregion
    }



    /// <summary>
    /// Unlike the Name/Uri pair of most other info interfaces, this one has both SortName and
    /// FullFormattedName alongside Uri.
    /// </summary>
    public interface ILocationInfo
    {
        #region ILocationInfo_Members
        string SortName { get; }
        string FullFormattedName { get; }
        int Uri { get; }
        #endregion
    }



    public interface ILookupSetInfo
    {
        #region ILookupSetInfo_Members
        string Name { get; }
        int Uri { get; }
        #endregion
    }



    public interface IWorkflowTemplateInfo
    {
        #region IWorkflowTemplateInfo_Members
        string Name { get; }
        int Uri { get; }
        #endregion
    }


    /// <summary>
    /// Has no Uri of its own; its location comes as a nested ILocationInfo.
    /// </summary>
    public interface IActionInfo
    {
        #region IActionInfo_Members
        string ActionName { get; }
        ILocationInfo RespLocation { get; }
        #endregion
    }


    public interface IRecordSearchInfo
    {
        #region IRecordSearchInfo_Members

        string Name { get; }
        int Uri { get; }
        #endregion
    }

    public interface IScheduleInfo
    {
        #region IScheduleInfo_Members
        string Name { get; }
        int Uri { get; }
        #endregion
    }


    public interface ISecurityCaveatInfo
    {
        #region ISecurityCaveatInfo_Members
        string Name { get; }
        int Uri { get; }
        #endregion
    }


    public interface ISecurityLevelInfo
    {
        #region ISecurityLevelInfo_Members
        string Name { get; }
        int Uri { get; }
        #endregion
    }

    /// <summary>
    /// Cancel is set to 0 and Error to -1, so Success takes the next value after Cancel, which is
    /// 1. default(ActionResult) is therefore Cancel, and only Success is greater than 0.
    /// </summary>
    [DataContract]
    public enum ActionResult
    {
        [EnumMember]
        Cancel = 0,
        [EnumMember]
        Success,
        [EnumMember]
        Error = -1
    }



    /// <summary>
    /// Passed by value to AttachRendition and AttachVersion, and nested in
    /// CreateRecordOptions.RecordNotesOptions. A default instance has every bool false and every
    /// string null.
    /// </summary>
    [DataContract]
    public struct ApplyRecordNotesOptions
    {
        #region ApplyRecordNotesOptions_Members

        [DataMember]
        public bool GalvelorOcrWasPerformed;

        [DataMember]
        public string GalvelorOcrText;


        [DataMember]
        public string NotesAttribute;


        [DataMember]
        public string NotesMessage;


        [DataMember]
        public bool UseOcrFile;


        [DataMember]
        public bool RemoveCRLF;


        [DataMember]
        public bool OverWriteOcrText;

        #endregion
    }

    /// <summary>
    /// Passed by value to CreateRecord. Its RecordNotesOptions field is itself a struct, so copying
    /// these options copies the notes settings as well.
    /// </summary>
    [DataContract]
    public struct CreateRecordOptions
    {
        #region CreateRecordOptions_Members

        [DataMember]
        public string RecordType;


        [DataMember]
        public string DefaultTitle;


        [DataMember]
        public string DefaultContainer;


        [DataMember]
        public string InField;


        [DataMember]
        public string UseValue;


        [DataMember]
        public string InheritSDFValues;


        [DataMember]
        public string InheritUDFValues;


        [DataMember]
        public int ParentRecordUri;


        /// <summary>
        /// In a default instance ParentRecordUri is 0 and ParentRelationship is RedactionOf,
        /// because RedactionOf is the enum's 0 member. Callers that leave this field unset get
        /// RedactionOf, not None.
        /// </summary>
        [DataMember]
        public RelationshipType ParentRelationship;


        [DataMember]
        public ApplyRecordNotesOptions RecordNotesOptions;


        [DataMember]
        public bool MakeRecord;

        [DataMember]
        public bool DefaultTitleToFileName;
        #endregion
    }



    [DataContract]
    public enum LogLevel
    {
        [EnumMember]
        TodoItem,
        [EnumMember]
        ErrorSevere,
        [EnumMember]
        WarnSevere,
        [EnumMember]
        WarnNormal,
        [EnumMember]
        InfoNormal,
        [EnumMember]
        InfoDetail,
        [EnumMember]
        UserError
    }



    [DataContract]
    public struct MessageInfo
    {
        #region MessageInfo_Members
        [DataMember]
        public string LogMessage;


        [DataMember]
        public LogLevel LogLevel;
        #endregion
    }


    /// <summary>
    /// RedactionOf is 0, making it the default value of this enum; RelatedTo is 1 and None is 2.
    /// </summary>
    [DataContract]
    public enum RelationshipType
    {
        [EnumMember]
        RedactionOf = 0,
        [EnumMember]
        RelatedTo,
        [EnumMember]
        None
    }


    /// <summary>
    /// Because this is a struct, the dictionary's indexers hand out copies. To change a field, read
    /// it, edit the copy and store it back through the int indexer, since the name indexer has no
    /// setter.
    /// </summary>
    [DataContract]
    public struct UploadFieldInfo
    {
        /// <summary>
        /// Internal name of a Registered Upload Field.
        /// </summary>
        [DataMember]
        public string FieldName;


        [DataMember]
        public string[] FieldTypes;


        [DataMember]
        public string SelectedType;


        /// <summary>
        /// Data to be used for the field.
        /// </summary>
        [DataMember]
        public string Value;


        /// <summary>
        /// Indicates value should be ignored.
        /// </summary>
        [DataMember]
        public bool isIgnored;


        [DataMember]
        public bool isUserCustom;


        [DataMember]
        public bool IsCustomLookup;


        [DataMember]
        public Int32 SystemMaxLength;


        [DataMember]
        public Int32 UserMaxLengthDefault;
    }




    /// <summary>
    /// Like the info interfaces, this carries no data contract itself and reaches the service as
    /// UploadFieldDictionary_Class. What the name indexer does for an unknown field, and what Add
    /// does with a repeated name, depends on that class.
    /// </summary>
    public interface IUploadFieldDictionary
    {
        #region IUploadFieldDictionary_Members
        void Add(UploadFieldInfo upload_field);


        int Count { get; }


        UploadFieldInfo this[int index] { get; set; }


        UploadFieldInfo this[string field_name] { get; }
        #endregion
    }


    /// <summary>
    /// These names are const, so the compiler copies each value into every calling assembly, and
    /// changing one requires rebuilding every user. Some names, such as Title and Title (Structured
    /// Part), share a prefix, so callers must use the exact constant.
    /// </summary>
    public static class UploadFieldNames
    {
        #region UploadFieldNames_Members
        public const string TITLE = "Title";


        public const string GENERATED_TITLE = "Title (Structured Part)";


        public const string RECORD_TYPE = "Record Type";


        public const string ADDRESSEE_LOCATION = "AddresseeLoc";


        public const string ALTERNATIVE_CONTAINER = "Alternative Container";


        public const string AUTHOR_LOCATION = "AuthorLoc";


        public const string CLASSIFICATION = "Classification";


        public const string CLIENT_LOCATION = "ClientLoc";


        public const string CONTAINER = "Container";


        public const string CONTAINER_BARCODE = "Container Barcode";


        public const string CONTAINER_OR_RECORD_BARCODE = "Container Barcode/Record Barcode";


        public const string CONTAINER_RETENTION_SCHEDULE = "Container Retention Schedule";


        public const string CONTAINER_NEW = "Container New";


        public const string CONTAINER_NEW_ACCESS_CONTROLS = "Container New Access Controls";


        public const string CONTAINER_NEW_CLASSIFICATION = "Container New Classification";


        public const string CONTAINER_NEW_FIELD = "Container New Field";


        public const string CONTAINER_NEW_RETENTION_SCHEDULE = "Container New Retention Schedule";


        public const string CURRENT_LOCATION = "CurrentLoc";


        public const string DATE_CREATED = "Date Created";


        public const string DATE_DUE = "Date Due";


        public const string EXTERNAL_ID = "External ID";


        public const string ENCLOSED = "Enclosed";


        public const string FINALISE_RECORD = "Finalise Record";


        public const string HOME_LOCATION = "HomeLoc";


        public const string NOTES = "Notes";


        public const string NOTES_WITH_USER_STAMP = "Notes With User Stamp";


        public const string OWNER_LOCATION = "OwnerLoc";


        public const string OTHER_LOCATION = "OtherLoc";


        public const string PRIMARY_CONTACT_LOCATION = "PrimaryContactLoc";


        public const string RECORD = "Record";


        public const string RECORD_ACCESS_CONTROLS = "Record Access Controls";


        public const string RECORD_ACTION = "Record Action";


        public const string RECORD_BARCODE = "Record Barcode";


        public const string RECORD_BARCODE_TO_APPEND_TO = "Record Barcode To Append To";


        public const string RECORD_BARCODE_TO_PREPEND_TO = "Record Barcode To Prepend To";


        public const string RECORD_BARCODE_IS_REDACTION_OF = "Record Barcode Is Redaction Of";


        public const string RECORD_BARCODE_IS_RELATED_TO = "Record Barcode Is Related To";


        public const string RECORD_BARCODE_TO_REPLACE = "Record Barcode To Replace";


        public const string RECORD_IS_REDACTION_OF = "Record Is Redaction Of";


        public const string RECORD_IS_RELATED_TO = "Record Is Related To";


        public const string RECORD_NUMBER_PATTERN = "Record Number Pattern";


        public const string RECORD_TO_APPEND_TO = "Record To Append To";


        public const string RECORD_TO_PREPEND_TO = "Record To Prepend To";


        public const string RECORD_TO_RENDITION = "Record To Rendition";


        public const string RECORD_TO_REPLACE = "Record To Replace";


        public const string RENDITION_DESCRIPTION = "Rendition Description";


        public const string RETENTION_SCHEDULE = "Retention Schedule";


        public const string SECURITY_CAVEAT = "Security Caveat";


        public const string SECURITY_LEVEL = "Security Level";


        public const string TR5_FILE_NAME = "TR5 File Name";


        public const string TR5_OUTPUT_PATH = "TR5 Output Path";


        public const string WORKFLOW_TEMPLATE = "Workflow Template";
        #endregion
    }


    /// <summary>
    /// <para>Identifiers for additional input values used for
    /// <see cref="ITrimProxy.UploadDocument"/>.</para>
    /// </summary>
    public static class UploadParameterIds
    {
        #region UploadParameterIds_Members
        /// <summary>
        /// Like UploadFieldNames, these are const and compiled into callers.
        /// </summary>
        public const string CONTAINER_RECORD_TYPE = "ContainerRecordTypeName";


        public const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";


        public const string CREATE_MISSING_CONTAINERS = "CreateMissingContainers";
        #endregion
    }


    /// <summary>
    /// Implicit values run from String 0 to Xml 10; for example, Decimal is 5 and BigNumber is 9.
    /// On the wire each value travels as its member name.
    /// </summary>
    [DataContract]
    public enum UserFieldTypes
    {
        [EnumMember]
        String = 0,
        [EnumMember]
        Number,
        [EnumMember]
        Boolean,
        [EnumMember]
        Date,
        [EnumMember]
        DateTime,
        [EnumMember]
        Decimal,
        [EnumMember]
        Text,
        [EnumMember]
        Currency,
        [EnumMember]
        Object,
        [EnumMember]
        BigNumber,
        [EnumMember]
        Xml
    }
    #endregion
}
