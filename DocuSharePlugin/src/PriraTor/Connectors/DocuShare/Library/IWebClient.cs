/*
 * Defines the client contract for the document server. Connect takes ConnectionParams and reports
 * a ConnectStatus, IsConnected exposes the session state, and Disconnect ends it. Collections and
 * files are created, amended, searched, inspected and downloaded, all addressed by handle strings.
 * Most operations wrap their value in a ClientResult rather than returning it directly. Logging
 * goes through two settable delegate-typed callbacks, alongside LogMessage and LogException, and
 * the client is IDisposable.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.DocuShare.Library.Models;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuShare.Library
{
    /// <summary>
    /// Signature for message loggers; args supplies the values for the message and is passed as
    /// params.
    /// </summary>
    public delegate void WebClientLogger(LogLevel log_level, string message, params object[] args);
    /// <summary>
    /// Signature for exception loggers; log_inner_exceptions is optional and is false when omitted.
    /// </summary>
    public delegate void WebClientExceptionLogger(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);


    public interface IWebClient : IDisposable {
        void Disconnect();
        ConnectStatus Connect(ConnectionParams connection_info);
        string[] FormatPropertyItems(List<PropItem> prop_items);
        ClientResult<string> CreateCollection(string parent_handle, string title, string collection_type);
        ClientResult<string> CreateFile(string parent_handle, string file_path, string object_type, CreateDocumentOptions create_options);

        /// <summary>
        /// A general amend that takes an AmendAction. The three methods below cover each action by
        /// name and take the same parameters, without amend_type.
        /// </summary>
        ClientResult<string> AmendFile(IDocumentToolsBase tools, AmendAction amend_type, string file_handle, string file_path, CreateDocumentOptions create_options);
        ClientResult<string> AppendFile(IDocumentToolsBase tools, string file_handle, string file_path, CreateDocumentOptions create_options); 
        ClientResult<string> PrependFile(IDocumentToolsBase tools, string file_handle, string file_path, CreateDocumentOptions create_options);
        ClientResult<string> ReplaceFile(IDocumentToolsBase tools, string file_handle, string file_path, CreateDocumentOptions create_options);

        ClientResult<List<Collection>> SearchCollections(List<SearchParameter> search_params, int max_items, string root = "");
        ClientResult<List<Document>> SearchDocuments(List<SearchParameter> search_params, int max_items, string root = "");
        ClientResult<List<string>> GetCustomClasses();
        ClientResult<List<string>> GetMenuPropertiesFromSchema();
        ClientResult<List<PropItem>> GetPropertyMenuItems(string class_name, string property_name); 
        ClientResult<List<PropSchema>> GetClassProperties(string class_name);

        ClientResult<string> DownloadFile(string file_handle, string folder_path);

        string AuthToken { get; }
        bool IsConnected { get; }
        WebClientLogger LoggerCallback { get; set; }
        WebClientExceptionLogger ExceptionLoggerCallback { get; set; }
        Uri ServerUrl { get; }

        ClientResult<List<DSItemInfo>> GetCollectionChildren(string collection_handle);
        ClientResult<User> GetUserProperties(string handle);
        ClientResult<Document> GetDocumentProperties(string handle);
        ClientResult<Collection> GetCollectionProperties(string handle);
        ClientResult<DSItemInfo> GetObjectInfo(string handle);

        string LoggedInUserName { get; }
        bool ServiceMode { get; set; }

        ClientResult<List<DSItemInfo>> SearchForCollectionsOrFiles(SearchTypes search_type, string search_for, string custom_property, bool display_files, int max_items);

        /// <summary>
        /// This overload takes a parameter list and a SearchTarget flag set, which may combine
        /// Collection and Document. The overload above takes a single SearchTypes field and search
        /// text instead.
        /// </summary>
        ClientResult<List<DSItemInfo>> SearchForCollectionsOrFiles(List<SearchParameter> search_params, SearchTarget search_target, int max_items);
        ClientResult<List<User>> SearchUsers(List<SearchParameter> search_params, int max_items);

        void LogMessage(LogLevel log_level, string message);
        void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);
    }
}
