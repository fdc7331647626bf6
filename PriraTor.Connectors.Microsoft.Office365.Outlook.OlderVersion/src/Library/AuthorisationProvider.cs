/*
 * Sets up the OAuth authorization code flow for Outlook by pointing the authorization and token
 * requests at the endpoints held in OutlookConstants.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.Sdk.OAuth.Flows;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class AuthorisationProvider : AuthorizationCodeFlow
    {
        public AuthorisationProvider()
        {
            AuthorizationEndpointUri = new System.Uri(OutlookConstants.AUTHORISATION_ENDPOINT);
            AuthorizationEndpointAdditionalParameters = new Dictionary<string, string>();
            // Both endpoints get tenant set to common, while only the authorization endpoint also
            // gets prompt set to select_account, which on the Microsoft identity platform makes
            // the user pick an account instead of reusing the signed-in one.
            AuthorizationEndpointAdditionalParameters.Add("tenant", "common");
            AuthorizationEndpointAdditionalParameters.Add("prompt", "select_account");

            TokenEndpointUri = new System.Uri(OutlookConstants.TOKEN_ENDPOINT);
            TokenEndpointAdditionalParameters = new Dictionary<string, string>();
            TokenEndpointAdditionalParameters.Add("tenant", "common");
        }
    }
}
