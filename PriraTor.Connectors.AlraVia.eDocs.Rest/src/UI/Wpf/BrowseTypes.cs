using System.Linq;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf
{
    /// <summary>
    /// The kinds of object the folder browse window shows: the tabs at the top, folders (and workspaces) and documents.
    /// Made with no kinds, the set holds all of them.
    /// </summary>
    public class BrowseTypes : BrowseObjectDefinitions
    {
        public static readonly BrowseObjectDefinition TAB = new BrowseObjectDefinition("Tab");
        public static readonly BrowseObjectDefinition FOLDER = new BrowseObjectDefinition("Folder");
        public static readonly BrowseObjectDefinition DOCUMENT = new BrowseObjectDefinition("Document");

        public BrowseTypes(params BrowseObjectDefinition[] args) : base(args)
        {
            if (!args.Any())
            {
                Add(TAB);
                Add(FOLDER);
                Add(DOCUMENT);
            }
        }
    }
}
