/*
 * Kinds of container shown in the email selection view.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common
{
    public enum ContainerTypes
    {
        None,
        Root,
        Folder,
        SearchResults
    }
}
