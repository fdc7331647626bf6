/*
 * Ways the email selection view can sort its list, with None as the default value.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common;
using MimeKit;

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
