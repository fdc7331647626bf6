using PriraTor.Connectors.AlraVia.ContentServer.Library.Cws;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    /// <summary>
    /// Values are the volume subtype codes for each workspace; GetWorkspacesInfoAsync accepts only
    /// Personal and Enterprise.
    /// </summary>
    public enum WorkspaceTypes
    {
        Category = 133, // Category Workspace
        Enterprise = 141, // Enterprise Workspace
        Personal = 142 // Personal Workspace
    }
}
