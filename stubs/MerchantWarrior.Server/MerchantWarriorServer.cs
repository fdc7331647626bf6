// Stands in for the Merchant Warrior token payments service as the Merchant Warrior connector (066) calls it: POST
// {Service Address}/token/ with the merchant UUID, API key, method and the card in the query string, answered as an
// <mwResponse> XML document. Merchant Warrior is a billing service and no account is paid for here: the service checks
// the merchant's UUID and API key (a wrong pair is refused as unauthenticated) and declines every card it is given,
// storing none. It keeps the merchants it knows and each request it was sent, in memory, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

namespace MerchantWarrior.Server
{
    public sealed class MerchantWarriorServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _merchants = new Dictionary<string, string>();

        /// <summary>http://127.0.0.1:port/, the connector's Service Address.</summary>
        public string Url { get; }

        /// <summary>Each request sent: its HTTP method, path and query parameters (decoded).</summary>
        public List<(string Method, string Path, NameValueCollection Parameters)> Requests { get; } = new List<(string, string, NameValueCollection)>();

        public MerchantWarriorServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void AddMerchant(string merchant_uuid, string api_key) { lock (_lock) _merchants[merchant_uuid] = api_key; }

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
            var request = http.Request;
            request.InputStream.CopyTo(System.IO.Stream.Null);
            int status = 200, code;
            string message;
            lock (_lock)
            {
                var parameters = request.QueryString;
                Requests.Add((request.HttpMethod, request.Url.AbsolutePath, parameters));
                if (request.HttpMethod != "POST" || request.Url.AbsolutePath != "/token/")
                    (status, code, message) = (404, -1, "Unknown endpoint");
                else if (!_merchants.TryGetValue(parameters["merchantUUID"] ?? "", out var key) || key != parameters["apiKey"])
                    (code, message) = (-4, "Merchant authentication failed");
                else if (parameters["method"] != "addCard")
                    (code, message) = (-3, "Unknown method " + parameters["method"]);
                else
                    (code, message) = (-2, "Transaction declined");
            }

            var bytes = Encoding.UTF8.GetBytes("<mwResponse><responseCode>" + code + "</responseCode><responseMessage>" + SecurityElement.Escape(message)
                                               + "</responseMessage></mwResponse>");
            http.Response.StatusCode = status;
            http.Response.ContentType = "text/xml";
            http.Response.OutputStream.Write(bytes, 0, bytes.Length);
            http.Response.Close();
        }
    }
}
