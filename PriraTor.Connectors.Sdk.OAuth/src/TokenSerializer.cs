/*
 * Converts tokens to and from JSON text through JavaScriptSerializer. Serialize and Deserialize
 * are a storage pair: the expiry is kept as an absolute UTC round-trip time under expires_at and
 * invalidated as a JSON boolean. FromTokenResponse reads a live token endpoint reply instead,
 * where the expiry arrives as expires_in seconds counted from now. Both readers share FromValues,
 * which maps the standard fields and puts every other non-null field, as text, into
 * AdditionalProperties; STANDARD_FIELDS decides which names are standard, and ImplicitFlow filters
 * redirect parameters with the same list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// Tokens as text: Serialize/Deserialize keep a token in a setting (JSON with the token
    /// endpoint's field names and an absolute expires_at), FromTokenResponse reads a token
    /// endpoint reply.
    /// </summary>
    public static class TokenSerializer
    {
        /// <summary>
        /// expires_in and expires_at are listed so neither form of expiry is copied into
        /// AdditionalProperties.
        /// </summary>
        static readonly string[] STANDARD_FIELDS = { "access_token", "refresh_token", "token_type", "scope", "expires_in", "expires_at",
            "error", "error_description", "error_uri", "invalidated" };

        internal static bool IsStandardField(string name) => STANDARD_FIELDS.Contains(name);

        public static string Serialize(Token token)
        {
            if (token == null)
            {
                // A null token is stored as empty text, which Deserialize reads back as null.
                return "";
            }
            var values = new Dictionary<string, object>();
            // Additional properties go in first so the standard fields written after them win on a
            // name clash.
            foreach (var property in token.AdditionalProperties ?? new Dictionary<string, string>())
            {
                values[property.Key] = property.Value;
            }
            values["access_token"] = token.AccessToken;
            values["refresh_token"] = token.RefreshToken;
            values["token_type"] = token.TokenType;
            values["scope"] = token.Scope;
            // Written as UTC in the round-trip "o" format, which Deserialize parses back to the
            // same instant.
            values["expires_at"] = token.ExpiresAt?.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture);
            values["error"] = token.ErrorCode;
            values["error_description"] = token.ErrorDescription;
            values["error_uri"] = token.ErrorUri;
            values["invalidated"] = token.Invalidated;
            // Null entries are dropped, so absent fields are left out of the JSON.
            return new JavaScriptSerializer().Serialize(values.Where(v => v.Value != null).ToDictionary(v => v.Key, v => v.Value));
        }

        public static Token Deserialize(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            var values = Read(text);
            var token = FromValues(values);
            if (values.TryGetValue("expires_at", out object expires_at) && expires_at != null)
            {
                // AssumeUniversal treats a stored time without offset as UTC, and
                // AdjustToUniversal returns it as a UTC DateTime, matching the UtcNow comparison
                // in IsExpired.
                token.ExpiresAt = DateTime.Parse(Convert.ToString(expires_at, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            }
            // Only a JSON boolean sets Invalidated; any other value leaves it null.
            if (values.TryGetValue("invalidated", out object invalidated) && invalidated is bool flag)
            {
                token.Invalidated = flag;
            }
            return token;
        }

        /// <summary>
        /// Reads a token endpoint reply (RFC 6749 5.1/5.2); expires_in counts from now.
        /// </summary>
        public static Token FromTokenResponse(string json)
        {
            // An empty reply gives a token with every field null, which callers treat as having no
            // access token.
            var values = string.IsNullOrWhiteSpace(json) ? new Dictionary<string, object>() : Read(json);
            var token = FromValues(values);
            // expires_in may arrive as a number or a string; either is read as seconds, e.g. 3600
            // gives an expiry one hour after this call, and a value that does not parse leaves no
            // expiry.
            if (values.TryGetValue("expires_in", out object expires_in) && expires_in != null &&
                double.TryParse(Convert.ToString(expires_in, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
            {
                token.ExpiresAt = DateTime.UtcNow.AddSeconds(seconds);
            }
            return token;
        }

        static Dictionary<string, object> Read(string json)
        {
            // A JSON null reply deserializes to null and is replaced by an empty dictionary.
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json) ?? new Dictionary<string, object>();
        }

        static Token FromValues(Dictionary<string, object> values)
        {
            // Non-string values such as numbers or booleans are turned into invariant-culture
            // text; a missing or null value gives null.
            string Text(string name) => values.TryGetValue(name, out object value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;

            return new Token
            {
                AccessToken = Text("access_token"),
                RefreshToken = Text("refresh_token"),
                TokenType = Text("token_type"),
                Scope = Text("scope"),
                ErrorCode = Text("error"),
                ErrorDescription = Text("error_description"),
                ErrorUri = Text("error_uri"),
                AdditionalProperties = values.Where(v => !IsStandardField(v.Key) && v.Value != null)
                    .ToDictionary(v => v.Key, v => Convert.ToString(v.Value, CultureInfo.InvariantCulture))
            };
        }
    }
}
