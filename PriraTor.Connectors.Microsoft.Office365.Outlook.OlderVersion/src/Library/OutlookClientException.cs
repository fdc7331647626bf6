/*
 * Wraps a failed HTTP call to the Outlook service, keeping the status code and raw response bytes
 * and preferring a message taken from a JSON error body.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class OutlookClientException : Exception
    {
        public System.Net.HttpStatusCode StatusCode { get; private set; }

        public byte[] ResponseData { get; private set; }

        public OutlookClientException(string message, System.Net.HttpStatusCode statusCode, byte[] response_data, Exception inner_exception) : base(GetExceptionMessage(message, response_data), inner_exception)
        {
            StatusCode = statusCode;
            ResponseData = response_data;
        }

        /// <summary>
        /// Expects UTF-8 JSON such as {"Error":"Bad","Details":["a","b"]}, which gives
        /// "Bad\n\nDetails: a\n-b". Any failure to decode the body or find Details falls back to
        /// message.
        /// </summary>
        private static string GetExceptionMessage(string message, byte[] response_data)
        {
            // Try to get a better message from the response - see if it can be parsed from  JSON
            try
            {
                var json = JObject.Parse(Encoding.UTF8.GetString(response_data));
                var error = (string)json["Error"];
                var details = json["Details"].Values<string>();
                return error + "\n\nDetails: " + string.Join("\n-", details);
            }
            catch { }
            return message;
        }
    }
}
