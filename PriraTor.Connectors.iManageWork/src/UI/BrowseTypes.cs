/*
 * Declares the named browse node kinds for the iManage Work browse window as shared static
 * definitions, along with a collection type that holds them. Passing definitions to the
 * constructor hands them to the base collection and skips the defaults. With no definitions, the
 * collection fills itself with a default set: a root, folder and document group first, then the
 * web root entries, the custom, client, matter and workspace levels, and folder and document
 * again.
 */
using System.Linq;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.iManageWork.UI
{
    public class BrowseTypes : BrowseObjectDefinitions
    {
        /// <summary>
        /// These fields are static and read-only, so every collection built below and every caller
        /// share the same definition instances.
        /// </summary>
        public static readonly BrowseObjectDefinition ROOT = new BrowseObjectDefinition("Root");

        //Web
        public static readonly BrowseObjectDefinition ROOT_RECENT_CLIENTS =
            new BrowseObjectDefinition("Recent Clients");

        public static readonly BrowseObjectDefinition ROOT_RECENT_MATTERS =
            new BrowseObjectDefinition("Recent Matters");

        public static readonly BrowseObjectDefinition ROOT_CLIENTS = new BrowseObjectDefinition("Clients");
        public static readonly BrowseObjectDefinition ROOT_MATTERS = new BrowseObjectDefinition("Matters");
        public static readonly BrowseObjectDefinition ROOT_FAVOURITES = new BrowseObjectDefinition("Favourites");
        public static readonly BrowseObjectDefinition CUSTOM = new BrowseObjectDefinition("Custom");
        public static readonly BrowseObjectDefinition CLIENT = new BrowseObjectDefinition("Client");
        public static readonly BrowseObjectDefinition MATTER = new BrowseObjectDefinition("Matter");

        public static readonly BrowseObjectDefinition WORKSPACE = new BrowseObjectDefinition("Workspace");

        //Common
        public static readonly BrowseObjectDefinition FOLDER = new BrowseObjectDefinition("Folder");
        public static readonly BrowseObjectDefinition DOCUMENT = new BrowseObjectDefinition("Document");

        public BrowseTypes(params BrowseObjectDefinition[] args) : base(args)
        {
            if (!args.Any())
            {
                // ROOT, FOLDER and DOCUMENT are added here and then passed to Add again in the web
                // group below; the base collection decides what a repeated Add does.
                Add(ROOT);
                Add(FOLDER);
                Add(DOCUMENT);

                // Web
                Add(ROOT);
                Add(ROOT_RECENT_CLIENTS);
                Add(ROOT_RECENT_MATTERS);
                Add(ROOT_CLIENTS);
                Add(ROOT_MATTERS);
                Add(ROOT_FAVOURITES);

                Add(CUSTOM);
                Add(CLIENT);
                Add(MATTER);
                Add(WORKSPACE);
                Add(FOLDER);
                Add(DOCUMENT);
            }
        }
    }
}
