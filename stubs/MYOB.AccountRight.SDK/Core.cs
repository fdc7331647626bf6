// Stand-in for the AccountRight API SDK's core (MYOB.AccountRight.SDK): the API configuration, company
// file credentials, the OAuth key service contract and the API's error, plus the HTTP/JSON plumbing
// the services share (headers x-myobapi-key, x-myobapi-version, x-myobapi-cftoken, Bearer token).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using MYOB.AccountRight.SDK.Contracts;
using MYOB.AccountRight.SDK.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace MYOB.AccountRight.SDK
{
    public class ApiConfiguration
    {
        /// <summary>An on-premise API (no OAuth).</summary>
        public ApiConfiguration(string apiBaseUrl)
            : this(null, null, null, apiBaseUrl, null)
        {
        }

        public ApiConfiguration(string clientId, string clientSecret, string redirectUrl, string apiBaseUrl = "https://api.myob.com/accountright", bool? generateUris = null)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            RedirectUrl = redirectUrl;
            ApiBaseUrl = apiBaseUrl;
        }

        public string ApiBaseUrl { get; private set; }
        public string ClientId { get; private set; }
        public string ClientSecret { get; private set; }
        public string RedirectUrl { get; private set; }
    }

    public class CompanyFileCredentials
    {
        public CompanyFileCredentials(string username, string password)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; private set; }
        public string Password { get; private set; }
    }

    public interface IOAuthKeyService
    {
        OAuthTokens OAuthResponse { get; set; }
    }

    /// <summary>Only its type is named by callers (they pass null for the default factory).</summary>
    public interface IWebRequestFactory
    {
    }

    public class ApiCommunicationException : Exception
    {
        public ApiCommunicationException(string message, HttpStatusCode status_code, IList<Error> errors)
            : base(message)
        {
            StatusCode = status_code;
            Errors = errors ?? new List<Error>();
        }

        public HttpStatusCode StatusCode { get; private set; }
        public IList<Error> Errors { get; private set; }
    }

    /// <summary>HTTP/JSON calls as the SDK makes them.</summary>
    internal static class ApiClient
    {
        internal static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter() },
        };

        internal static string Send(string method, string url, ApiConfiguration configuration, IOAuthKeyService key_service, CompanyFileCredentials credentials, object body, out string location)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Accept = "application/json";
            request.Headers["x-myobapi-version"] = "v2";
            if (!string.IsNullOrEmpty(configuration?.ClientId))
                request.Headers["x-myobapi-key"] = configuration.ClientId;
            if (key_service?.OAuthResponse != null)
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + key_service.OAuthResponse.AccessToken;
            if (credentials != null)
                request.Headers["x-myobapi-cftoken"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials.Username + ":" + credentials.Password));
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, Settings));
                request.ContentType = "application/json";
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }

            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    location = response.Headers[HttpResponseHeader.Location];
                    return reader.ReadToEnd();
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse error_response)
            {
                string text;
                using (var reader = new StreamReader(error_response.GetResponseStream()))
                    text = reader.ReadToEnd();
                List<Error> errors = null;
                try
                {
                    errors = JObject.Parse(text)["Errors"]?.ToObject<List<Error>>();
                }
                catch (JsonException)
                {
                }
                throw new ApiCommunicationException(string.Format("Encountered a communication error ({0}) with the API", (int)error_response.StatusCode),
                    error_response.StatusCode, errors);
            }
        }

        internal static T Get<T>(string url, ApiConfiguration configuration, IOAuthKeyService key_service, CompanyFileCredentials credentials)
        {
            string location;
            return JsonConvert.DeserializeObject<T>(Send("GET", url, configuration, key_service, credentials, null, out location), Settings);
        }

        /// <summary>The company file's URI with a resource path and an optional OData query.</summary>
        internal static string Url(CompanyFile company_file, string route, string query = null)
        {
            string url = company_file.Uri.ToString().TrimEnd('/') + "/" + route;
            if (!string.IsNullOrEmpty(query))
                url += "?" + string.Join("&", query.TrimStart('?').Split('&').Select(EscapeOption));
            return url;
        }

        private static string EscapeOption(string option)
        {
            int eq = option.IndexOf('=');
            return eq < 0 ? option : option.Substring(0, eq + 1) + Uri.EscapeDataString(option.Substring(eq + 1));
        }
    }
}

namespace MYOB.AccountRight.SDK.Exceptions
{
    /// <summary>One entry of the API's error list.</summary>
    public class Error
    {
        public string Name { get; set; }
        public string Message { get; set; }
        public string AdditionalDetails { get; set; }
        public int ErrorCode { get; set; }
    }
}
