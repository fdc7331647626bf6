/*
 * An exception for failed Outlook client calls that keeps the HTTP status and the raw response
 * bytes. When the response body carries a JSON error, its text replaces the caller's message.
 */
using System;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Net;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{

    public class OutlookClientException : Exception
    {
        public HttpStatusCode StatusCode { get; private set; }
        public byte[] ResponseData { get; private set; }

        public OutlookClientException(string message, HttpStatusCode statusCode, byte[] response_data, Exception inner_exception)
            : base(GetExceptionMessage(message, response_data), inner_exception)
        {
            StatusCode = statusCode;
            ResponseData = response_data;
        }

        /// <summary>
        /// Reads the bytes as UTF-8 JSON with "Error" and "Details" fields. Details ["a","b"] give
        /// the text "a\n-b", with no dash before the first detail. Null data, text that isn't JSON,
        /// or a missing Details field all fall back to the given message.
        /// </summary>
        private static string GetExceptionMessage(string message, byte[] response_data)
        {
            try
            {
                JObject errorObj = JObject.Parse(Encoding.UTF8.GetString(response_data));
                string error = (string) errorObj["Error"];
                var details = errorObj["Details"].Values<string>();
                return error + "\n\nDetails: " + string.Join("\n-", details);
            }
            catch
            {
            }

            return message;
        }
    }
}
