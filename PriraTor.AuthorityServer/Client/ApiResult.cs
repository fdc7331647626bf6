using System.Net;

namespace PriraTor.AuthorityServer.Client
{
    /// <summary>
    /// The outcome of a call to the Authority Server: success, or the error the server (or the connection) gave.
    /// </summary>
    public class ApiResult
    {
        public bool Success { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// The server's code for the error (e.g. DUPLICATE_KEY), when it gave one.
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// The HTTP status of the response; 0 when no response was had.
        /// </summary>
        public HttpStatusCode HttpStatusCode { get; set; }

        public static ApiResult Ok() => new ApiResult { Success = true, HttpStatusCode = HttpStatusCode.OK };

        public static ApiResult<T> Ok<T>(T value) => new ApiResult<T> { Success = true, Value = value, HttpStatusCode = HttpStatusCode.OK };

        public static ApiResult Error(string error_message) => new ApiResult { Success = false, ErrorMessage = error_message };

        public static ApiResult<T> Error<T>(string error_message) => new ApiResult<T> { Success = false, ErrorMessage = error_message };
    }

    public class ApiResult<T> : ApiResult
    {
        public T Value { get; set; }
    }
}
