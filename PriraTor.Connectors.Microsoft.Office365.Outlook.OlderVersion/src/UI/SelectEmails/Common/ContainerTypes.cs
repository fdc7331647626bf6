/*
 * Kinds of container the email selection UI distinguishes; None is the default value.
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
