/*
 * Defines site, drive, folder and document browse object kinds as shared static definitions, plus
 * a definitions collection that falls back to all four kinds when it is constructed with no
 * arguments.
 */
using System.Linq;
using PriraTor.Connectors.Sdk.UI.Viewer.ViewModels;

namespace PriraTor.Connectors.Microsoft.OneDrive.UI
{
    public class BrowseTypes : Sdk.UI.Shared.Common.BrowseObjectDefinitions
    {
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition SITE = new Sdk.UI.Shared.Common.BrowseObjectDefinition("Site");
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition DRIVE = new Sdk.UI.Shared.Common.BrowseObjectDefinition("Drive");
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition FOLDER = new Sdk.UI.Shared.Common.BrowseObjectDefinition("Folder");
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition DOCUMENT = new Sdk.UI.Shared.Common.BrowseObjectDefinition("Document");

        public BrowseTypes(params Sdk.UI.Shared.Common.BrowseObjectDefinition[] args) : base(args)
        {
            // With no arguments, the collection is filled with all four kinds in site, drive,
            // folder, document order; any arguments go to the base constructor instead.
            if(!args.Any())
            {
                base.Add(SITE);
                base.Add(DRIVE);
                base.Add(FOLDER);
                base.Add(DOCUMENT);
            }
        }
    }
}
