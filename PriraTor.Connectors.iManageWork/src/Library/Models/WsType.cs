using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Shortcut type.
    /// </summary>
    public enum WsType
    {
        /// <summary>
        /// Represents a document.
        /// </summary>
        [EnumMember(Value = "document")]
        Document,

        /// <summary>
        /// Represents a folder.
        /// </summary>
        [EnumMember(Value = "folder")]
        Folder,

        /// <summary>
        /// Represents a workspace.
        /// </summary>
        [EnumMember(Value = "workspace")]
        Workspace,

        /// <summary>
        /// Represents an email.
        /// </summary>
        [EnumMember(Value = "email")]
        Email,

        /// <summary>
        /// Represents a document shortcut.
        /// </summary>
        [EnumMember(Value = "document_shortcut")]
        DocumentShortcut,

        /// <summary>
        /// Represents a folder shortcut.
        /// </summary>
        [EnumMember(Value = "folder_shortcut")]
        FolderShortcut,

        /// <summary>
        /// Represents a workspace shortcut.
        /// </summary>
        [EnumMember(Value = "workspace_shortcut")]
        WorkspaceShortcut
    }
}
