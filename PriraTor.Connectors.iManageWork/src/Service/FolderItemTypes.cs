/*
 * Names the kinds of item the service tells apart, such as the server root, tabs, clients,
 * matters, folders and documents.
 */
namespace PriraTor.Connectors.iManageWork.Service
{
    enum FolderItemTypes
    {
        ServerRoot,
        Client,
        ClientsTab,
        Document,
        FavouritesTab,
        Folder,
        Matter,
        MattersTab,
        RecentClientsTab,
        RecentMattersTab,
        Workspace,
    }
}
