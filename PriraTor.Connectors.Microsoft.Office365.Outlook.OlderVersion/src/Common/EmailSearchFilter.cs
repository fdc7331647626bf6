/*
 * Lists the email search filters: no filtering, or matching messages with or without attachments.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    public enum EmailSearchFilter
    {
        None,
        HasAttachments,
        NoAttachments
    }
}
