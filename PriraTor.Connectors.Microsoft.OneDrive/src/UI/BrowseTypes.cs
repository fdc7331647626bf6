/*
 * Defines four browse object kinds as shared static definitions and builds a set of them. Given no
 * arguments it holds all four; otherwise it holds only the ones passed to the base constructor.
 */
using System.Linq;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.Microsoft.OneDrive.UI
{
    public class BrowseTypes : BrowseObjectDefinitions
    {
        public static readonly BrowseObjectDefinition SITE = new BrowseObjectDefinition("Site");
        public static readonly BrowseObjectDefinition DRIVE = new BrowseObjectDefinition("Drive");
        public static readonly BrowseObjectDefinition FOLDER = new BrowseObjectDefinition("Folder");
        public static readonly BrowseObjectDefinition DOCUMENT = new BrowseObjectDefinition("Document");

        public BrowseTypes(params BrowseObjectDefinition[] args) : base(args)
        {
            // Only an empty argument list adds the defaults, in the order Site, Drive, Folder,
            // Document.
            if (!args.Any())
            {
                Add(SITE);
                Add(DRIVE);
                Add(FOLDER);
                Add(DOCUMENT);
            }
        }
    }
}
