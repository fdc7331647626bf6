using System;

namespace LivelinkECM.Interfaces
{
    /// <summary>
    /// Describes a node in the document store, with its versioning settings and the current user's
    /// permissions on it.
    /// </summary>
    public class NodeInfo
    {
        public string Name { get; set; }

        public bool Container { get; set; }

        public string FileType { get; set; }

        public int VolumeId { get; set; }

        public int ID { get; set; }

        /// <summary>
        /// Numeric item type; see NodeTypes.
        /// </summary>
        public NodeTypes SubType { get; set; }

        public DisplayTypes Display { get; set; }

        /// <summary>
        /// Major and Minor apply when UsesAdvancedVersioning is true; otherwise VersionNum gives
        /// the version.
        /// </summary>
        public int Major { get; set; }

        public int Minor { get; set; }

        public int VersionNum { get; set; }

        public int MaxVersion { get; set; }

        public bool UsesAdvancedVersioning { get; set; }

        public bool PermCreateNode { get; set; }

        public bool PermSee { get; set; }

        public bool PermSeeContents { get; set; }

        public bool PermDelete { get; set; }

        /// <summary>The node's icon file; the web-services back ends leave it empty.</summary>
        public string Gif { get; set; }

        public override String ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Values are numeric subtype codes used by the store, so they must not be renumbered.
    /// </summary>
    public enum NodeTypes
    {
        Unknown = -1,
        Folder = 0,
        Shortcut = 1,
        WorkflowMap = 128,
        Category = 131,
        CategoryFolder = 132,
        CompoundDocument = 136,
        Document = 144,
        Project = 202,
        TransactionBinder = 31066,

        // The names that the plug-in (074) uses for the same codes.
        FolderType = Folder,
        ProjectType = Project,
        DocumentType = Document,
        DocumentNode = Document,
        CompoundDocumentNode = CompoundDocument,
        AliasNode = Shortcut,
        GenericWorkflowType = WorkflowMap,
        Workflow = WorkflowMap,
        CategoryWorkspace = Category,
        CategoryWorkspaceRMCategory = CategoryFolder,

        // The names that the 10.5 web-services back end (064) uses for the same codes.
        Compound = CompoundDocument,
        Alias = Shortcut,
        CategoryType = Category,
        TransactionalBinder = TransactionBinder,

        // The names that the 10.0 web-services back end (063) uses for the same codes.
        INVALID = Unknown,
        RM_MAIN = Folder,
        RM_DOCUMENT = Document,
        RM_CLASS = CompoundDocument,
        RM_ALIAS = Shortcut,
        RM_CODEDEF = Category,
        RM_CODELIST = CategoryFolder,
        RM_TYPEDEF = WorkflowMap,
        RM_JOB = Project,
        RM_TRANS = TransactionBinder,

        // Browse filters of the plug-in, never a node's own subtype: any node, any container node.
        GenericNode = -2,
        ContainerNode = -3
    }

    public enum DisplayTypes
    {
        List,
        Featured,
        Hidden
    }
}
