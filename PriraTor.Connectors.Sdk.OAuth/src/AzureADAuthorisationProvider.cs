using System;
using PriraTor.Connectors.Sdk.OAuth.Flows;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// Code flow against the Microsoft identity platform's common (any tenant) endpoints.
    /// </summary>
    public class AzureADAuthorisationProvider : AuthorizationCodeFlow
    {
        public AzureADAuthorisationProvider()
        {
            AuthorizationEndpointUri = new Uri("https://login.microsoftonline.com/common/oauth2/v2.0/authorize");
            TokenEndpointUri = new Uri("https://login.microsoftonline.com/common/oauth2/v2.0/token");
        }

        /// <summary>
        /// The resource's default scope, scheme and host of url plus "/.default", e.g.
        /// "https://contoso.sharepoint.com/.default".
        /// </summary>
        public static string GetApplicationDefaultScopeFromUrl(string url)
        {
            var uri = new Uri(url);
            return uri.GetLeftPart(UriPartial.Authority) + "/.default";
        }
    }
}
