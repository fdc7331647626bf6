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

// Written from its callers (Connector.CreateApiClient and the actions): the connection configuration,
// the session that signs in once and keeps the token, and the Authority REST API clients
// (AccountsPayable, AccountsPayableOcr) whose operations the actions call. Each call is a real HTTP
// request to the configured API base URL; login is AuthorityUtil.LoginAsync (api/v2/authority/login).
namespace PriraTor.Connectors.IxlevanAuthority.Library
{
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
        public LoginConfiguration Login { get; } = new LoginConfiguration();
        public OAuthConfiguration OAuth { get; } = new OAuthConfiguration();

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

        public override int GetHashCode() => (ApiBaseUrl ?? string.Empty).GetHashCode() ^ AuthenticationType.GetHashCode();
    }

    internal class Session
    {
        private string _accessToken;
        private DateTime _expiresUtc;

        public IContext Context { get; set; }
        public ClientConfiguration Client { get; set; }

        public async Task<string> GetAccessTokenAsync(CancellationToken cancellation_token)
        {
            if (_accessToken != null && DateTime.UtcNow < _expiresUtc)
                return _accessToken;

            switch (Client.AuthenticationType)
            {
                case AuthenticationTypes.OAuth:
                    {
                        var oauth_client = new OAuthClient { ClientId = Client.OAuth.ClientId, RedirectUri = new Uri(Client.OAuth.RedirectUrl) };
                        var provider = AuthorizationProviderFactory.Create(GrantTypes.Implicit, new AuthorizationServer(new Uri(Client.OAuth.AuthorizationUrl), null));
                        var token = await OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(Context, oauth_client, provider, null, null).ConfigureAwait(false);
                        if (token == null)
                            throw new InvalidOperationException("OAuth sign-in was cancelled.");
                        _accessToken = token.AccessToken;
                        _expiresUtc = DateTime.UtcNow.AddMinutes(50);
                        break;
                    }
                default:
                    {
                        var response = await AuthorityUtil.LoginAsync(Client.ApiBaseUrl, new LoginRequest { UserName = Client.Login.Username, Password = Client.Login.Password }, cancellation_token).ConfigureAwait(false);
                        if (response?.Result?.AccessToken == null)
                            throw new InvalidOperationException("Login failed: " + string.Join("; ", response?.Errors ?? new List<string>()));
                        _accessToken = response.Result.AccessToken;
                        _expiresUtc = response.Result.ExpiryDateUtc ?? DateTime.UtcNow.AddSeconds(Math.Max(60, (response.Result.ExpiresIn ?? 3600) - 60));
                        break;
                    }
            }

            return _accessToken;
        }
    }

    internal class ApiConfiguration
    {
        public ClientConfiguration Client { get; set; }
        public Session Session { get; set; }
    }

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

    /// <summary>Base of the API clients: a bearer-token HttpClient on the configured base URL.</summary>
    internal class HttpClientBase
    {
        protected readonly ApiConfiguration _configuration;

        public HttpClientBase(ApiConfiguration configuration)
        {
            _configuration = configuration;
        }

        protected async Task<T> SendAsync<T>(HttpMethod method, string relative_url, HttpContent content, CancellationToken cancellation_token)
        {
            var access_token = await _configuration.Session.GetAccessTokenAsync(cancellation_token).ConfigureAwait(false);
            var base_url = _configuration.Client.ApiBaseUrl.EndsWith("/") ? _configuration.Client.ApiBaseUrl : _configuration.Client.ApiBaseUrl + "/";

            using (var http_client = new HttpClient { BaseAddress = new Uri(base_url) })
            using (var request = new HttpRequestMessage(method, new Uri(relative_url, UriKind.Relative)) { Content = content })
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", access_token);
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                _configuration.Session.Context?.LogDebugMessage(LogLevel.Debug, $"{method} '{relative_url}'");

                using (var response = await http_client.SendAsync(request, cancellation_token).ConfigureAwait(false))
                {
                    var response_data = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        var headers = response.Headers.ToDictionary(h => h.Key, h => h.Value);
                        throw new SwaggerException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, response_data, headers, null);
                    }
                    return string.IsNullOrEmpty(response_data) ? default(T) : JsonConvert.DeserializeObject<T>(response_data);
                }
            }
        }

        protected Task<T> GetAsync<T>(string relative_url, CancellationToken cancellation_token)
            => SendAsync<T>(HttpMethod.Get, relative_url, null, cancellation_token);

        protected Task<T> PostJsonAsync<T>(string relative_url, object body, CancellationToken cancellation_token)
            => SendAsync<T>(HttpMethod.Post, relative_url, new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json"), cancellation_token);

        /// <summary>The OData query options of a list endpoint, e.g. "?$filter=...&amp;$top=10".</summary>
        protected static string ODataQueryString(string filter, string orderby, int? top, int? skip)
        {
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
        public AccountsPayableClient(ApiConfiguration configuration) : base(configuration) { }

        public Task<ApiResponseListOfCategoryData> GetCategoriesAsync(int creditor_id, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfCategoryData>($"api/v2/accountspayable/creditors/{creditor_id}/categories", cancellation_token);

        public Task<ApiResponseListOfHeldInvoiceStatusCodeData> GetHeldInvoiceStatusTypeCodesAsync(CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfHeldInvoiceStatusCodeData>("api/v2/accountspayable/heldinvoicestatuscodes", cancellation_token);
    }

    internal class AccountsPayableOcrClient : HttpClientBase
    {
        private const string ROOT = "api/v2/accountspayableocr/";

        public AccountsPayableOcrClient(ApiConfiguration configuration) : base(configuration) { }

        public async Task<object> AttachmentUploadAsync(long held_invoice_id, FileParameter file_upload, string filename, string description = null, CancellationToken cancellation_token = default)
        {
            var content = new MultipartFormDataContent();
            var file_content = new StreamContent(file_upload.Data);
            file_content.Headers.ContentType = MediaTypeHeaderValue.Parse(file_upload.ContentType ?? "application/octet-stream");
            content.Add(file_content, "fileUpload", file_upload.FileName ?? filename);
            content.Add(new StringContent(filename ?? string.Empty), "filename");
            if (description != null)
                content.Add(new StringContent(description), "description");
            return await SendAsync<object>(HttpMethod.Post, $"{ROOT}heldinvoices/{held_invoice_id}/attachments", content, cancellation_token).ConfigureAwait(false);
        }

        public Task<ApiResponseList<AvailablePurchaseOrderData>> GetAvailablePurchaseOrdersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseList<AvailablePurchaseOrderData>>(ROOT + "availablepurchaseorders" + ODataQueryString(filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseListOfAvailablePurchaseOrderTotalsData> GetAvailablePurchaseOrdersTotalsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfAvailablePurchaseOrderTotalsData>(ROOT + "availablepurchaseorderstotals" + ODataQueryString(filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseListOfCreditorCategorySiteData> GetCreditorCategorySitesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfCreditorCategorySiteData>(ROOT + "creditorcategorysites" + ODataQueryString(filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseList<GstCodeData>> GetGstCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseList<GstCodeData>>(ROOT + "gstcodes" + ODataQueryString(filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponseListOfHeldInvoiceStatusCodeData> GetHeldInvoiceStatusTypeCodesAsync(CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseListOfHeldInvoiceStatusCodeData>(ROOT + "heldinvoicestatuscodes", cancellation_token);

        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceNoOrderAsync(HeldInvoiceBatchDataNoOrderPost held_invoice, CancellationToken cancellation_token = default)
            => PostJsonAsync<ApiResponseOfRecordIdResponse>(ROOT + "heldinvoices/noorder", held_invoice, cancellation_token);

        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderLinesAsync(HeldInvoiceBatchDataOrderLinesPost held_invoice, CancellationToken cancellation_token = default)
            => PostJsonAsync<ApiResponseOfRecordIdResponse>(ROOT + "heldinvoices/orderlines", held_invoice, cancellation_token);

        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderTotalsAsync(HeldInvoiceBatchDataOrderTotalsPost held_invoice, CancellationToken cancellation_token = default)
            => PostJsonAsync<ApiResponseOfRecordIdResponse>(ROOT + "heldinvoices/ordertotals", held_invoice, cancellation_token);

        public Task<ApiResponseList<InvoiceData>> GetInvoicesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseList<InvoiceData>>(ROOT + "invoices" + ODataQueryString(filter, orderby, top, skip), cancellation_token);

        public Task<ApiResponse<AccountsPayableOcrModuleParametersData>> GetModuleParametersAsync(CancellationToken cancellation_token = default)
            => GetAsync<ApiResponse<AccountsPayableOcrModuleParametersData>>(ROOT + "moduleparameters", cancellation_token);

        public Task<ApiResponseList<RequisitionerData>> GetRequisitionersAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, CancellationToken cancellation_token = default)
            => GetAsync<ApiResponseList<RequisitionerData>>(ROOT + "requisitioners" + ODataQueryString(filter, orderby, top, skip), cancellation_token);
    }

    /// <summary>A list response: result, counts, status, errors (the shape of ApiResponse&lt;T&gt;).</summary>
    internal class ApiResponseList<T>
    {
        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public List<T> Result { get; set; }

        [JsonProperty("resultCount", NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [JsonProperty("totalCount", NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseStatus? Status { get; set; }

        [JsonProperty("errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }
    }
}
