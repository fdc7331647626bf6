// Stand-in for the Xero API SDK's OAuth 1.0a infrastructure (Xero.Api.Infrastructure.*): consumer and
// token records, the token store and authenticator contracts, the RSA-SHA1 request signer, the API's
// errors, and the JSON mapper (Xero.Api.Serialization).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Xero.Api.Infrastructure.Interfaces
{
    public interface IConsumer
    {
        string ConsumerKey { get; }
        string ConsumerSecret { get; }
    }

    public interface IUser
    {
        string Name { get; }
    }

    public interface IToken
    {
        string UserId { get; set; }
        string ConsumerKey { get; set; }
        string ConsumerSecret { get; set; }
        string TokenKey { get; set; }
        string TokenSecret { get; set; }
    }

    public interface ITokenStore
    {
        IToken Find(string user_id);
        void Add(IToken token);
        void Delete(IToken token);
    }

    /// <summary>Signs each request with the application's certificate (private applications).</summary>
    public interface ICertificateAuthenticator
    {
        string GetSignature(IConsumer consumer, IUser user, Uri uri, string verb, IConsumer signing_consumer);
        X509Certificate Certificate { get; }
        IToken GetToken(IConsumer consumer, IUser user);
        IUser User { get; set; }
    }
}

namespace Xero.Api.Infrastructure.OAuth
{
    using Xero.Api.Infrastructure.Interfaces;

    public class Consumer : IConsumer
    {
        public Consumer(string consumer_key, string consumer_secret)
        {
            ConsumerKey = consumer_key;
            ConsumerSecret = consumer_secret;
        }

        public string ConsumerKey { get; }
        public string ConsumerSecret { get; }
    }

    public class Token : IToken
    {
        public string UserId { get; set; }
        public string ConsumerKey { get; set; }
        public string ConsumerSecret { get; set; }
        public string TokenKey { get; set; }
        public string TokenSecret { get; set; }
    }
}

namespace Xero.Api.Infrastructure.OAuth.Signing
{
    using Xero.Api.Infrastructure.Interfaces;

    /// <summary>
    /// Builds the OAuth 1.0a Authorization header of a request, signed RSA-SHA1 with the certificate's
    /// private key over the method, the URL and the OAuth and query parameters.
    /// </summary>
    public class RsaSha1Signer
    {
        public string CreateSignature(X509Certificate2 certificate, IToken token, Uri uri, string verb)
        {
            var oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                ["oauth_consumer_key"] = token.ConsumerKey,
                ["oauth_token"] = token.TokenKey,
                ["oauth_signature_method"] = "RSA-SHA1",
                ["oauth_timestamp"] = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString(),
                ["oauth_nonce"] = Guid.NewGuid().ToString("N"),
                ["oauth_version"] = "1.0"
            };
            var parameters = oauth.Select(p => new KeyValuePair<string, string>(p.Key, p.Value)).ToList();
            foreach (string pair in uri.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                parameters.Add(new KeyValuePair<string, string>(Uri.UnescapeDataString(parts[0]), parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : ""));
            }
            string normalised = string.Join("&", parameters.Select(p => Encode(p.Key) + "=" + Encode(p.Value)).OrderBy(p => p, StringComparer.Ordinal));
            string base_url = uri.GetLeftPart(UriPartial.Path);
            string signature_base = verb.ToUpperInvariant() + "&" + Encode(base_url) + "&" + Encode(normalised);

            using (RSA rsa = certificate.GetRSAPrivateKey())
            {
                byte[] signature = rsa.SignData(Encoding.ASCII.GetBytes(signature_base), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                oauth["oauth_signature"] = Convert.ToBase64String(signature);
            }
            return "OAuth " + string.Join(", ", oauth.Select(p => p.Key + "=\"" + Encode(p.Value) + "\""));
        }

        private static string Encode(string value) => Uri.EscapeDataString(value ?? "");
    }
}

namespace Xero.Api.Infrastructure.Exceptions
{
    public class ValidationError
    {
        public string Message { get; set; }
    }

    /// <summary>The API refused the request's data (HTTP 400 with validation errors).</summary>
    public class ValidationException : Exception
    {
        public ValidationException(List<ValidationError> validation_errors)
            : base(string.Join("\n", validation_errors.Select(e => e.Message)))
        {
            ValidationErrors = validation_errors;
        }

        public List<ValidationError> ValidationErrors { get; }
    }

    /// <summary>The API refused the request (HTTP 400).</summary>
    public class BadRequestException : Exception
    {
        public BadRequestException(string message) : base(message) { }
    }
}

namespace Xero.Api.Serialization
{
    /// <summary>Reads and writes the API's JSON: enums as their API names, dates as ISO 8601.</summary>
    public class DefaultMapper
    {
        private static readonly JsonSerializerSettings SETTINGS = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter() }
        };

        public string To<T>(T value) => JsonConvert.SerializeObject(value, SETTINGS);

        public T From<T>(string json) => JsonConvert.DeserializeObject<T>(json, SETTINGS);
    }
}
