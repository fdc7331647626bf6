/*
 * Internal connection security modes: none, explicit SSL/TLS, or implicit SSL/TLS.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Types
{
    internal enum SecurityTypes
    {
        NoSecurity,
        ExplicitSSLTLS,
        ImplicitSSLTLS
    }
}
