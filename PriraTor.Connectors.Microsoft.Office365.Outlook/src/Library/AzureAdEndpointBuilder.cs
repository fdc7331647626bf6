using System;
using PriraTor.Connectors.Sdk.OAuth;

// Written from its caller (Client/Connector.cs): the Azure AD (Microsoft identity platform v2.0) endpoints of a
// tenant, "common" when no tenant id is set, for the OAuth flows and the admin-consent page.
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    internal class AzureAdEndpointBuilder
    {
        private const string AUTHORITY = "https://login.microsoftonline.com/";

        private readonly string _tenant;

        public AzureAdEndpointBuilder(string tenant_id)
        {
            _tenant = string.IsNullOrEmpty(tenant_id) ? "common" : tenant_id;
        }

        public Uri GetAuthorisationEndpoint() => new Uri(AUTHORITY + Uri.EscapeDataString(_tenant) + "/oauth2/v2.0/authorize");

        public Uri GetTokenEndpoint() => new Uri(AUTHORITY + Uri.EscapeDataString(_tenant) + "/oauth2/v2.0/token");

        /// <summary>The page where a tenant administrator grants the application's permissions for the organisation.</summary>
        public Uri GetAdminConsentUrl(OAuthClient client)
        {
            return new Uri(AUTHORITY + Uri.EscapeDataString(_tenant) + "/adminconsent?client_id=" + Uri.EscapeDataString(client.ClientId ?? "")
                           + (client.RedirectUri == null ? "" : "&redirect_uri=" + Uri.EscapeDataString(client.RedirectUri.ToString())));
        }
    }
}
