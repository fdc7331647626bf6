/*
 * Combines client id, client secret and authorisation type into one pipe-joined string and
 * compares keys by that string alone, so keys built from the same three values are equal and hash
 * alike.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client
{
    public class SessionKey
    {
        public string Value { get; }

        public SessionKey(string client_id, string client_secret, string authorisation_type)
        {
            Value = string.Join("|", client_id, client_secret, authorisation_type);
        }

        public override bool Equals(object obj)
        {
            return obj is SessionKey key &&
                   Value == key.Value;
        }

        public override int GetHashCode()
        {
            return -1937169414 + EqualityComparer<string>.Default.GetHashCode(Value);
        }
    }
}
