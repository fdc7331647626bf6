/*
 * Choices for attachment download scope and for mail connection security.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Types
{
    internal enum DownloadAttachmentTypes
    {
        ImportTypesOnly,
        All
    };
    internal enum SecurityTypes
    {
        NoSecurity,
        ExplicitSSLTLS,
        ImplicitSSLTLS
    };
}
