/*
 * Builds the configuration, the token-caching session and two REST clients for the Authority API.
 * A ClientConfiguration, with its nested login or OAuth details, is held by a Session that
 * implements ISession: it supplies the base URL, a debug log callback and access tokens to
 * HttpClientBase, from which both clients derive, receiving the session through ApiConfiguration.
 * Each client method builds a relative URL, plus a JSON or multipart body for posts, and passes it
 * to ApiRequest.SendAsync. That method deserializes the JSON answer or throws SwaggerException.
 * The session caches one token with its expiry, so calls made before that expiry send no new
 * sign-in request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Ixlevan.Authority.Purchases.AuthorityApi.Models;
using Newtonsoft.Json;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using Ixlevan.Authority.WebApi;
using Ixlevan.Authority.WebApi.Models;

// Written from its callers (Connector.CreateApiClient and the actions): the connection configuration,
// the session that signs in once and keeps the token (the ISession that the Web API's HttpClientBase
// takes), and the Authority REST API clients (AccountsPayable, AccountsPayableOcr) on HttpClientBase,
// with the operations the actions call, named as IAccountsPayable(Ocr)Client names them. Each call is
// a real HTTP request to the configured API base URL; login is AuthorityUtil.LoginAsync
// (api/v2/authority/login).
namespace PriraTor.Connectors.IxlevanAuthority.Library
{
    /// <summary>
    /// Chooses the branch in Session.GetAccessToken: OAuth takes the OAuth branch, and any other
    /// value, Login included, takes the username and password branch.
    /// </summary>
    internal enum AuthenticationTypes
    {
        Login,
        OAuth
    }

    internal class LoginConfiguration
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    internal class OAuthConfiguration
    {
        public string ClientId { get; set; }
        public string AuthorizationUrl { get; set; }
        public string RedirectUrl { get; set; }
    }

    internal class ClientConfiguration
    {
        public string ApiBaseUrl { get; set; }
        public AuthenticationTypes AuthenticationType { get; set; }
        /// <summary>
        /// Login and OAuth are get-only and created with the object, so they are never null and
        /// Equals can read their members directly; callers fill in their properties rather than
        /// replace them.
        /// </summary>
        public LoginConfiguration Login { get; } = new LoginConfiguration();
        public OAuthConfiguration OAuth { get; } = new OAuthConfiguration();

        /// <summary>
        /// Compares every field, passwords included, so two configurations that differ only in a
        /// credential or an OAuth URL are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is ClientConfiguration other
                && ApiBaseUrl == other.ApiBaseUrl
                && AuthenticationType == other.AuthenticationType
                && Login.Username == other.Login.Username
                && Login.Password == other.Login.Password
                && OAuth.ClientId == other.OAuth.ClientId
                && OAuth.AuthorizationUrl == other.OAuth.AuthorizationUrl
                && OAuth.RedirectUrl == other.OAuth.RedirectUrl;
        }

        /// <summary>
        /// Uses only the base URL and the authentication type, a subset of what Equals compares, so
        /// equal configurations always hash alike. A null URL hashes as the empty string instead of
        /// throwing.
        /// </summary>
        public override int GetHashCode() => (ApiBaseUrl ?? string.Empty).GetHashCode() ^ AuthenticationType.GetHashCode();
    }

    internal class Session : Ixlevan.Authority.WebApi.ISession
    {
        /// <summary>
        /// Null until the first successful sign-in; together with _expiresUtc it decides whether
        /// GetAccessToken can return without signing in again.
        /// </summary>
        private string _accessToken;
        private DateTime _expiresUtc;

        public IContext Context { get; set; }
        public ClientConfiguration Client { get; set; }

        /// <summary>
        /// Client.ApiBaseUrl must be set and absolute. A trailing slash is added when missing, e.g.
        /// a base ending in "/api" becomes "/api/", so a relative path such as "api/v2/..."
        /// resolves beneath the whole base path and does not replace its last segment.
        /// </summary>
        public Uri ApiBaseUrl => new Uri(Client.ApiBaseUrl.EndsWith("/") ? Client.ApiBaseUrl : Client.ApiBaseUrl + "/");

        /// <summary>
        /// With no Context the null-conditional call drops the message, so logging never throws for
        /// a missing context.
        /// </summary>
        public Action<string> LogMessageCallback => message => Context?.LogDebugMessage(LogLevel.Debug, message);

        public async Task<string> GetAccessToken(CancellationToken cancellation_token)
        {
            // A cached token is reused only while the current UTC time is before the stored
            // expiry; a token that has expired falls through to a fresh sign-in.
            if (_accessToken != null && DateTime.UtcNow < _expiresUtc)
                return _accessToken;

            switch (Client.AuthenticationType)
            {
                case AuthenticationTypes.OAuth:
                    {
                        // new Uri needs absolute URLs here, so a relative or null RedirectUrl or
                        // AuthorizationUrl throws before any window is shown.
                        var oauth_client = new OAuthClient { ClientId = Client.OAuth.ClientId, RedirectUri = new Uri(Client.OAuth.RedirectUrl) };
                        var provider = AuthorizationProviderFactory.Create(GrantTypes.Implicit, new AuthorizationServer(new Uri(Client.OAuth.AuthorizationUrl), null));
                        OAuthUtil.ThrowIfSignInWindowRefused(Context);
                        var token = await OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(Context, oauth_client, provider, null, null).ConfigureAwait(false);
                        _accessToken = token.AccessToken;
                        // When the token carries no expiry, it is treated as valid for 50 minutes
                        // from now.
                        _expiresUtc = token.ExpiresAt ?? DateTime.UtcNow.AddMinutes(50);
                        break;
                    }
                default:
                    {
                        // The login call gets the normalised base URL, with its trailing slash,
                        // and is the only branch that passes the cancellation token on.
                        var response = await AuthorityUtil.LoginAsync(ApiBaseUrl.ToString(), new LoginRequest { UserName = Client.Login.Username, Password = Client.Login.Password }, cancellation_token).ConfigureAwait(false);
                        // A null response, a null result or a missing token all count as failure.
                        // The API's errors are joined with "; ", and an empty or missing list
                        // leaves just "Login failed: ".
                        if (response?.Result?.AccessToken == null)
                            throw new InvalidOperationException("Login failed: " + string.Join("; ", response?.Errors ?? new List<string>()));
                        _accessToken = response.Result.AccessToken;
                        // An explicit ExpiryDateUtc wins. Otherwise the token lives ExpiresIn
                        // seconds minus a 60-second margin, with at least 60 seconds: ExpiresIn
                        // 3600 or missing gives 3540 s, and ExpiresIn 90 gives 30, which is raised
                        // to 60.
                        _expiresUtc = response.Result.ExpiryDateUtc ?? DateTime.UtcNow.AddSeconds(Math.Max(60, (response.Result.ExpiresIn ?? 3600) - 60));
                        break;
                    }
            }

            return _accessToken;
        }
    }

    /// <summary>
    /// Groups what a client needs; the clients shown read only Session from it.
    /// </summary>
    internal class ApiConfiguration
    {
        public ClientConfiguration Client { get; set; }
        public Session Session { get; set; }
    }

    /// <summary>
    /// The message appends the status code and the raw response body, so both show up in logs even
    /// when only Message is printed.
    /// </summary>
    internal class SwaggerException : Exception
    {
        public int StatusCode { get; }
        public string Response { get; }
        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; }

        public SwaggerException(string message, int status_code, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception inner_exception)
            : base(message + "\n\nStatus: " + status_code + "\nResponse: \n" + response, inner_exception)
        {
            StatusCode = status_code;
            Response = response;
            Headers = headers;
        }
    }

    /// <summary>The calls that the Authority API clients share: a request on the session's bearer-token HttpClient
    /// (HttpClientBase), its JSON answer read, and SwaggerException on any other status than success.</summary>
    internal static class ApiRequest
    {
        public static async Task<T> SendAsync<T>(HttpClient http_client, HttpMethod method, string relative_url, HttpContent content, CancellationToken cancellation_token)
        {
            // The URI is relative, so http_client must have a BaseAddress for the send to work.
            // Disposing the request also disposes its content, including any multipart body and
            // its streams.
            using (var request = new HttpRequestMessage(method, new Uri(relative_url, UriKind.Relative)) { Content = content })
            {
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                using (var response = await http_client.SendAsync(request, cancellation_token).ConfigureAwait(false))
                {
                    // The body is read before the status check so that an error response's text
                    // can go into the exception.
                    var response_data = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        // Only the response headers are copied; content headers such as
                        // Content-Type are not included.
                        var headers = response.Headers.ToDictionary(h => h.Key, h => h.Value);
                        throw new SwaggerException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, response_data, headers, null);
                    }
                    // An empty or missing body yields default(T), which is null for the response
                    // model classes, so callers must allow for a null result.
                    return string.IsNullOrEmpty(response_data) ? default(T) : JsonConvert.DeserializeObject<T>(response_data);
                }
            }
        }

        /// <summary>The OData query options of a list endpoint, e.g. "?$filter=...&amp;$top=10".</summary>
        public static string ODataQueryString(string filter, string orderby, int? top, int? skip)
        {
            // Only non-null options are added, so zero is kept. E.g. filter "Id gt 5", top 10,
            // skip 0 gives "?$filter=Id%20gt%205&$top=10&$skip=0", and all null gives the empty
            // string.
            var parts = new List<string>();
            if (filter != null) parts.Add("$filter=" + Uri.EscapeDataString(filter));
            if (orderby != null) parts.Add("$orderby=" + Uri.EscapeDataString(orderby));
            if (top != null) parts.Add("$top=" + top.Value);
            if (skip != null) parts.Add("$skip=" + skip.Value);
            return parts.Count == 0 ? string.Empty : "?" + string.Join("&", parts);
        }
    }

    internal class AccountsPayableClient : HttpClientBase
    {
        /// <summary>
        /// Only the session is passed to the base class; the configuration's Client is not used by
        /// this class.
        /// </summary>
        public AccountsPayableClient(ApiConfiguration configuration) : base(configuration.Session) { }

        async Task<T> GetAsync<T>(string relative_url, CancellationToken cancellation_token)
        {
            // Each call asks the base class for its own HttpClient and disposes it when the
            // request finishes.
            using (var http_client = await CreateHttpClientAsync(cancellation_token).ConfigureAwait(false))
                return await ApiRequest.SendAsync<T>(http_client, HttpMethod.Get, relative_url, null, cancellation_token).ConfigureAwait(false);
        }

        /// <summary>
        /// This path sits under accountspayable, not the OCR root; both clients offer a
        /// held-invoice status code call, each on its own root.
        /// </summary>
        public Task<ApiResponseListOfCategoryData> GetCategoriesAsync(int creditor_id, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfCategoryData>($"api/v2/accountspayable/creditors/{creditor_id}/categories", cancellation_token);

        public Task<ApiResponseListOfHeldInvoiceStatusCodeData> GetHeldInvoiceStatusTypeCodesAsync(CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfHeldInvoiceStatusCodeData>("api/v2/accountspayable/heldinvoicestatuscodes", cancellation_token);
    }

    internal class AccountsPayableOcrClient : HttpClientBase
    {
        /// <summary>
        /// Relative and ending in a slash, so endpoint names are appended straight after it and
        /// resolve under the session's base URL.
        /// </summary>
        private const string ROOT = "api/v2/accountspayableocr/";

        public AccountsPayableOcrClient(ApiConfiguration configuration) : base(configuration.Session) { }

        async Task<T> SendAsync<T>(HttpMethod method, string relative_url, HttpContent content, CancellationToken cancellation_token)
        {
            using (var http_client = await CreateHttpClientAsync(cancellation_token).ConfigureAwait(false))
                return await ApiRequest.SendAsync<T>(http_client, method, relative_url, content, cancellation_token).ConfigureAwait(false);
        }

        Task<T> GetAsync<T>(string relative_url, CancellationToken cancellation_token)
            => SendAsync<T>(HttpMethod.Get, relative_url, null, cancellation_token);

        Task<T> PostJsonAsync<T>(string relative_url, object body, CancellationToken cancellation_token)
            => SendAsync<T>(HttpMethod.Post, relative_url, new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json"), cancellation_token);

        /// <summary>
        /// E.g. ListUrl("gstcodes", null, "Code", 5, null) gives
        /// "api/v2/accountspayableocr/gstcodes?$orderby=Code&amp;$top=5".
        /// </summary>
        static string ListUrl(string endpoint, string filter, string orderby, int? top, int? skip)
            => ROOT + endpoint + ApiRequest.ODataQueryString(filter, orderby, top, skip);

        /// <summary>
        /// Sends a multipart form with a "fileUpload" part, named after the FileParameter's
        /// FileName or else filename, and a "filename" part that is always present and empty when
        /// filename is null. A "description" part is added only when one is given. The stream is
        /// read when the request is sent and is disposed with the request.
        /// </summary>
        public Task<object> AttachmentUploadAsync(long held_invoice_id, FileParameter file_upload, string filename, string description = null, CancellationToken cancellation_token = default)
        {
            var content = new MultipartFormDataContent();
            var file_content = new StreamContent(file_upload.Data);
            file_content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
            content.Add(file_content, "fileUpload", file_upload.FileName ?? filename);
            content.Add(new StringContent(filename ?? string.Empty), "filename");
            if (description != null)
                content.Add(new StringContent(description), "description");
            return SendAsync<object>(HttpMethod.Post, $"{ROOT}heldinvoices/{held_invoice_id}/attachments", content, cancellation_token);
        }

        public Task<ApiResponseListOfAvailablePurchaseOrderData> GetAvailablePurchaseOrdersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfAvailablePurchaseOrderData>(ListUrl("availablepurchaseorders", filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseListOfAvailablePurchaseOrderTotalsData> GetAvailablePurchaseOrdersTotalsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfAvailablePurchaseOrderTotalsData>(ListUrl("availablepurchaseorderstotals", filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseListOfCreditorCategorySiteData> GetCreditorCategorySitesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfCreditorCategorySiteData>(ListUrl("creditorcategorysites", filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseListOfGstCodeData> GetGstCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfGstCodeData>(ListUrl("gstcodes", filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseListOfHeldInvoiceStatusCodeData> GetHeldInvoiceStatusTypeCodesAsync(CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfHeldInvoiceStatusCodeData>(ROOT + "heldinvoicestatuscodes", cancellation_token);

        /// <summary>
        /// The three held-invoice posts differ only in their body type and endpoint: noorder,
        /// orderlines or ordertotals. Each body is serialized to UTF-8 JSON by PostJsonAsync.
        /// </summary>
        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceNoOrderAsync(HeldInvoiceBatchDataNoOrderPost held_invoice, CancellationToken cancellation_token = default)
            => PostJsonAsync<ApiResponseOfRecordIdResponse>(ROOT + "heldinvoices/noorder", held_invoice, cancellation_token);

        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderLinesAsync(HeldInvoiceBatchDataOrderLinesPost held_invoice, CancellationToken cancellation_token = default)
            => PostJsonAsync<ApiResponseOfRecordIdResponse>(ROOT + "heldinvoices/orderlines", held_invoice, cancellation_token);

        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderTotalsAsync(HeldInvoiceBatchDataOrderTotalsPost held_invoice, CancellationToken cancellation_token = default)
            => PostJsonAsync<ApiResponseOfRecordIdResponse>(ROOT + "heldinvoices/ordertotals", held_invoice, cancellation_token);

        public Task<ApiResponseListOfInvoiceData> GetInvoicesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfInvoiceData>(ListUrl("invoices", filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseOfAccountsPayableOcrModuleParametersData> GetModuleParametersAsync(CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseOfAccountsPayableOcrModuleParametersData>(ROOT + "moduleparameters", cancellation_token);

        public Task<ApiResponseListOfRequisitionerData> GetRequisitionersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfRequisitionerData>(ListUrl("requisitioners", filter, orderby, top, skip), cancellation_token);
    }
}
