/*
 * Names how an SMTP connection is secured: none, explicit or implicit SSL/TLS.
 */
namespace PriraTor.Connectors.Smtp.Library
{
    enum SecurityTypes
    {
        None, ExplicitSslTls, ImplicitSslTls
    }
}
