using System;
using System.Linq;

namespace Mitanor.Interfaces
{
    /// <summary>
    /// Defines the behaviour of a connection plugin used for communication with Mitanor
    /// </summary>
    public interface IMitanorConnection
    {
        /// <summary>
        /// Attempts to create a new document in Mitanor
        /// </summary>
        /// <param name="document_path">The full path on disk to the file that will
        /// comprise the primary document body</param>
        /// <param name="parent_info">Information about the parent node (Class, Folder or Part)
        /// under which the document is to be created</param>
        /// <param name="properties">The properties for the new document (title, author, etc)</param>
        /// <param name="document_id">If successful, will return the database ID of the new document</param>
        /// <returns>True if operation succeeded, otherwise false</returns>
        bool CreateDocument(string document_path, NodeInfo_Class parent_info,
            CreateDocument_Struct properties, out uint document_id);

        /// <summary>
        /// Saves a document to a particular part number of a given Mitanor folder
        /// </summary>
        /// <param name="document_id">ID of the document to save</param>
        /// <param name="folder_part_id">Part ID of the Mitanor folder to save the file to</param>
        /// <param name="declare_record">If true, the document is 'declared' after the save operation.
        /// If false, it is left undeclared.
        /// </param>
        /// <returns>True on success, otherwise false</returns>
        /// <remarks>Use GetFolderParts to obtain the part ID</remarks>
        bool SaveDocumentToFolderPart(uint document_id, int folder_part_id, bool declare_record);

        /// <summary>
        /// Attempts to obtain the list of sub-nodes of the given container
        /// </summary>
        /// <param name="parent_id">The ID of the parent
        /// container to query (use 'RootContainerID' to obtain the ID of the root container)</param>
        /// <param name="children">If successful, will return the list of sub-nodes of the
        /// given container</param>
        /// <returns>True on success, otherwise false</returns>
        /// <remarks>Containers may contain down-level containers as well as (container) documents
        /// and (final) records.</remarks>
        bool GetContainerChildren(uint parent_id, out NodeInfo_Class[] children);

        /// <summary>
        /// Asks the user for a classification to use from the Mitanor classification
        /// tree, starting at the 'parent_id' node specified.
        /// </summary>
        /// <param name="parent_id">The ID for the parent node from which to start
        /// the classification tree
        /// </param>
        /// <param name="children">If successful, will return the list of sub-nodes of the
        /// selected parent item</param>
        /// <returns>True on success (and still have classification IDs), otherwise false</returns>
        /// <remarks>Sub-nodes of classifications may comprise key-ordered down-level classifications 
        /// as well as folders. The parent ID value for the root classification can be obtained
        /// by passing 0 to GetClassificationChild().</remarks>
        bool GetClassificationChildren(int parent_id, out NodeInfo_Class[] children);

        /// <summary>
        /// Obtains a list of active parts associated with the given Folder ID
        /// </summary>
        /// <param name="parent_id">The ID of the object for which to obtain a list of fixed parts.
        /// Requires a folder ID directly (as obtained from a previous call to
        /// GetClassificationChildren that specified NodeType_Enum.Folder type).</param>
        /// <param name="parts">If successful, will return the list of fixed folder parts
        /// for the given folder</param>
        /// <returns>True on success, otherwise false</returns>
        bool GetFolderParts(int parent_id, out NodeInfo_Class[] parts);

        /// <summary>
        /// Attempts to obtain a list of 'Shared' containers - as defined in Mitanor
        /// </summary>
        /// <param name="nodes">If successful, will return the list of shared containers</param>
        /// <returns>True on success, otherwise false</returns>
        /// <remarks>Shared containers are operator validated and more convenient to work within</remarks>
        bool GetSharedContainers(out NodeInfo_Class[] nodes);

        /// <summary>
        /// Obtains a list of document categories that are supported in the current
        /// Mitanor setup
        /// </summary>
        /// <param name="categories">If successful, will return the static list of
        /// document categories</param>
        /// <returns>True if operation succeeded, otherwise false</returns>
        bool GetDocumentCategories(out NodeInfo_Class[] categories);

        /// <summary>
        /// Shows the keyword picker window and returns the sleected keywords
        /// </summary>
        /// <param name="keywords">If successful, will return the list of selected keywords</param>
        /// <returns>True if one or more keywords were selected, otherwise false (if
        /// no keywords were selected - 'cancel' operation?)</returns>
        bool ShowKeywordBrowser(out NodeInfo_Class[] keywords);

        /// <summary>
        /// Attempts to save the given document to the given Mitanor container
        /// </summary>
        /// <param name="container_id">The ID of the Container to save the document to</param>
        /// <param name="document_id">The document ID to save to the container</param>
        /// <returns>True on success, otherwise false</returns>
        /// <remarks>Requires prior knowledge of container and document IDs</remarks>
        bool SaveDocumentToContainer(uint container_id, uint document_id);

        /// <summary>
        /// Obtains a list of defined named fields/properties for a given document
        /// category, specfiied as an argument
        /// </summary>
        /// <param name="category_id">The category ID of the document whose fields to return</param>
        /// <param name="fields">If successful, will return the list of named fields for the
        /// given document category</param>
        /// <returns>True if operation succeeded, otherwise false</returns>
        bool GetDocumentCategoryFields(uint category_id, out FieldInfo_Struct[] fields);

        /// <summary>
        /// Obtains a casewise-insensitive match against 'name' for a child of 
        /// the given parent classification, with nodes found being exactly of 'type'
        /// </summary>
        /// <param name="parent_id">The ID of the parent object from which to iterate
        /// child nodes. Must be a "Classification' type, and can be set to 0 when
        /// the root node is required (Node ID is auto-calculated).</param>
        /// <param name="name">The name against which the match is to be performed</param>
        /// <param name="type">The required node type</param>
        /// <param name="found_child">If successful, will return the found child node</param>
        /// <returns>True on success, otherwise false</returns>
        /// <remarks>This matches NodeInfo_Class::Name rather than Node IDs (nee GetClassificationChildren)
        /// Also, unlike GetClassificationChildren, which allows for polymorphism in the parent 
        /// object type (defined by "Classification', "Folder" or "FolderPart"), this method strictly
        /// only allows "Classification" types.
        /// This is also useful when the entire sub-hierarchy is not required.</remarks>
        bool GetClassificationChild(int parent_id, string name, NodeType_Enum type, out NodeInfo_Class found_child);

        /// <summary>
        /// Creates a new Classification under the given parent node, literally
        /// titled 'class_name'
        /// </summary>
        /// <param name="parent_class_id">The parent classification under which to
        /// create this new object. Can be 0 to create a new root-level classification.</param>
        /// <param name="class_name">The name (title) to give the new classification</param>
        /// <param name="perms">Any entitlements to specify onto the new node, or null if not applicable</param>
        /// <param name="props">Any named properties to be specified against the new
        /// node, or null if not applicable</param>
        /// <param name="class_id">If successful, will return the (database) ID of the
        /// newly-created classification.</param>
        /// <returns>True on success, otherwise false</returns>
        bool CreateClassification(int parent_class_id, string class_name,
            AccessControl_Struct[] perms, PropertyValue_Struct[] props, ref int class_id);

        /// <summary>
        /// Creates a new Folder under the given parent node, literally titled 'folder_name'
        /// </summary>
        /// <param name="parent_class_id">The parent classification under which to
        /// create this new object. Can be 0 to create a new root-level classification.</param>
        /// <param name="folder_name">The name (title) to give the new folder</param>
        /// <param name="perms">Any entitlements to specify onto the new node, or null if not applicable</param>
        /// <param name="props">Any named properties to be specified against the
        /// new node, or null if not applicable</param>
        /// <param name="folder_id">If successful, will return the (database) ID of the
        /// newly-created folder.</param>
        /// <returns>True on success, otherwise false</returns>
        /// <remarks>1st part is automatically created for you and can be accessed via the GetFolderParts call.</remarks>
        bool CreateFolder(int parent_class_id, string folder_name,
            AccessControl_Struct[] perms, PropertyValue_Struct[] props, ref int folder_id);

        /// <summary>
        /// Sets a new disposal schedule to a given parent node, optionally recursing
        /// through any and all sub nodes (where applicable) to ensure that the change
        /// in disposal schedule is applied to all children of this node as well, as required.
        /// </summary>
        /// <param name="object_id">The ID of the Mitanor node to modify</param>
        /// <param name="explicit_schedule">The name of the new disposal schedule to explicitly
        /// apply against this node, or null if it is required that the node be set to
        /// 'inherit schedule from parent mode'
        /// </param>
        /// <param name="object_type">Type of node given to 'object_id' argument</param>
        /// <returns>True on success, otherwise false (if a sub-node fails in the travel,
        /// for example)</returns>
        /// <remarks>Should use when moving nodes so destination disposal schedule
        /// is applied correctly and consistently</remarks>
        bool SetObjectDisposalScheduleChain(uint object_id, string explicit_schedule, NodeType_Enum object_type);
        
        /// <summary>
        /// Obtains the currently active Part ID for the given Mitanor folder
        /// </summary>
        /// <param name="folder_id">The ID of the Mitanor folder for which to get the active part</param>
        /// <returns>The active part ID or 0 if failure</returns>
        /// <remarks>Mitanor folders are composed of both static parts and a single dynamic part.
        /// It is to this 'active' part that all documents are to be saved.</remarks>
        int GetFolderActivePartID(int folder_id);

        /// <summary>
        /// Obtains the database ID for the root container (parent of all other
        /// containers).
        /// </summary>
        /// <remarks>This property can also be used to determine if the connected
        /// user has the correct rights to access Mitanor via this plugin.</remarks>
        uint RootContainerID { get; }

        /// <summary>
        /// After the failure of any call to any method of this object,
        /// this property will return the specific Mitanor error message
        /// that describes the failure.
        /// </summary>
        string LastErrorMessage { get; }

        /// <summary>
        /// The default document category as set in the configuration file, or
        /// if no default category was specified, the document category
        /// category as set in Mitanor itself
        /// </summary>
        uint DefaultDocumentCategoryID { get; }


        /// <summary>
        /// Obtains the domain in use for the current connection, as set in the last
        /// call to Login.
        /// </summary>
        string LastAuthenticatedServer { get; }

        /// <summary>
        /// Obtains the username in use for the current connection, as set in the last
        /// call to Login.
        /// </summary>
        string LastAuthenticatedUsername { get; }

        /// <summary>
        /// Obtains the password in use for the current connection, as set in the last
        /// call to Login.
        /// </summary>
        string LastAuthenticatedPassword { get; }

        /// <summary>
        /// Attempts a 'login', given the server name (using its domain name), username and
        /// password as arguments - required before any operations can be performed
        /// </summary>
        /// <param name="server">The fully-qualified domain name (including domain suffix)
        /// of the Mitanor Server instance</param>
        /// <param name="user_name">The username required to access Mitanor</param>
        /// <param name="password">The password required to access Mitanor</param>
        /// <param name="error">If operation does not succeed, returns the reason for the failure</param>
        /// <returns>True on login success, otherwise false</returns>
        bool Login(string server, string user_name, string password, out string error);

        /// <summary>
        /// Terminates the current session with the Mitanor connection
        /// </summary>
        /// <remarks>Do not use the current object instance once this method is called</remarks>
        bool Logout();

        /// <summary>
        /// Determines if the current Mitanor connection instance is currently active or not
        /// </summary>
        bool IsConnected();
    }
}
