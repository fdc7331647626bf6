// Written from its callers (SharePointClient and the SharePoint 2013 plug-in, 086): the SharePoint 2013
// version of the SharePoint abstraction. It takes the place of 088's ISharePointProxy for this library: the
// library ids are Guids, check-in reports only success, upload hands back the uploaded document, and it adds
// terms, people search and 2010/2013 workflows.
using System;
using System.Collections.Generic;
using PriraTor.Interfaces;

namespace SharePoint_Library
{
    public interface ISharePointProxy
    {
        bool Initialise(ConnectionOptions connection_options, ILogging plugin_logger);
        WebUrl WebUrlFromPageUrl(string page_url);
        bool CreateFolders(string folder_url);
        bool CreateDocumentSet(string document_set_url, string content_type);
        bool DownloadDocument(string document_url, string destination_folder, ref string downloaded_path);
        bool CheckOutDocument(string document_url);
        bool UnCheckOutDocument(string document_url);
        bool CheckInDocument(string document_url, string comment);
        bool DeleteDocument(Guid list_id, string document_url);
        string GetFileRefFromURL(string url);
        SPColumnCollection GetColumns(string page_url);
        SPColumn GetColumnById(string page_url, Guid column_id);
        string GetDocumentLibraryID(string site_url, string doclib_name);
        SPContentType GetContentType(string page_url, string content_type_id);
        SPContentTypeCollection GetContentTypes(string page_url);
        bool GetContentTypes(string folder_url, ref SPContentTypeCollection content_types);
        SPFile GetDocumentInfo(Guid list_id, string document_url);
        SPList DocumentLibraryFromURL(string page_url);
        SPNode[] GetSubNodes(string url, bool include_sites, bool include_files);
        SPNode[] SearchForFolders(string url, string field_name, string comparison, string search_text, int row_limit);
        bool GetFieldValuesFromList(string site_url, Guid list_id, string field_name, ref List<string> item_names, ref List<string> item_ids);
        bool DocumentFolderExists(string url);
        bool DocumentLibraryExists(string url);
        bool UploadDocument(string document_path, string destination_uri, Guid library_id, string content_type, string comments, List<MetadataField> document_fields, DocumentPermission[] document_permissions, DocumentUploadMethods upload_method, out SPFile document_info);
        SPTerm[] GetChildTermsInTermSet(string site_url, Guid term_store_id, Guid term_set_id);
        SPTerm[] GetChildTermsInTerm(string site_url, Guid term_store_id, Guid term_set_id, Guid term_id);
        SPTerm[] SearchForTermsByLabel(string site_url, Guid term_store_id, Guid term_set_id, string label_starts_with);
        PeopleSearcher CreatePeopleSearcher(string site_url, bool include_users, bool include_groups, string parent_group);
        SPWorkflowAssociation[] GetListWorkflowAssociations(string page_url);
        bool StartSP2010Workflow(SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, out string error_message);
        bool StartSP2013Workflow(SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, out string error_message);
    }

    /// <summary>How an upload treats the target: a folder to put the document in, a document to add a version to, or a document to replace.</summary>
    public enum DocumentUploadMethods
    {
        StaticFolder,
        StaticDocument,
        ReplaceDocument,
        InitiateWorkflows
    }

    /// <summary>Where a workflow is associated: with the library, or with a content type of it.</summary>
    public enum WorkflowAssociationTypes
    {
        List,
        ContentType
    }
}
