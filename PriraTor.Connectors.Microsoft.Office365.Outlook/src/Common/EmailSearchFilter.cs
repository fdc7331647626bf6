/*
 * Choices for narrowing email search results by whether attachments are present.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    public enum EmailSearchFilter
    {
        None,
        HasAttachments,
        NoAttachments,
    }
}
