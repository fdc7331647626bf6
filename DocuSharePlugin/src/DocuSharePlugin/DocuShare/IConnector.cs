/*
 * Declares what the plug-in needs from a DocuShare server: connecting, reading class schemas and
 * menu choices, searching and listing collections, and creating, downloading and amending files.
 * Most calls report success as a bool and return data through out or ref parameters, so callers
 * check the result first.
 */
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin.DocuShare
{
    /// <summary>
    /// A DocuShare session as the plug-in's connection holds it (Connection.DocuShare): HttpConnector, over the
    /// server's HTTP/XML API. Initialise, then Connect before the other calls.
    /// </summary>
    internal interface IConnector
    {
        bool ServiceMode { get; set; }
        void Initialise(PluginLogger plugin_logger, DocumentTools document_tools);
        /// <summary>
        /// Failure text comes back through error_message, and the bool result says whether the
        /// session opened.
        /// </summary>
        bool Connect(string server, string domain, string username, string password, string proxy_address, ref string error_message);
        void Disconnect();
        bool IsConnected();
        bool GetClassProperties(string class_name, out CustomPropertyInfo[] custom_properties);
        bool GetCustomClassNames(out string[] class_names, string base_filter = "");
        bool GetMenuPropertiesFromSchema(out string[] menu_properties);
        string[] GetPropertyMenuItems(string class_name, string property_name);
        bool SearchForCollectionsOrFiles(SearchTypes search_type, string custom_property, string search_for, bool display_files, int max_items, ref DSItemInfo[] results);
        bool GetCollectionChildren(string collection_handle, out DSItemInfo[] children);
        /// <summary>
        /// Returns nothing, so there is no success flag to check before using username and
        /// handle_num.
        /// </summary>
        void GetCurrentUserInfo(out string username, out int handle_num);
        bool GetObjectInfo(string handle, out DSItemInfo item_info);
        bool CreateCollection(string parent_handle, string title, string collection_type, out string handle);
        bool CreateFile(string parent_handle, string file_path, string object_type, CreateDocumentOptions create_options, ref string new_handle, ref string error_message);
        bool DownloadFile(string file_handle, string folder_path, out string file_name);
        /// <summary>
        /// These three calls match the Prepend, Replace and Append values of AmendAction and take
        /// the same inputs.
        /// </summary>
        bool PrependFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message);
        bool ReplaceFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message);
        bool AppendFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message);
    }
}
