/*
 * Wraps a failed API call's HTTP status, reason phrase and parsed error body in an exception. Its
 * message uses the most specific text available: first the detailed message, then the code
 * message, then the bare status.
 */
using System.Collections.Generic;
using System.Net;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.iManageWork.Library
{
    internal class ApiException : System.Exception
    {
        public ApiException(HttpStatusCode status_code, string reason_phrase, ErrorResponse error)
        {
            StatusCode = status_code;
            ReasonPhrase = reason_phrase;
            Error = error;
        }

        public HttpStatusCode StatusCode { get; }

        public string ReasonPhrase { get; }

        public ErrorResponse Error { get; }

        public override string Message
        {
            get
            {
                if (Error != null && !string.IsNullOrEmpty(Error.DetailedErrorMessage))
                {
                    // Trailing periods are trimmed and one is added back, so "Not found.." becomes
                    // "[Code] Not found.".
                    return $"[{Error.Code}] {Error.DetailedErrorMessage.TrimEnd('.')}.";
                }

                if (Error != null && !string.IsNullOrEmpty(Error.CodeMessage))
                {
                    return $"[{Error.Code}] {Error.CodeMessage.TrimEnd('.')}.";
                }

                // Used when there is no error body or neither message is set. A 404 becomes
                // "Server returned HTTP status 404. Error = Not Found.".
                return $"Server returned HTTP status {(int)StatusCode}. Error = {ReasonPhrase}.";
            }
        }

        public IEnumerable<string> AdditionalMessages
        {
            get
            {
                // Lazily yields one line per field-level message, and nothing when no error body
                // was parsed.
                if (Error != null)
                {
                    foreach (var error in Error.Messages.NonNull())
                    {
                        yield return $"Field '{error.Field}' has error: Code='{error.Code}', Message='{error.CodeMessage}'.";
                    }
                }
            }
        }
    }
}
