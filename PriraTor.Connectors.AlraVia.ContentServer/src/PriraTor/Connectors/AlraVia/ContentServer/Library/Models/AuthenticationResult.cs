/*
 * Holds the token and optional expiry that ClientBase copies into the Session.
 */
using System;
using System.ServiceModel;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class AuthenticationResult
    {
        public string AuthenticationToken { get; set; }

        public DateTime? SessionExpiryDate { get; set; }
    }
}
