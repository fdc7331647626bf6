using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// The application registration a session signs in with.
    /// </summary>
    public class OAuthClient
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public Uri RedirectUri { get; set; }
        public IEnumerable<string> Scope { get; set; }
    }
}
