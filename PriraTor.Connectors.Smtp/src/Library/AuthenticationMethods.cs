/*
 * Names the SMTP authentication choices, including none and auto-detection.
 */
namespace PriraTor.Connectors.Smtp.Library
{
    enum AuthenticationMethods
    {
        None, AutoDetect, Login, Plain, CramMD5, Ntlm
    }
}
