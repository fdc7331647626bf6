/*
 * Declares the WCF service contract for the records manager client. Every member is an operation,
 * and read-only properties expose their getters. RecordsManagerClient adds no code of its own:
 * everything comes from TrimProxy_Class, which implements the members explicitly. Many calls
 * report failure as false or ActionResult.Error, with the reason in an out or ref error message.
 * Records come back as IRecordInfo.
 */
namespace PriraTor.Connectors.HPRecordsManager.Library
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using PriraTor.Connectors.HPRecordsManager.Library.Models;
    using TRIM = PriraTor.Plugins.HP.TRIM;

    /// <summary>
    /// The records manager client that the connector runs, in process (RecordsManagerClient) or in its service host over
    /// a named pipe: 052's proxy operations that it keeps, and the newer ones.
    /// </summary>
    [ServiceContract]
    public interface IRecordsManagerClient
    {
        /// <summary>
        /// Names and ids come back as separate arrays, and false means error_message gives the
        /// reason.
        /// </summary>
        [OperationContract] bool GetDatabases(out string[] names, out string[] ids, out string error_message);
        /// <summary>
        /// An empty impersonate_login connects as the SDK's user. An unknown login fails, and the
        /// in-process client then disconnects again.
        /// </summary>
        [OperationContract] bool Connect(string database_id, string impersonate_login, out string error_message);
        [OperationContract] void Disconnect();
        /// <summary>
        /// WCF puts operations on methods, so each read-only property carries the attribute on its
        /// getter.
        /// </summary>
        bool IsConnected { [OperationContract] get; }
        string CurrentDatabaseID { [OperationContract] get; }
        /// <summary>
        /// Once a login has been impersonated, this is the impersonated location's user string.
        /// </summary>
        string CurrentUserID { [OperationContract] get; }
        /// <summary>The window of the process the client runs in, if it has one; IntPtr.Zero in process.</summary>
        IntPtr HostWindowHandle { [OperationContract] get; }
        /// <summary>
        /// In process, this returns the proxy's queued messages with their levels mapped onto the
        /// Library's levels, or an empty array if there are none.
        /// </summary>
        [OperationContract] MessageInfo[] GetQueuedLogMessages();

        [OperationContract] IRecordInfo GetRecordInfoByNumber(string record_number);
        [OperationContract] IRecordInfo GetRecordInfoByUri(int record_uri);
        [OperationContract] bool ImportRecord(int record_uri, out string document_path, out string error_message);
        /// <summary>
        /// Both strings are passed in and come back changed.
        /// </summary>
        [OperationContract] bool CheckOutDocument(int record_uri, ref string checkout_path, ref string error_message);
        /// <summary>
        /// TrimProxy_Class reads the fifth argument as whether to show the properties dialog. True
        /// attaches the document and lets the user complete the record. False saves a bare record
        /// of the type.
        /// </summary>
        [OperationContract] TRIM.ActionResult CreateRecord(IntPtr parent_handle, string document_path, TRIM.CreateRecordOptions options, bool attach_document, ref string error_message, out IRecordInfo record_info);
        [OperationContract] bool AttachRendition(IntPtr parent_handle, string document_path, int record_uri, TRIM.ApplyRecordNotesOptions notes_options, string rendition_description, ref string error_message, out IRecordInfo record_info);
        [OperationContract] bool AttachVersion(IntPtr parent_handle, string document_path, int record_uri, TRIM.ApplyRecordNotesOptions notes_options, bool replace_existing, ref string error_message, out IRecordInfo record_info);
        [OperationContract] bool UploadDocument(string document_path, TRIM.IUploadFieldDictionary upload_fields, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, out string error_message, out IRecordInfo record_info);
        [OperationContract] bool UploadRevision(string document_path, TRIM.IUploadFieldDictionary upload_fields, int record_uri, bool replace_version, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, out string error_message, out IRecordInfo record_info);
        [OperationContract] bool GetOrCreateUploadContainer(TRIM.IUploadFieldDictionary upload_fields, string container_record_type, bool create_missing_containers, ref string error_message);
        [OperationContract] TRIM.FieldDefinitionInfo[] GetRecordTypeUserFields(string record_type_name);
        /// <summary>
        /// Records are found by type, container and field values, and the title is then compared
        /// case-insensitively. record_number stays empty when nothing matches.
        /// </summary>
        [OperationContract] bool RecordExists(string title, string record_type, string container, CustomField[] fields, out string record_number);
        [OperationContract] bool SetRecordCustomFields(CustomField[] fields, string record_number, ref string error_message);
        [OperationContract] bool AddRelationship(string parent_record_number, string record_number);
        /// <summary>
        /// A handle with a number is looked up by number, otherwise by Uri. If the dialog returns
        /// false, the result is ActionResult.Cancel.
        /// </summary>
        [OperationContract] DisplayRecordPropertiesForEditResult DisplayRecordPropertiesForEdit(RecordHandle record, IntPtr parent_handle);

        [OperationContract] IClassificationInfo BrowseClassifications(IntPtr parent_handle);
        /// <summary>
        /// WCF needs a distinct name for each operation. This overload is therefore exposed as
        /// BrowseClassificationsForRecordType, so the contract doesn't hold two operations named
        /// BrowseClassifications.
        /// </summary>
        [OperationContract(Name = "BrowseClassificationsForRecordType")] IClassificationInfo BrowseClassifications(IntPtr parent_handle, string record_type_name);
        [OperationContract] IRecordInfo BrowseContainers(IntPtr parent_handle);
        [OperationContract] IRecordInfo BrowseContainersByClassification(IntPtr parent_handle);
        [OperationContract] IRecordInfo BrowseContainersByQuery(string saved_search_name, IntPtr parent_handle);
        /// <summary>
        /// ClientResult carries either the chosen record or the exception the browse threw.
        /// </summary>
        [OperationContract] ClientResult<IRecordInfo> BrowseContainerRecordUI(IntPtr parent_handle);
        [OperationContract] IRecordInfo BrowseRecords(string filter_file_types, IntPtr parent_handle);
        [OperationContract] IRecordInfo BrowseRecordsByQuery(string saved_search_name, IntPtr parent_handle);
        [OperationContract] ILocationInfo BrowseLocations(LocationDialogOptions options, IntPtr parent_handle);
        [OperationContract] TRIM.IActionInfo BrowseActions(IntPtr parent_handle);
        [OperationContract] TRIM.ILookupSetInfo BrowseLookupSets(IntPtr parent_handle);
        [OperationContract] string BrowseLookupSetItems(string lookup_set_name, IntPtr parent_handle);
        [OperationContract] TRIM.IRecordSearchInfo BrowseRecordSearches(IntPtr parent_handle);
        /// <summary>
        /// IncludeAll and Container offer all record types, while any other filter uses the SDK's
        /// rfElectronicForCreate filter.
        /// </summary>
        [OperationContract] TRIM.RecordTypeInfo BrowseRecordTypes(RecordTypeFilters filter, IntPtr parent_handle);
        [OperationContract] TRIM.IScheduleInfo BrowseRetentionSchedules(IntPtr parent_handle);
        [OperationContract] TRIM.ISecurityCaveatInfo[] BrowseSecurityCaveats(IntPtr parent_handle);
        [OperationContract] TRIM.ISecurityLevelInfo BrowseSecurityLevels(IntPtr parent_handle);
        [OperationContract] TRIM.IWorkflowTemplateInfo BrowseWorkflowTemplates(IntPtr parent_handle);

        [OperationContract] TRIM.IWorkflowTemplateInfo GetWorkflowTemplate(string name);
        [OperationContract] ILocationInfo GetLocation(string name);
        [OperationContract] ILocationInfo GetLocationByUri(int uri);
        [OperationContract] List<string> SearchForObjectValue(string object_type, List<SearchFilter> search_filters, string result_format, SearchResultReturnType return_type, int max_results);
        /// <summary>
        /// Accepts clauses such as name="Finance" and number:12, and max_results caps how many
        /// classifications are returned.
        /// </summary>
        [OperationContract] ClientResult<List<ClassificationInfo>> SearchForClassifications(string search_query, int max_results);
        /// <summary>
        /// The filters are applied to the found records in order, from left to right. max_results
        /// caps the matches, not the number of records read.
        /// </summary>
        [OperationContract] bool SearchForRecords(string[] record_types, List<SearchFilter> search_filters, int max_results, out List<IRecordInfo> records, out string error_message);
        /// <summary>
        /// Every location is read and then filtered the same way.
        /// </summary>
        [OperationContract] bool SearchForLocations(List<SearchFilter> search_filters, int max_results, out List<ILocationInfo> locations, out string error_message);
        /// <summary>
        /// Returns the records that the SDK finds contained within the given record, with no cap.
        /// </summary>
        [OperationContract] bool GetChildRecords(string record_number, out List<IRecordInfo> records, out string error_message);
        /// <summary>
        /// Returns the records in the user's favourites tray.
        /// </summary>
        [OperationContract] bool GetFavouriteRecords(out List<IRecordInfo> records, out string error_message);
    }

    /// <summary>The client in this process: 052's proxy (TrimProxy_Class) with the newer operations.</summary>
    public class RecordsManagerClient : TRIM.TrimProxy_Class, IRecordsManagerClient
    {
    }
}
