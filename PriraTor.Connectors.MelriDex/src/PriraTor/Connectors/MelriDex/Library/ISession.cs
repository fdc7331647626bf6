/*
 * Session contract for the service: base URL, authentication type, impersonated user, timeout and
 * authentication ticket with an authenticated flag. Getting credentials and invalidating both take
 * an ICredentialsProvider.
 */
using System;
using System.Net;

namespace PriraTor.Connectors.MelriDex.Library
{
    public interface ISession
    {
        Uri ServiceBaseUrl { get; }
        AuthenticationTypes AuthenticationType { get; }
        string ImpersonateUser { get; }
        TimeSpan Timeout { get; }
        string AuthenticationTicket { get; }
        bool IsAuthenticated { get; }
        NetworkCredential GetCredentials(ICredentialsProvider credentials_provider);
        void SetAuthTicket(string authentication_ticket);
        void Invalidate(ICredentialsProvider credentials_provider);
    }
}
