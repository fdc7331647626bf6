/*
 * Internal choice between downloading ImportTypesOnly attachments or All attachments.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Types
{
    internal enum DownloadAttachmentTypes
    { 
        ImportTypesOnly,
        All
    }
}
