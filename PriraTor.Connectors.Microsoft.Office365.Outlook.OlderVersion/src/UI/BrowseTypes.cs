using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using System.Linq;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    /// <summary>
    /// This class is all the types that are currently been browsed for.
    /// Add types to this class to indicate a browse has that type.
    /// </summary>
    public class BrowseTypes : BrowseObjectDefinitions
    {
        public static readonly BrowseObjectDefinition ROOT = new BrowseObjectDefinition("Root");

        public static readonly BrowseObjectDefinition FOLDER = new BrowseObjectDefinition("Folder");

        /// <summary>
        /// Uses the given definitions; if none are passed, it falls back to ROOT and FOLDER.
        /// </summary>
        public BrowseTypes(params BrowseObjectDefinition[] args) : base(args)
        {
            if (!args.Any())
            {
                Add(ROOT);
                Add(FOLDER);
            }
        }
    }
}
