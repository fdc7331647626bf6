// Stands in for an OAuth 2.0 authorisation server's token endpoint (POST {Url}token, a form with grant_type
// authorization_code, code, client_id, client_secret, redirect_uri and scope), as Integration Services (027) calls it in
// getOAuthAccessToken to trade the code of a user's sign-in for tokens, and for the refresh_token grant (refresh_token,
// client_id, client_secret, scope) that the SDK's ClientSession (025) posts when a saved token has expired. It keeps its
// registered clients (id, secret, redirect URI, optional tenant), the codes it issued (each for one client, redirect URI
// and scope; a code is good for one trade) and the refresh tokens it issued (each for one client and scope; good for
// more than one refresh and not sent again) in memory on 127.0.0.1, and answers the tokens it issues (with the client's
// tenant_id where it has one, as SKY API's endpoint does), or the OAuth error (invalid_client, invalid_grant,
// unsupported_grant_type).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OAuth2.Server
{
    public sealed class TokenServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, (string Secret, string RedirectUri, string TenantId)> _clients = new Dictionary<string, (string, string, string)>();
        private readonly Dictionary<string, (string ClientId, string RedirectUri, string Scope)> _codes = new Dictionary<string, (string, string, string)>();

        /// <summary>http://127.0.0.1:port/; the token endpoint is {Url}token.</summary>
        public string Url { get; }

        /// <summary>The access tokens issued, with the client and scope each was issued for.</summary>
        public Dictionary<string, (string ClientId, string Scope)> AccessTokens { get; } = new Dictionary<string, (string, string)>();

        /// <summary>The refresh tokens issued, with the client and scope each was issued for.</summary>
        public Dictionary<string, (string ClientId, string Scope)> RefreshTokens { get; } = new Dictionary<string, (string, string)>();

        public TokenServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void AddClient(string client_id, string secret, string redirect_uri, string tenant_id = null) { lock (_lock) _clients[client_id] = (secret, redirect_uri, tenant_id); }

        /// <summary>The code a user's sign-in to that client gives back on its redirect URI.</summary>
        public string IssueCode(string client_id, string scope)
        {
            lock (_lock)
            {
                var code = Guid.NewGuid().ToString("N");
                _codes[code] = (client_id, _clients[client_id].RedirectUri, scope);
                return code;
            }
        }

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(http));
            }
        }

        private void Answer(HttpListenerContext http)
        {
            string body;
            using (var reader = new StreamReader(http.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            int status;
            JObject reply;
            lock (_lock)
            {
                if (http.Request.HttpMethod != "POST" || http.Request.Url.AbsolutePath != "/token")
                    (status, reply) = (404, Error("not_found", "No such endpoint."));
                else
                    (status, reply) = Token(HttpUtility.ParseQueryString(body));
            }
            var bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            http.Response.StatusCode = status;
            http.Response.ContentType = "application/json";
            http.Response.OutputStream.Write(bytes, 0, bytes.Length);
            http.Response.Close();
        }

        private static JObject Error(string error, string description) => new JObject { ["error"] = error, ["error_description"] = description };

        private (int, JObject) Token(System.Collections.Specialized.NameValueCollection form)
        {
            if (!_clients.TryGetValue(form["client_id"] ?? "", out var client) || client.Secret != form["client_secret"])
                return (401, Error("invalid_client", "The client is unknown or its secret is wrong."));
            if (form["grant_type"] == "refresh_token")
            {
                if (!RefreshTokens.TryGetValue(form["refresh_token"] ?? "", out var grant) || grant.ClientId != form["client_id"])
                    return (400, Error("invalid_grant", "The refresh token is not valid for this client."));
                return (200, Issue(grant.ClientId, form["scope"] ?? grant.Scope, client.TenantId));
            }
            if (form["grant_type"] != "authorization_code")
                return (400, Error("unsupported_grant_type", $"The grant type '{form["grant_type"]}' is not supported."));
            if (!_codes.TryGetValue(form["code"] ?? "", out var code) || code.ClientId != form["client_id"] || code.RedirectUri != form["redirect_uri"])
                return (400, Error("invalid_grant", "The authorisation code is not valid for this client and redirect URI."));
            _codes.Remove(form["code"]);
            var reply = Issue(code.ClientId, form["scope"] ?? code.Scope, client.TenantId);
            var refresh_token = Guid.NewGuid().ToString("N");
            RefreshTokens[refresh_token] = (code.ClientId, form["scope"] ?? code.Scope);
            reply["refresh_token"] = refresh_token;
            return (200, reply);
        }

        private JObject Issue(string client_id, string scope, string tenant_id)
        {
            var access_token = Guid.NewGuid().ToString("N");
            AccessTokens[access_token] = (client_id, scope);
            var reply = new JObject { ["access_token"] = access_token, ["token_type"] = "Bearer", ["expires_in"] = 3600, ["scope"] = scope };
            if (tenant_id != null) reply["tenant_id"] = tenant_id;
            return reply;
        }
    }
}
