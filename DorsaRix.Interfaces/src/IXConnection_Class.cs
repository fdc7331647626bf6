/*
 * Defines the operations a document-repository connection offers: connecting, browsing nodes,
 * reading and writing documents and folders, reading property sets, users, groups and workflows,
 * and searching. Each operation reports its outcome as a bool and hands data back through out or
 * ref parameters, using the record classes of this namespace.
 */
namespace DorsaRix.Interfaces
{
    /// <summary>
    /// Kinds of node that Node_Class can represent; Document is the enum default.
    /// </summary>
    public enum NodeType_Enum { Document, Domain, Folder }

    public interface IXConnection
    {
        bool Connected { get; }
        bool Disconnect();

        string LastErrorMessage { get; }

        bool CreateFolder(string path);
        bool Connect(ConnectionProperties_Class properties);
        bool DeleteDocument(string document_path);
        bool DocumentExists(string document_path);
        bool DownloadDocument(string document_path, string save_path);
        bool GetDocument(string document_path, out string percent_completed, out string checkout_date,
                         out string checkout_by, out int document_id);
        bool GetDocumentTypes(out DocumentType_Class[] types);
        /// <summary>
        /// The caller must assign ref array parameters before the call, even if only to null.
        /// </summary>
        bool GetDomainFlows(string domain_name, ref FlowDefinition_Class[] flows);
        bool GetSubNodes(string path, ref Node_Class[] nodes);
        bool GetFolderFlows(string folder_path, ref FlowDefinition_Class[] flows, bool include_inherited_flows);
        bool GetLibraryNodes(ref Node_Class[] nodes);
        /// <summary>
        /// The paging methods take no query, so they page over results the connection holds after
        /// Search.
        /// </summary>
        bool GetNextSearchPage(out string[,] values, out bool first_page, out bool last_page,
                               out int from_item, out int to_item);
        bool GetPreviousSearchPage(out string[,] values, out bool first_page, out bool last_page,
                                   out int from_item, out int to_item);
        bool GetPropertySetDefinition(string property_set_name, out PropertySet_Class set);
        bool GetPropertySetDefinitions(string domain, out PropertySet_Class[] property_sets);
        bool GetPropertySetFieldOptions(string property_set_name, string propety_name,
                                        string option_filter, out LookupRow[] lookup_rows);
        bool GetCoWorkers(out CoWorker_Class[] coworkers);
        bool GetDomainGroups(string domain_name, out Group_Class[] groups);
        bool LockDocument(string document_path);
        bool Search(string search_path, string search_text, string search_object_type,
                    string sort_by, bool ascending_order);
        /// <summary>
        /// The upload returns document_id and actual_file_name as out values.
        /// </summary>
        bool UploadFile(string file_path, string document_name, string version_comments, bool allow_version_control, out int document_id, out string actual_file_name);
        bool UploadDocument(string document_path, UploadDocumentProperties_Class properties);
        bool AssociateDocuments(string source_path, Associations.AssociatedDocument[] associated_documents);
        void Initialise(PriraTor.Interfaces.ILogging plugin_log);
    }
}
