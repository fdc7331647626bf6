using System;
using System.Collections.Generic;
using PriraTor.Interfaces;

namespace SharePoint.Interfaces
{
    /// <summary>
    /// Master class for communication with SharePoint
    /// </summary>
    public interface ISharePointProxy
    {
        /// <summary>
        /// Takes connection options, system settings and a logger together; the bool return reports
        /// whether setup succeeded.
        /// </summary>
        bool Initialise(ConnectionOptions credentials, ISystemSettings settings, ILogging logger);
        /// <summary>
        /// Returns a constant integer identifying version of the SharePoint server running (based on 12=2007, 14=2010)
        /// </summary>
        /// <param name="site_url">URL of site to check</param>
        /// <returns>Constant representing version of SharePoint - returns 12 for 2007 or 14 for 2010. Other versions return SHAREPOINT_VERSION_UNKNOWN</returns>
        int SharePointVersion(string site_url);

        WebUrl WebUrlFromPageUrl(string url);
        /// <summary>
        ///  Recursively create any folders specified in 'folderUrl' the deepest (or only) level is the document library / folder where the caller wishes to place a document that they wish to upload.
        /// </summary>
        /// <param name="folder_url">Path of folders to created. The first segments of the URL must point to an existing document library, although this is the only check that is performed so care must be taken when specifying the URL</param>
        /// <returns></returns>
        bool CreateFolders(string folder_url);

        /// <summary>
        /// Creates a Document Set
        /// </summary>
        /// <param name="document_set_url">URL of Document Set to be created. Path of destination must exist.</param>
        /// <param name="content_type">Content type name of the Document Set</param>
        /// <returns>True if document set created</returns>
        bool CreateDocumentSet(string document_set_url, string content_type);

        /// <summary>
        /// Downloads a document from the library to a specified local directory
        /// </summary>
        /// <param name="document_url">The web url of the document to be downloaded as well as the library url</param>
        /// <param name="destination_folder">The destination local folder where the document will be downloaded to</param>
        /// <param name="downloaded_path">Returned path of newly downloaded file</param>
        /// <returns></returns>
        bool DownloadDocument(string document_url, string destination_folder, ref string downloaded_path);

        /// <summary>
        /// Check out a document back to the same document library
        /// </summary>
        /// <param name="document_url">The web url of the document to be checked out</param>        
        /// <returns></returns>
        bool CheckOutDocument(string document_url);

        /// <summary>
        /// Discards a previously checked out document back to the same document library
        /// </summary>
        /// <param name="document_url">The web url of the document to be unchecked out</param>
        /// <returns></returns>      
        bool UnCheckOutDocument(string document_url);

        /// <summary>
        /// Check in a previously checked out document to the same document library
        /// </summary>
        /// <param name="document_url">The web url of the document to be checked in</param>        
        /// <param name="error_message">Error message returned if check in fails</param>
        /// <returns></returns>
        bool CheckInDocument(string document_url, string comment, out string error_message);

        /// <summary>
        /// Deletes the specified document.
        /// </summary>
        /// <param name="doclib_id">Document Library ID of the document.</param>
        /// <param name="document_url">The absolute path of the document to be deleted.</param>
        /// <returns></returns>
        bool DeleteDocument(string doclib_id, string document_url);

        /// <summary>
        /// Formats SharePoint date/time into something more easily readable.
        /// </summary>
        /// <param name="date_time_string"></param>
        /// <param name="formatted_value"></param>
        /// <returns></returns>
        bool FormatDateTimeString(string date_time_string, out string formatted_value);

        string GetFileRefFromURL(string url);

        /// <summary>
        /// Gets all columns of a library using a URL as input
        /// </summary>
        /// <param name="url">Full document library URL</param>
        /// <returns>All columns of a given library</returns>
        SPColumns GetColumns(string url);
       
        /// <summary>
        /// Gets a SPColumnBase by ID
        /// </summary>
        /// <param name="url">Absolute path of folder or library</param>
        /// <param name="column_id">Guid of column to retrieve</param>      
        /// <returns>Column base with the specified ID.</returns>
        SPColumnBase GetColumnById(string url, Guid column_id);

        /// <summary>
        /// Takes the library ID first and the document URL second, the same order as
        /// DeleteDocument.
        /// </summary>
        SPFileBase GetDocumentInfo(string list_id, string document_url);

        /// <summary>
        /// Both lists are passed by ref, so an implementation may replace the caller's lists as
        /// well as fill them.
        /// </summary>
        bool GetFieldValuesFromList(string site_url, string list_id, string field_name, ref List<string> item_names, ref List<string> item_ids);

        /// <summary>
        /// The lists are passed by ref here too, as in GetFieldValuesFromList.
        /// </summary>
        bool GetFieldValuesFromUserInfoList(string site_url, bool include_users, bool include_groups, string user_group, ref List<string> item_names, ref List<string> item_ids);

        SPNode[] GetSubNodes(string url, bool include_sites, bool include_files);

        string GetDocumentLibraryID(string site_url, string doclib_name);

        bool DocumentFolderExists(string url);

        bool DocumentLibraryExists(string url);

        SPListBase DocumentLibraryFromURL(string url);

        SPContentTypeBase GetContentType(string url, string content_type_id);

        /// <summary>
        /// Gets all content types of a library using a URL as input
        /// </summary>
        /// <param name="url">Full document library URL</param>
        /// <returns>All content types for a library as an array of SPContentType object.</returns>        
        SPContentTypes GetContentTypes(string url);
        
        /// <summary>
        /// Unlike the overload above, this one reports success as a bool. The out value must be
        /// assigned on every path, failure included.
        /// </summary>
        bool GetContentTypes(string folder_url, out SPContentTypes content_types);

        /// <summary>
        /// Returns the "real" content type of a document even if it is the default "Document" content type.
        /// </summary>
        /// <param name="documentUrl">URL of document</param>
        /// <returns>Parsed document meta info</returns>
        DocumentInfo GetDocumentMetaInfo(string documentUrl);

        SPNode[] SearchForFolders(string url, string field_name, string comparison, string search_text, int row_limit);

        /// <summary>
        /// Submit a document for upload to the library
        /// </summary>
        /// <param name="document_path">Full path of the document to be uploaded</param>
        /// <param name="destination_uri">The document library relative path for the file to go into, including file name</param>
        /// <param name="library_id">The ID of the document library to upload this document into</param>
        /// <param name="content_type">The content type in the above document library to assign to the document</param>
        /// <param name="comments">Initial version comment</param>
        /// <param name="metadata">Properties to set for the above content type</param> 
        /// <param name="document_permissions">Initial security to apply after check in</param>
        /// <param name="abort_if_checkin_fails">If true this method will return false to the caller and attempt to cleanup if a check in error occurs. 
        /// If false the caller must check 'DocumentUploadResult' structure returned to see if the check in was successful.</param>
        /// <param name="upload_method">If 'NewDocument' this method will attempt to create a new document and return an error if it already exists. Use 'ReplaceDocument' to overwrite</param>
        /// <returns>True if the document was uploaded successfully</returns>
        bool UploadDocument(string document_path, string destination_uri, string library_id, string content_type, string comments, List<MetadataField> metadata, DocumentPermission[] document_permissions, bool abort_if_checkin_fails, DocumentUploadMethods upload_method);

        /// <summary>
        /// Templates are listed per library URL, but a workflow is started per document URL and
        /// template name.
        /// </summary>
        WorkflowTemplate[] GetLibraryWorkflowTemplates(string url);
        bool StartWorkflow(string document_url, string template_name);
    }

    /// <summary>
    /// SITE is fixed at 0 and the rest follow as 1, 2 and 3. Inserting a member renumbers the ones
    /// after it and changes any stored or compared integer values.
    /// </summary>
    public enum SPNodeType
    {
        SITE = 0,
        LIBRARY,
        FOLDER,
        FILE
    }

    /// <summary>
    /// Carries an optional Url naming the address the failure concerns, alongside the message and
    /// inner exception.
    /// </summary>
    [Serializable]
    public class SharePointProxyException : ApplicationException
    {
        /// <summary>
        /// Stays null when a constructor without a url is used.
        /// </summary>
        public string Url;

        public SharePointProxyException() { }
        public SharePointProxyException(string message) : base(message) { }
        public SharePointProxyException(string message, string url) : base(message) { this.Url = url; }
        public SharePointProxyException(string message, Exception innerException) : base(message, innerException) { }
        public SharePointProxyException(string message, string url, Exception innerException) : base(message, innerException) { this.Url = url; }
    }

}
