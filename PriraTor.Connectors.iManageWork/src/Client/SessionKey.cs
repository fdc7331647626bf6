/*
 * Combines an OAuth client and an authorisation type into one string key, on which equality,
 * hashing and ToString rely.
 */
using System;

namespace PriraTor.Connectors.iManageWork.Client
{
    using PriraTor.Connectors.Sdk.OAuth;

    internal class SessionKey
    {
        public OAuthClient Client { get; }
        public string AuthorisationType { get; }
        public string Value { get; }

        public SessionKey(OAuthClient client, string authorisation_type)
        {
            Client = client ?? throw new ArgumentNullException(nameof(client));
            AuthorisationType = authorisation_type ?? throw new ArgumentNullException(nameof(authorisation_type));

            // For a client whose ToString gives "abc" and type "Bearer", Value is "abc|Bearer", so
            // distinct client objects with equal string forms yield equal keys.
            Value = $"{client}|{authorisation_type}";
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SessionKey);
        }

        public bool Equals(SessionKey obj)
        {
            // Comparing only Value keeps equality consistent with GetHashCode.
            return obj != null && obj.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString() => Value;
    }
}
