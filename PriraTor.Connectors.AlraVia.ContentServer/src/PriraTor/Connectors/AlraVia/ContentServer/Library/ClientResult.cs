/*
 * Wraps the outcome of a client call as a status code and an optional error message. The generic
 * subclass also carries a value. The static factories build success or failure results. AsType and
 * AsTypeless copy the status and message, so a failure from one call can be returned from a method
 * with a different result type.
 */
using System.Diagnostics;
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    [DebuggerDisplay("Success={Success} ErrorMessage='{ErrorMessage}'")]
    public class ClientResult
    {
        public ClientResult()
        {
        }

        public StatusCodes StatusCode { get; set; }

        /// <summary>
        /// Success is computed, not stored, so any status other than StatusCodes.Success counts as
        /// failure, not just Error.
        /// </summary>
        public bool Success => StatusCode == StatusCodes.Success;

        public string ErrorMessage { get; set; }

        public static ClientResult Ok()
        {
            return new ClientResult() {StatusCode = StatusCodes.Success};
        }

        public static ClientResult<T> Ok<T>(T value)
        {
            return new ClientResult<T>() {StatusCode = StatusCodes.Success, Value = value};
        }

        /// <summary>
        /// The single-argument Error overloads always use StatusCodes.Error, while the two-argument
        /// forms pass a caller's more specific code through.
        /// </summary>
        public static ClientResult Error(string error_message)
        {
            return new ClientResult() {StatusCode = StatusCodes.Error, ErrorMessage = error_message};
        }

        public static ClientResult Error(StatusCodes result, string error_message)
        {
            return new ClientResult() {StatusCode = result, ErrorMessage = error_message};
        }

        public static ClientResult<T> Error<T>(string error_message)
        {
            return new ClientResult<T>() {StatusCode = StatusCodes.Error, ErrorMessage = error_message};
        }

        public static ClientResult<T> Error<T>(StatusCodes result, string error_message)
        {
            return new ClientResult<T>() {StatusCode = result, ErrorMessage = error_message};
        }

        /// <summary>
        /// Carries the status and message over to another result type; the value is always the
        /// default, so use it only to pass failures along.
        /// </summary>
        public ClientResult<T> AsType<T>()
        {
            return new ClientResult<T>() { ErrorMessage = ErrorMessage, StatusCode = StatusCode, Value = default };
        }

        public ClientResult AsTypeless()
        {
            return new ClientResult() { ErrorMessage = ErrorMessage, StatusCode = StatusCode };
        }
    }

    [DebuggerDisplay("Success={Success} ErrorMessage='{ErrorMessage}'")]
    public class ClientResult<T> : ClientResult
    {
        public ClientResult()
        {
        }

        /// <summary>
        /// Every Error factory and AsType leave Value at its default, so read it only after
        /// checking Success.
        /// </summary>
        public T Value { get; set; }
    }
}
