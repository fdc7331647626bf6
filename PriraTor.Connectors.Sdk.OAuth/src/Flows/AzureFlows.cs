/*
 * Azure AD variants of the flows. Both constructors set the endpoints directly and, when a tenant
 * id is given, add it as a "tenant" parameter that the base class merges into the sign-in address
 * and into every token endpoint form. The client credentials flow needs no login window:
 * RequiresUserSignIn is false, so OAuthUtil calls RequestTokenAsync instead of showing the sign-in
 * page, and the redirect method throws.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.OAuth.Flows;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// Code flow against an Azure AD tenant's endpoints; the tenant is also sent as the "tenant"
    /// parameter of both endpoints.
    /// </summary>
    public class AzureAuthorisationCodeFlow : AuthorizationCodeFlow
    {
        public AzureAuthorisationCodeFlow(Uri authorization_endpoint_uri, Uri token_endpoint_uri, string tenant_id)
        {
            AuthorizationEndpointUri = authorization_endpoint_uri;
            TokenEndpointUri = token_endpoint_uri;
            TenantId = tenant_id;
            AuthorizationEndpointAdditionalParameters = new Dictionary<string, string>();
            TokenEndpointAdditionalParameters = new Dictionary<string, string>();
            // A null or empty tenant adds nothing, so both endpoints are called without a tenant
            // parameter.
            if (!string.IsNullOrEmpty(tenant_id))
            {
                AuthorizationEndpointAdditionalParameters.Add("tenant", tenant_id);
                TokenEndpointAdditionalParameters.Add("tenant", tenant_id);
            }
        }

        public string TenantId { get; }
    }

    /// <summary>
    /// Client credentials flow (RFC 6749 4.4) against an Azure AD tenant: the application gets
    /// its own token from the token endpoint, with no user and no login window.
    /// </summary>
    public class AzureClientCredentialsFlow : OAuthFlowBase
    {
        public AzureClientCredentialsFlow(Uri token_endpoint_uri, string tenant_id)
        {
            // Only the token endpoint is set, because this flow never builds a sign-in address.
            TokenEndpointUri = token_endpoint_uri;
            TenantId = tenant_id;
            TokenEndpointAdditionalParameters = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(tenant_id))
            {
                TokenEndpointAdditionalParameters.Add("tenant", tenant_id);
            }
        }

        public string TenantId { get; }

        public override GrantTypes GrantType => GrantTypes.ClientCredentials;

        public override bool RequiresUserSignIn => false;

        /// <summary>
        /// No response type, since no authorization request is made.
        /// </summary>
        protected override string ResponseType => null;

        public override Task<Token> RequestTokenAsync(OAuthClient client, CancellationToken cancellation_token)
        {
            // client_id, client_secret and the tenant are added later by PostToTokenEndpointAsync;
            // only the grant and scope are set here.
            var form = new Dictionary<string, string> { { "grant_type", "client_credentials" } };
            if (client.Scope != null)
            {
                // Scopes are joined with spaces, e.g. {"read", "write"} gives "read write".
                form.Add("scope", string.Join(" ", client.Scope));
            }
            return PostToTokenEndpointAsync(client, form, cancellation_token);
        }

        public override Task<Token> GetTokenFromRedirectAsync(OAuthClient client, Uri redirect_uri, string state, CancellationToken cancellation_token)
        {
            // With RequiresUserSignIn false no login window opens, so there is never a redirect to
            // read.
            throw new NotSupportedException("The client credentials flow has no sign-in redirect");
        }
    }
}
