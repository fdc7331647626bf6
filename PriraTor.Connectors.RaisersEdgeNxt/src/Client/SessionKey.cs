/*
 * Identifies a session by OAuth client and authorisation type. Both are combined into one
 * "client|type" string, and that string alone drives equality, hashing and ToString, so keys built
 * from equal parts match in hash-based collections.
 */
using System;
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client
{
    internal class SessionKey
    {
        public OAuthClient Client { get; }

        public string AuthorisationType { get; }

        public string Value { get; }

        public SessionKey(OAuthClient client, string authorisation_type)
        {
            Client = client ?? throw new ArgumentNullException(nameof(client));
            AuthorisationType = authorisation_type ?? throw new ArgumentNullException(nameof(authorisation_type));
            // Uses the client's ToString, so two client objects with the same text give equal
            // keys.
            Value = $"{client}|{authorisation_type}";
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SessionKey);
        }

        public bool Equals(SessionKey obj)
        {
            return obj != null && obj.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
