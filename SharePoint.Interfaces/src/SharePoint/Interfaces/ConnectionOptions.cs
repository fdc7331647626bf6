/*
 * Connection settings: host, credentials and optional claims cookies.
 * SPHelper.CreateNetworkCredential reads the user, password and domain fields.
 */
using System.Net;

namespace SharePoint.Interfaces
{
    public struct ConnectionOptions
    {
        public string Host;
        public string UserName;
        public string Password;
        public string Domain;
        public bool UseClaimsAuthentication;
        public CookieContainer ClaimsAuthenticationCookies;
    }
}
