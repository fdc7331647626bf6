/*
 * Sort keys for the email selection view model; None is zero and so the default.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public enum SortTypes
    {
        None,
        BySelected,
        BySize,
        ByAttachments,
        BySubject,
        BySender,
        ByDate,
        ByCategory
    }
}
