/*
 * Declares the Content Server connection contract and two enums that its methods take as
 * arguments. Initialise hands in a logger, and Connect signs in to a server and port. The other
 * members create, fetch, browse and delete nodes, look up members and categories, and return
 * session data. Creating methods return a bool and hand the new id back through a ref int, while
 * lookups return NodeInfo, MemberInfo or CategoryInfo objects. GetSessionInfo yields the
 * SessionInfo that IRecordsManagement and ISecurityClearance take in their own Initialise.
 */
using LivelinkECM.Interfaces.Classes;

namespace LivelinkECM.Interfaces
{
    public enum SearchColumns
    {
        Name = 0,
        FirstName = 1,
        LastName = 2,
        MailAddress = 3,
        /// <summary>
        /// Email has the same value as MailAddress, so both names select the same column.
        /// </summary>
        Email = MailAddress
    }

    public enum WorkspaceTypes
    {
        Category = 133,
        Enterprise = 141,
        Personal = 142,
        /// <summary>
        /// These aliases share values with the members above, so ToString on such a value may print
        /// either name.
        /// </summary>
        Categories = Category,

        // The names that the 10.0 web-services back end (063) uses for the same workspaces.
        ENTERPRISEWS = Enterprise,
        PERSONALWS = Personal,
        CATEGORIESWS = Category
    }

    public interface ILapiConnection
    {
        void Initialise(IConnectorLogger logger);

        void Disconnect();

        /// <summary>
        /// use_sso signs in with the Windows identity instead of username and password.
        /// </summary>
        bool Connect(string server, uint port, string username, string password, bool use_sso);

        bool IsConnected();

        #region Content Server Functions

        /// <summary>
        /// volume_id and parent_id place the document, and new_document_id is passed by ref to
        /// carry the created id back.
        /// </summary>
        bool CreateDocument(int volume_id, int parent_id, string name, string file_path, CategoryValue[] category_values, string description, bool use_advanced_versioning, bool inherit_categories, ref int new_document_id);

        bool CreateCompoundDocument(int volume_id, int parent_id, string document_name, CategoryValue[] category_values, ref int out_document_id);

        bool CreateFolder(NodeInfo parent_node, string folder_name, string icon_path, CategoryValue[] category_values, ref int out_folder_id);

        bool AddVersion(NodeInfo document, string file_path, CategoryValue[] category_values, string description, bool is_major_version);

        bool DeleteNode(int volume_id, int node_id);

        bool StartWorkflow(int volume_id, int workflow_map_id, int document_id, ref int new_workflow_id);

        bool FetchVersion(int volume_id, int document_id, int version_id, string file_path);

        NodeInfo GetWorkspacesInfo(WorkspaceTypes workspace_type);

        NodeInfo GetNode(int volume_id, int node_id);

        NodeInfo[] GetSubNodes(NodeInfo parent_node);

        NodeInfo GetNodeByName(NodeInfo parent_node, string node_name);

        MemberInfo GetCurrentUser();

        MemberInfo GetMemberByID(int member_id);

        MemberInfo[] SearchMembers(int group_id, SearchColumns search_column, string starts_with, bool search_groups);

        MemberInfo[] GetUsers(string domain);

        CategoryInfo GetCategory(int volume_id, int category_id, int category_version);

        CategoryInfo[] GetNodeCategories(int volume_id, int node_id);
        #endregion

        SessionInfo GetSessionInfo();

        string GetErrorMessage();

        bool UpdateNickname(int volume_id, int node_id, string nickname);
    }
}
