using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// An access token as a token endpoint returned it, plus whether the session rejected it.
    /// </summary>
    public class Token : IToken
    {
        public string AccessToken { get; set; }
        public Dictionary<string, string> AdditionalProperties { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string ErrorUri { get; set; }
        public DateTime? ExpiresAt { get; set; }
        public string RefreshToken { get; set; }
        public string Scope { get; set; }
        public string TokenType { get; set; }
        public bool? Invalidated { get; set; }

        /// <summary>
        /// True once ExpiresAt has passed; a token without expiry never expires.
        /// </summary>
        public bool IsExpired => ExpiresAt.HasValue && ExpiresAt.Value <= DateTime.UtcNow;
    }
}
