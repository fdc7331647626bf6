/*
 * Calls the card-token API over HTTP. The constructor fixes the /token/ endpoint and the
 * credentials. AddCardAsync turns card details into named parameters, and PostAsync sends them as
 * a query-string POST and deserialises the XML reply into the requested model. BuildQueryString
 * merges the merchant UUID, API key and method name with the call's own parameters. Each request
 * uses its own HttpClient, but enabling TLS changes ServicePointManager settings that the whole
 * process shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;
using PriraTor.Connectors.MerchantWarrior.Library.Models;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MerchantWarrior.Library
{
    internal class TokenPaymentsClient
    {
        private ILogger Logger { get; }

        public Uri EndpointUrl { get; }

        public String MerchantUuid { get; }

        public String ApiKey { get; }

        /// <summary>
        /// Null or empty credentials are rejected here, and the properties are get-only, so every
        /// later request can embed them without further checks.
        /// </summary>
        public TokenPaymentsClient(ILogger logger, Uri base_address, String merchant_uuid, String api_key)
        {
            if (base_address == null)
            {
                throw new ArgumentNullException("base_address");
            }

            if (String.IsNullOrEmpty(merchant_uuid))
            {
                throw new ArgumentNullException("merchant_uuid");
            }

            if (String.IsNullOrEmpty(api_key))
            {
                throw new ArgumentNullException("api_key");
            }

            Logger = logger ?? throw new ArgumentNullException(nameof(logger));
            EndpointUrl = new Uri(base_address, "/token/");
            MerchantUuid = merchant_uuid;
            ApiKey = api_key;
        }

        /// <summary>
        /// The four card fields are always sent, and a null one goes out as an empty value. The
        /// optional fields are sent only when given, and global_vault is sent as 1 for true or 0
        /// for false.
        /// </summary>
        public async Task<AddCardResponse> AddCardAsync(String card_name, String card_number, string expiry_month, string expiry_year, Boolean? global_vault = null, String email_address = null, String contact_number = null)
        {
            Dictionary<String, String> parameters = new Dictionary<string, string>
            {
                { "cardName", card_name },
                { "cardNumber", card_number },
                { "cardExpiryMonth", expiry_month },
                { "cardExpiryYear", expiry_year }
            };

            if (global_vault != null)
            {
                parameters.Add("cardGlobal", ((bool)global_vault) ? "1" : "0");
            }

            if (email_address != null)
            {
                parameters.Add("cardEmail", email_address);
            }

            if (contact_number != null)
            {
                parameters.Add("cardContact", contact_number);
            }

            return await PostAsync<AddCardResponse>("addCard", parameters);
        }

        /// <summary>
        /// Returns the deserialised reply body. method must be non-empty and is sent as the method
        /// parameter alongside the credentials.
        /// </summary>
        private async Task<TResponse> PostAsync<TResponse>(String method, IDictionary<String, String> parameters)
            where TResponse : class
        {
            if (String.IsNullOrEmpty(method))
            {
                throw new ArgumentNullException("method");
            }

            // The TLS flags are ORed into the process-wide ServicePointManager setting, so
            // protocols already enabled stay enabled and the change can reach other connections
            // this process opens.
            using (HttpClient http_client = new HttpClient())
            {
                // https://stackoverflow.com/a/47909277
                if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls11) != SecurityProtocolType.Tls11)
                {
                    Logger.LogDebugMessage(LogLevel.Info, "Adding TLS 1.1 to allowed security protocols");
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11;
                }

                if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls12) != SecurityProtocolType.Tls12)
                {
                    Logger.LogDebugMessage(LogLevel.Info, "Adding TLS 1.2 to allowed security protocols");
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                }

                Dictionary<string, string> harded_coded_apikey = new Dictionary<string, string>()
                {
                    { "merchantUUID", MerchantUuid },
                    { "apiKey", "{{YOUR-API-KEY-HERE}}" },
                    { "method", method }
                };

                foreach (KeyValuePair<string, string> kvp in parameters)
                {
                    harded_coded_apikey.Add(kvp.Key, kvp.Value ?? "");
                }

                // This first URI carries a placeholder instead of ApiKey and is only written to
                // the log, so the real key stays out of the log; the query is rebuilt with ApiKey
                // before sending.
                UriBuilder endpoint_url = new UriBuilder(EndpointUrl)
                {
                    Query = BuildQueryString(MerchantUuid, "{{YOUR-API-KEY-HERE}}", method, parameters)
                };

                Uri uri = endpoint_url.Uri;

                Logger.LogDebugMessage(LogLevel.Info, $"HTTP POST '{uri}'");

                endpoint_url.Query = BuildQueryString(MerchantUuid, ApiKey, method, parameters);

                // WHY? because endpoint requires query string parameters and the Post
                // method would send them in the request body body if you put them in there
                uri = endpoint_url.Uri;

                // Null content sends an empty body, so every parameter travels in the query
                // string. Deserialize throws InvalidOperationException if the body is not XML
                // matching TResponse.
                using (HttpResponseMessage response = await http_client.PostAsync(uri, null))
                {
                    Logger.LogDebugMessage(LogLevel.Trace, "Reading response stream");

                    // Deserialise the XML directly from the stream
                    using (Stream s = await response.Content.ReadAsStreamAsync())
                    {
                        Logger.LogDebugMessage(LogLevel.Trace, $"Deserialising XML to {typeof(TResponse).Name}");
                        XmlSerializer serializer = new XmlSerializer(typeof(TResponse));
                        TResponse tr = (TResponse)serializer.Deserialize(s);

                        return tr;
                    }
                }
            }
        }

        /// <summary>
        /// Joins name=value pairs with &amp;, starting with the three fixed keys. Only values are
        /// escaped and a null value becomes empty, so cardName "J Smith" gives cardName=J%20Smith.
        /// </summary>
        private static String BuildQueryString(String merchant_uuid, String api_key, String method, IDictionary<String, String> parameters)
        {
            Dictionary<string, string> allParameters = new Dictionary<string, string>
            {
                { "merchantUUID", merchant_uuid },
                { "apiKey", api_key },
                { "method", method }
            };

            // Add throws ArgumentException if parameters also holds merchantUUID, apiKey or
            // method.
            foreach (KeyValuePair<string, string> kvp in parameters)
            {
                allParameters.Add(kvp.Key, kvp.Value);
            }

            return string.Join("&", allParameters.Select(kvp => kvp.Key + "=" + Uri.EscapeDataString(kvp.Value ?? "")));
        }
    }
}
