namespace PriraTor.Connectors.MelriDex.Service
{
    internal enum NodeTypes
    {
        /// <summary>
        /// The first three values are navigation nodes and hold no documents themselves.
        /// </summary>
        ServerRoot, // A node representing the MelriDex Server itself.
        DomainsTab, // Node representing the domains tab.
        FavouritesTab, // Node representing the favourites tab.
        Domain, // A domain node.
        Folder, // A folder node.
        Document // A document node, or a container for a version series.
    }
}
