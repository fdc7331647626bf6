/*
 * Declares a repository connector contract and the object kinds it distinguishes. Connect takes a
 * base URL and credentials, and most other calls take a repository id to read aspects and nodes,
 * or to check documents in and out and create them.
 */
namespace AlfrescoPlugin.Alfresco
{
    enum ObjectTypes
    {
        Unknown,
        Document,
        Folder,
        Site
    }

    interface IConnector
    {
        void Connect(string service_base_url, string username, string password);
        string[] GetRepositoryIds();
        string GetRepositoryRootFolder(string repository_id);
        AspectInfo[] GetAspects(string repository_id);
        NodeInfo GetObjectById(string repository_id, string object_id);
        NodeInfo[] GetChildren(string repository_id, string folder_id);
        /// <summary>
        /// The object id is passed by ref, so the call can hand back a different id through it.
        /// </summary>
        void CheckinDocument(string repository_id, ref string object_id, string file_path, string comment, bool is_major);
        void CheckoutDocument(string repository_id, ref string object_id, string file_path = "");
        void CreateDocument(string repository_id, string file_path, string folder_id, string name, string title, string description, string[] aspect_ids, PropertyValue[] properties, out string document_id);
        void Disconnect();
    }
}
