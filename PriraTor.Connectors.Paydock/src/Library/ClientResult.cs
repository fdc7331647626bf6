/*
 * Wraps the outcome of a Paydock call as a status code and an optional error message. The generic
 * form also carries a value. Results are built through the static factories, which set these
 * properties through their non-public setters.
 */
using PriraTor.Connectors.Sdk.Service;
using Paydock_dotnet_sdk.Models;

namespace PriraTor.Connectors.Paydock.Library
{
    public class ClientResult
    {
        public StatusCodes StatusCode { get; protected set; }
        public bool Success
        {
            get
            {
                // Only StatusCodes.Success counts as success. Results made by Error and by
                // Unauthorised both report false here.
                return StatusCode == StatusCodes.Success;
            }
        }
        public string ErrorMessage { get; protected set; }

        public static ClientResult Ok()
        {
            return new ClientResult
            {
                StatusCode = StatusCodes.Success
            };
        }

        public static ClientResult Error(string error_message)
        {
            return new ClientResult
            {
                StatusCode = StatusCodes.Error,
                ErrorMessage = error_message
            };
        }

        /// <summary>
        /// There is no separate unauthorised code, so this result carries
        /// StatusCodes.ServiceUnavailable. Callers tell it apart from Error only by StatusCode.
        /// </summary>
        public static ClientResult Unauthorised(string error_message)
        {
            return new ClientResult
            {
                StatusCode = StatusCodes.ServiceUnavailable,
                ErrorMessage = error_message
            };
        }

        public static ClientResult From<TResponse>(TResponse response) where TResponse : Response
        {
            // A failed response passes its error text on as ErrorMessage. A successful one gives
            // Ok with no message and no value.
            return response.IsSuccess ? Ok() : Error(response.error);
        }
    }

    public class ClientResult<T> : ClientResult
    {
        public T Value { get; private set; }
        /// <summary>
        /// "new" hides the base factories, so calling through ClientResult&lt;T&gt; returns the
        /// typed result and can set Value.
        /// </summary>
        public static new ClientResult<T> Ok(T value)
        {
            return new ClientResult<T>
            {
                StatusCode = StatusCodes.Success,
                Value = value
            };
        }
        public static new ClientResult<T> Error(string error_message)
        {
            return new ClientResult<T>
            {
                StatusCode = StatusCodes.Error,
                ErrorMessage = error_message
            };
        }

        public static new ClientResult<T> Unauthorised(string error_message)
        {
            return new ClientResult<T>
            {
                StatusCode = StatusCodes.ServiceUnavailable,
                ErrorMessage = error_message
            };
        }

        public static new ClientResult<TResponse> From<TResponse>(TResponse response) where TResponse : Response
        {
            // The whole response object becomes Value. The result's type argument comes from the
            // method's own TResponse, not from the class's T.
            return response.IsSuccess ? ClientResult<TResponse>.Ok(response) : ClientResult<TResponse>.Error(response.error);
        }
    }
}
