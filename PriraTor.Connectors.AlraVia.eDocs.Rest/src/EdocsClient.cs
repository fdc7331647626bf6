/*
 * Wraps REST calls for URL objects and workspace security as async HttpClient methods. Each method
 * checks the required arguments, builds a relative path and query string with escaped values,
 * sends the request through the shared _httpClient, and turns the response status into a return or
 * an exception. GET methods deserialise a 200 body as a plain object. PUT, DELETE and POST methods
 * return nothing on their one success code. Any other status reads the body as an Error and throws
 * SwaggerException<Error>, or throws SwaggerException if that body cannot be parsed. Overloads
 * without a token pass CancellationToken.None.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest {
    internal partial class EdocsClient : IDisposable {
        /// <summary>
        /// Sends data as JSON in a PUT to urls/{id}/profile?library=... and completes only when the
        /// server answers 204. Every other status, including other 2xx codes, ends in an exception.
        /// Both id and library are required, and data goes straight to SerialiseJsonRequestData.
        /// </summary>
        public async Task UrlsProfileByIdPutAsync(string id, string library, object data, CancellationToken cancellationToken) {
            // The null checks run before any URL or request is built, so a missing argument fails
            // at once without a network call.
            if (id == null) {
                throw new ArgumentNullException("id");
            }
            if (library == null) {
                throw new ArgumentNullException("library");
            }
            StringBuilder requestUrl = new StringBuilder();
            // The path template and the "?" go in first, and the placeholder is replaced before
            // any query part is added, so Replace can only touch the path segment.
            requestUrl.Append("urls/{id}/profile?");
            // The id is escaped as a single path segment, so characters such as "/" or "?" in it
            // cannot change the route. For example, a converted id of "a b" becomes
            // "urls/a%20b/profile?".
            requestUrl.Replace("{id}", Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture)));
            // Every query pair is written with a trailing "&", so the builder always ends in "&"
            // at this point.
            requestUrl.Append("library=").Append(Uri.EscapeDataString(ConvertToString(library, CultureInfo.InvariantCulture))).Append("&");
            // Drops the trailing "&" that the last query pair left. With library "L1",
            // "urls/a%20b/profile?library=L1&" becomes "urls/a%20b/profile?library=L1".
            requestUrl.Length--;
            // All methods here send through this one _httpClient instance; none of them create or
            // dispose a client.
            HttpClient httpClient = _httpClient;
            using (HttpRequestMessage request_ = new HttpRequestMessage()) {
                // The body is the JSON text from SerialiseJsonRequestData, built with the same
                // _settings.Value used later to read responses.
                StringContent stringContent_ = new StringContent(SerialiseJsonRequestData(data, _settings.Value));
                // Setting ContentType replaces the header StringContent set by default, so the
                // server sees plain "application/json". The body text itself is still encoded by
                // StringContent.
                stringContent_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request_.Content = stringContent_;
                request_.Method = new HttpMethod("PUT");
                var url_ = requestUrl.ToString();
                // The URI stays relative, so HttpClient resolves it against its BaseAddress when
                // the request is sent.
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // With ResponseHeadersRead, SendAsync returns once the headers arrive. The body is
                // read later, inside the try block, before the finally disposes the response.
                var response_ = await httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try {
                    // Collects response headers for the exceptions thrown below, so callers can
                    // inspect them after a failure.
                    var headers_ = Enumerable.ToDictionary(response_.Headers, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Key, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null) {
                        foreach (var item_ in response_.Content.Headers) {
                            // Content headers are merged in by indexer, so a name present in both
                            // sets keeps the content header's values.
                            headers_[item_.Key] = item_.Value;
                        }
                    }
                    int num_ = (int)response_.StatusCode;
                    // The status is compared as decimal text. For example, NoContent casts to 204,
                    // becomes "204" and matches, so the method returns without reading the body.
                    if (num_.ToString() == "204") {
                        return;
                    }
                    // A missing content object gives a null body string. That string is passed to
                    // the error parse and stored on the exception.
                    string responseData_ = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                    Error resultData_ = null;
                    try {
                        // Any status other than 204 reaches here and the body is read as the
                        // service's Error shape.
                        resultData_ = JsonConvert.DeserializeObject<Error>(responseData_, _settings.Value);
                    } catch (Exception ex_) {
                        // If parsing fails, the thrown exception carries the raw body, the status
                        // code, the headers and the parse error as its inner exception.
                        throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, headers_, ex_);
                    }
                    // A parse that succeeds still ends in an exception. The parsed Error is
                    // attached as the typed result, so callers never see a normal return on a
                    // non-204 status.
                    throw new SwaggerException<Error>("Unexpected error", (int)response_.StatusCode, responseData_, headers_, resultData_, null);
                } finally {
                    // The finally block disposes the response on every path: success return, parse
                    // failure and the typed error throw.
                    if (response_ != null) {
                        response_.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the cancellable overload with CancellationToken.None, so the request cannot
        /// be cancelled from here.
        /// </summary>
        public Task<object> UrlsProfileByIdGetAsync(string id, string library) {
            return UrlsProfileByIdGetAsync(id, library, CancellationToken.None);
        }

        /// <summary>
        /// Fetches urls/{id}/profile?library=... and returns the 200 body as a plain object. The
        /// URL is built the same way as in the PUT above.
        /// </summary>
        public async Task<object> UrlsProfileByIdGetAsync(string id, string library, CancellationToken cancellationToken) {
            if (id == null) {
                throw new ArgumentNullException("id");
            }
            if (library == null) {
                throw new ArgumentNullException("library");
            }
            StringBuilder requestUrl = new StringBuilder();
            requestUrl.Append("urls/{id}/profile?");
            requestUrl.Replace("{id}", Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture)));
            requestUrl.Append("library=").Append(Uri.EscapeDataString(ConvertToString(library, CultureInfo.InvariantCulture))).Append("&");
            requestUrl.Length--;
            HttpClient httpClient = _httpClient;
            using (HttpRequestMessage request_ = new HttpRequestMessage()) {
                request_.Method = new HttpMethod("GET");
                // Only the GET methods ask for JSON through Accept. The PUT, POST and DELETE
                // requests here send no Accept header.
                request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var url_ = requestUrl.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                var response_ = await httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try {
                    var headers_ = Enumerable.ToDictionary(response_.Headers, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Key, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null) {
                        foreach (var item_ in response_.Content.Headers) {
                            headers_[item_.Key] = item_.Value;
                        }
                    }
                    int num_ = (int)response_.StatusCode;
                    // Only 200 counts as success here. A 204 or any other code falls through to
                    // the Error handling below.
                    if (num_.ToString() == "200") {
                        // This body variable is scoped to the success branch, which is why the
                        // error path below reads into a second variable.
                        string responseData_ = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                        try {
                            // The whole body goes to DeserialiseJsonResponseData as object, with
                            // the same settings used for requests.
                            return DeserialiseJsonResponseData<object>(responseData_, _settings.Value);
                        } catch (Exception ex_) {
                            // A body that cannot be parsed on a 200 is still reported as
                            // SwaggerException, carrying the raw text and the 200 status.
                            throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, headers_, ex_);
                        }
                    }
                    string responseData_2 = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                    Error resultData_ = null;
                    try {
                        resultData_ = JsonConvert.DeserializeObject<Error>(responseData_2, _settings.Value);
                    } catch (Exception ex_2) {
                        throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_2, headers_, ex_2);
                    }
                    // Every non-200 status ends here, with the parsed Error attached to
                    // SwaggerException<Error>.
                    throw new SwaggerException<Error>("Unexpected error", (int)response_.StatusCode, responseData_2, headers_, resultData_, null);
                } finally {
                    if (response_ != null) {
                        response_.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the cancellable DELETE with CancellationToken.None.
        /// </summary>
        public Task UrlsByIdDeleteAsync(string id, string library, string delrefs, string keepprof) {
            return UrlsByIdDeleteAsync(id, library, delrefs, keepprof, CancellationToken.None);
        }

        /// <summary>
        /// Deletes urls/{id} in the given library. delrefs and keepprof are optional query values,
        /// and success is a 204 only.
        /// </summary>
        public async Task UrlsByIdDeleteAsync(string id, string library, string delrefs, string keepprof, CancellationToken cancellationToken) {
            if (id == null) {
                throw new ArgumentNullException("id");
            }
            if (library == null) {
                throw new ArgumentNullException("library");
            }
            StringBuilder requestUrl = new StringBuilder();
            requestUrl.Append("urls/{id}?");
            requestUrl.Replace("{id}", Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture)));
            requestUrl.Append("library=").Append(Uri.EscapeDataString(ConvertToString(library, CultureInfo.InvariantCulture))).Append("&");
            // Optional parameters are added only when they are non-null, so a null leaves the key
            // out of the query entirely. An empty string still sends "delrefs=".
            if (delrefs != null) {
                requestUrl.Append("delrefs=").Append(Uri.EscapeDataString(ConvertToString(delrefs, CultureInfo.InvariantCulture))).Append("&");
            }
            if (keepprof != null) {
                // keepprof follows delrefs, so with both set the query reads
                // "library=...&delrefs=...&keepprof=...".
                requestUrl.Append("keepprof=").Append(Uri.EscapeDataString(ConvertToString(keepprof, CultureInfo.InvariantCulture))).Append("&");
            }
            // Whichever optional parts were added, the last appended text ends in "&", so removing
            // one character always leaves a clean query. With only library "L1" this gives
            // "urls/x?library=L1".
            requestUrl.Length--;
            HttpClient httpClient = _httpClient;
            using (HttpRequestMessage request_ = new HttpRequestMessage()) {
                request_.Method = new HttpMethod("DELETE");
                var url_ = requestUrl.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                var response_ = await httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try {
                    var headers_ = Enumerable.ToDictionary(response_.Headers, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Key, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null) {
                        foreach (var item_ in response_.Content.Headers) {
                            headers_[item_.Key] = item_.Value;
                        }
                    }
                    int num_ = (int)response_.StatusCode;
                    // A 204 returns without touching the body. Any other code, such as 200, is
                    // treated as an error below.
                    if (num_.ToString() == "204") {
                        return;
                    }
                    string responseData_ = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                    Error resultData_ = null;
                    try {
                        resultData_ = JsonConvert.DeserializeObject<Error>(responseData_, _settings.Value);
                    } catch (Exception ex_) {
                        throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, headers_, ex_);
                    }
                    throw new SwaggerException<Error>("Unexpected error", (int)response_.StatusCode, responseData_, headers_, resultData_, null);
                } finally {
                    if (response_ != null) {
                        response_.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the cancellable POST with CancellationToken.None.
        /// </summary>
        public Task UrlsPostAsync(string library, object data) {
            return UrlsPostAsync(library, data, CancellationToken.None);
        }

        /// <summary>
        /// Posts data as JSON to urls?library=... and takes only a library, since no id is in the
        /// path.
        /// </summary>
        public async Task UrlsPostAsync(string library, object data, CancellationToken cancellationToken) {
            if (library == null) {
                throw new ArgumentNullException("library");
            }
            StringBuilder requestUrl = new StringBuilder();
            // There is no {id} placeholder here, so no Replace step runs before the query is
            // appended.
            requestUrl.Append("urls?");
            requestUrl.Append("library=").Append(Uri.EscapeDataString(ConvertToString(library, CultureInfo.InvariantCulture))).Append("&");
            requestUrl.Length--;
            HttpClient httpClient = _httpClient;
            using (HttpRequestMessage request_ = new HttpRequestMessage()) {
                StringContent stringContent_ = new StringContent(SerialiseJsonRequestData(data, _settings.Value));
                stringContent_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request_.Content = stringContent_;
                request_.Method = new HttpMethod("POST");
                var url_ = requestUrl.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                var response_ = await httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try {
                    var headers_ = Enumerable.ToDictionary(response_.Headers, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Key, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null) {
                        foreach (var item_ in response_.Content.Headers) {
                            headers_[item_.Key] = item_.Value;
                        }
                    }
                    int num_ = (int)response_.StatusCode;
                    // Unlike the PUT and DELETE methods, this POST treats 200 as success and
                    // returns without reading or parsing the body. A 201 or 204 would go to the
                    // Error path.
                    if (num_.ToString() == "200") {
                        return;
                    }
                    string responseData_ = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                    Error resultData_ = null;
                    try {
                        resultData_ = JsonConvert.DeserializeObject<Error>(responseData_, _settings.Value);
                    } catch (Exception ex_) {
                        throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, headers_, ex_);
                    }
                    throw new SwaggerException<Error>("Unexpected error", (int)response_.StatusCode, responseData_, headers_, resultData_, null);
                } finally {
                    if (response_ != null) {
                        response_.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the cancellable security PUT with CancellationToken.None.
        /// </summary>
        public Task WorkspacesSecurityByIdPutAsync(string id, string library, object data, string add, string delete) {
            return WorkspacesSecurityByIdPutAsync(id, library, data, add, delete, CancellationToken.None);
        }

        /// <summary>
        /// Puts data as JSON to workspaces/{id}/security. The optional add and delete values go
        /// into the query string, not the body, and success is a 204 only.
        /// </summary>
        public async Task WorkspacesSecurityByIdPutAsync(string id, string library, object data, string add, string delete, CancellationToken cancellationToken) {
            if (id == null) {
                throw new ArgumentNullException("id");
            }
            if (library == null) {
                throw new ArgumentNullException("library");
            }
            StringBuilder requestUrl = new StringBuilder();
            requestUrl.Append("workspaces/{id}/security?");
            requestUrl.Replace("{id}", Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture)));
            requestUrl.Append("library=").Append(Uri.EscapeDataString(ConvertToString(library, CultureInfo.InvariantCulture))).Append("&");
            // A null add or delete is left out of the query. When both are present, add comes
            // first.
            if (add != null) {
                requestUrl.Append("add=").Append(Uri.EscapeDataString(ConvertToString(add, CultureInfo.InvariantCulture))).Append("&");
            }
            if (delete != null) {
                requestUrl.Append("delete=").Append(Uri.EscapeDataString(ConvertToString(delete, CultureInfo.InvariantCulture))).Append("&");
            }
            // Trims the "&" left by whichever of library, add or delete was appended last.
            requestUrl.Length--;
            HttpClient httpClient = _httpClient;
            using (HttpRequestMessage request_ = new HttpRequestMessage()) {
                StringContent stringContent_ = new StringContent(SerialiseJsonRequestData(data, _settings.Value));
                stringContent_.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request_.Content = stringContent_;
                request_.Method = new HttpMethod("PUT");
                var url_ = requestUrl.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                var response_ = await httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try {
                    var headers_ = Enumerable.ToDictionary(response_.Headers, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Key, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null) {
                        foreach (var item_ in response_.Content.Headers) {
                            headers_[item_.Key] = item_.Value;
                        }
                    }
                    int num_ = (int)response_.StatusCode;
                    // Only 204 completes the call. The Error path below handles every other
                    // status, including 200.
                    if (num_.ToString() == "204") {
                        return;
                    }
                    string responseData_ = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                    Error resultData_ = null;
                    try {
                        resultData_ = JsonConvert.DeserializeObject<Error>(responseData_, _settings.Value);
                    } catch (Exception ex_) {
                        throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, headers_, ex_);
                    }
                    throw new SwaggerException<Error>("Unexpected error", (int)response_.StatusCode, responseData_, headers_, resultData_, null);
                } finally {
                    if (response_ != null) {
                        response_.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the cancellable security GET with CancellationToken.None.
        /// </summary>
        public Task<object> WorkspacesSecurityByIdGetAsync(string id, string library) {
            return WorkspacesSecurityByIdGetAsync(id, library, CancellationToken.None);
        }

        /// <summary>
        /// Reads workspaces/{id}/security?library=... and returns the 200 body as an untyped
        /// object. It handles errors the same way as the profile GET.
        /// </summary>
        public async Task<object> WorkspacesSecurityByIdGetAsync(string id, string library, CancellationToken cancellationToken) {
            if (id == null) {
                throw new ArgumentNullException("id");
            }
            if (library == null) {
                throw new ArgumentNullException("library");
            }
            StringBuilder requestUrl = new StringBuilder();
            requestUrl.Append("workspaces/{id}/security?");
            requestUrl.Replace("{id}", Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture)));
            requestUrl.Append("library=").Append(Uri.EscapeDataString(ConvertToString(library, CultureInfo.InvariantCulture))).Append("&");
            requestUrl.Length--;
            HttpClient httpClient = _httpClient;
            using (HttpRequestMessage request_ = new HttpRequestMessage()) {
                request_.Method = new HttpMethod("GET");
                request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var url_ = requestUrl.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                var response_ = await httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try {
                    var headers_ = Enumerable.ToDictionary(response_.Headers, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Key, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null) {
                        foreach (var item_ in response_.Content.Headers) {
                            headers_[item_.Key] = item_.Value;
                        }
                    }
                    int num_ = (int)response_.StatusCode;
                    if (num_.ToString() == "200") {
                        string responseData_ = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                        try {
                            return DeserialiseJsonResponseData<object>(responseData_, _settings.Value);
                        } catch (Exception ex_) {
                            throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, headers_, ex_);
                        }
                    }
                    string responseData_2 = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                    Error resultData_ = null;
                    try {
                        resultData_ = JsonConvert.DeserializeObject<Error>(responseData_2, _settings.Value);
                    } catch (Exception ex_2) {
                        throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_2, headers_, ex_2);
                    }
                    throw new SwaggerException<Error>("Unexpected error", (int)response_.StatusCode, responseData_2, headers_, resultData_, null);
                } finally {
                    if (response_ != null) {
                        response_.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the cancellable rights GET with CancellationToken.None.
        /// </summary>
        public Task<object> WorkspacesSecurityRightsByIdGetAsync(string id, string library) {
            return WorkspacesSecurityRightsByIdGetAsync(id, library, CancellationToken.None);
        }

        /// <summary>
        /// Reads workspaces/{id}/security/rights?library=...; the only difference from the security
        /// GET is the extra "rights" path segment.
        /// </summary>
        public async Task<object> WorkspacesSecurityRightsByIdGetAsync(string id, string library, CancellationToken cancellationToken) {
            if (id == null) {
                throw new ArgumentNullException("id");
            }
            if (library == null) {
                throw new ArgumentNullException("library");
            }
            StringBuilder requestUrl = new StringBuilder();
            requestUrl.Append("workspaces/{id}/security/rights?");
            requestUrl.Replace("{id}", Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture)));
            requestUrl.Append("library=").Append(Uri.EscapeDataString(ConvertToString(library, CultureInfo.InvariantCulture))).Append("&");
            requestUrl.Length--;
            HttpClient httpClient = _httpClient;
            using (HttpRequestMessage request_ = new HttpRequestMessage()) {
                request_.Method = new HttpMethod("GET");
                request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var url_ = requestUrl.ToString();
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                var response_ = await httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try {
                    var headers_ = Enumerable.ToDictionary(response_.Headers, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Key, (KeyValuePair<string, IEnumerable<string>> h_) => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null) {
                        foreach (var item_ in response_.Content.Headers) {
                            headers_[item_.Key] = item_.Value;
                        }
                    }
                    int num_ = (int)response_.StatusCode;
                    // A 200 is parsed as object. Any other status reads the body as Error and
                    // throws SwaggerException<Error>.
                    if (num_.ToString() == "200") {
                        string responseData_ = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                        try {
                            return DeserialiseJsonResponseData<object>(responseData_, _settings.Value);
                        } catch (Exception ex_) {
                            throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, headers_, ex_);
                        }
                    }
                    string responseData_2 = ((response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false));
                    Error resultData_ = null;
                    try {
                        resultData_ = JsonConvert.DeserializeObject<Error>(responseData_2, _settings.Value);
                    } catch (Exception ex_2) {
                        throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_2, headers_, ex_2);
                    }
                    throw new SwaggerException<Error>("Unexpected error", (int)response_.StatusCode, responseData_2, headers_, resultData_, null);
                } finally {
                    if (response_ != null) {
                        response_.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the overload that takes a CancellationToken, passing CancellationToken.None.
        /// </summary>
        public Task WorkspacesByIdDeleteAsync(string id, string library) {
            return WorkspacesByIdDeleteAsync(id, library, CancellationToken.None);
        }
    }
}
