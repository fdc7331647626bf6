/*
 * Carries the outcome of a client call as a status code plus an optional error message. The
 * generic subclass adds a payload, and its static factories hide the base ones so that calling
 * them through ClientResult<T> yields a typed result.
 */
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class ClientResult
    {
        public StatusCodes StatusCode { get; protected set; }

        /// <summary>
        /// Only StatusCodes.Success counts, so Error and Unauthorised both read as failures.
        /// </summary>
        public bool Success => StatusCode == StatusCodes.Success;

        public string ErrorMessage { get; protected set; }

        public static ClientResult Ok()
        {
            return new ClientResult { StatusCode = StatusCodes.Success };
        }

        /// <summary>
        /// Forwards to ClientResult&lt;T&gt;.Ok, so callers can write ClientResult.Ok(value) and
        /// let T be inferred.
        /// </summary>
        public static ClientResult<T> Ok<T>(T value)
        {
            return ClientResult<T>.Ok(value);
        }

        public static ClientResult Error(string error_message)
        {
            return new ClientResult { StatusCode = StatusCodes.Error, ErrorMessage = error_message };
        }

        public static ClientResult Unauthorised(string error_message)
        {
            return new ClientResult { StatusCode = StatusCodes.Unauthorised, ErrorMessage = error_message };
        }
    }

    public class ClientResult<T> : ClientResult
    {
        /// <summary>
        /// Set only by Ok; results built by Error or Unauthorised leave it at default(T).
        /// </summary>
        public T Value { get; private set; }

        public new static ClientResult<T> Ok(T value)
        {
            return new ClientResult<T> { StatusCode = StatusCodes.Success, Value = value };
        }

        public new static ClientResult<T> Error(string error_message)
        {
            return new ClientResult<T> { StatusCode = StatusCodes.Error, ErrorMessage = error_message };
        }

        public new static ClientResult<T> Unauthorised(string error_message)
        {
            return new ClientResult<T> { StatusCode = StatusCodes.Unauthorised, ErrorMessage = error_message };
        }
    }
}
