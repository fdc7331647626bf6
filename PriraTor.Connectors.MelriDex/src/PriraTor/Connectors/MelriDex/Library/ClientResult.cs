/*
 * Carries the outcome of a service call as a status code and error message, with ClientResult<T>
 * adding a value; the static factories set the status for the success, general error and
 * unauthorised cases.
 */
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.MelriDex.Library
{
    public class ClientResult
    {
        public StatusCodes StatusCode { get; set; }
        /// <summary>
        /// Only the Success status counts as success; Error and Unauthorised both read false.
        /// </summary>
        public bool Success => StatusCode == StatusCodes.Success;
        public string ErrorMessage { get; set; }

        public static ClientResult Ok()
        {
            return new ClientResult
            {
                StatusCode = StatusCodes.Success
            };
        }

        public static ClientResult<T> Ok<T>(T value)
        {
            return new ClientResult<T>
            {
                StatusCode = StatusCodes.Success,
                Value = value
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

        public static ClientResult<T> Error<T>(string error_message)
        {
            return new ClientResult<T>
            {
                StatusCode = StatusCodes.Error,
                ErrorMessage = error_message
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

        public static ClientResult<T> Unauthorised<T>(string error_message)
        {
            return new ClientResult<T>
            {
                StatusCode = StatusCodes.Unauthorised,
                ErrorMessage = error_message
            };
        }

        /// <summary>
        /// Copies status and message into a typed result whose Value is default(T), e.g. to pass an
        /// authentication failure through a method returning ClientResult&lt;T&gt;.
        /// </summary>
        public ClientResult<T> AsType<T>()
        {
            return new ClientResult<T>
            {
                StatusCode = this.StatusCode,
                ErrorMessage = this.ErrorMessage
            };
        }
    }

    /// <summary>
    /// Value is set only by Ok&lt;T&gt;; the error factories and AsType leave it at its default.
    /// </summary>
    public class ClientResult<T> : ClientResult
    {
        public T Value { get; set; }
    }
}
