/*
 * Carries the outcome of a client call as a status code plus an optional error message, with a
 * generic subclass that also carries a value. The properties cannot be set from outside, so
 * results are built through the static Ok, Error and Unauthorised factories.
 */
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class ClientResult
    {
        public StatusCodes StatusCode { get; protected set; }

        /// <summary>
        /// True only for StatusCodes.Success; Unauthorised counts as a failure just like Error.
        /// </summary>
        public bool Success => StatusCode == StatusCodes.Success;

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
                ErrorMessage = error_message,
            };
        }

        public static ClientResult Unauthorised(string error_message)
        {
            return new ClientResult
            {
                StatusCode = StatusCodes.Unauthorised,
                ErrorMessage = error_message
            };
        }
    }

    public class ClientResult<T> : ClientResult
    {
        public T Value { get; private set; }

        /// <summary>
        /// These hide the base factories with new, so ClientResult&lt;T&gt;.Error(...) returns the
        /// typed result; on Error and Unauthorised, Value stays default(T).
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
                ErrorMessage = error_message,
            };
        }

        public static new ClientResult<T> Unauthorised(string error_message)
        {
            return new ClientResult<T>
            {
                StatusCode = StatusCodes.Unauthorised,
                ErrorMessage = error_message
            };
        }
    }
}
