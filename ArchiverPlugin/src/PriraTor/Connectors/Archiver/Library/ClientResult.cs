/*
 * Status-and-message result objects returned by client operations, built only through static
 * factories because the setters are protected. Success is true only for StatusCodes.Success, so
 * Unauthorised results also count as failures. The generic subclass adds a Value that only its Ok
 * factory fills. Its error factories leave Value at default(T).
 */
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.Archiver.Library
{
    public class ClientResult
    {
        #region Properties
        public StatusCodes StatusCode { get; protected set; }

        public bool Success => StatusCode == StatusCodes.Success;

        public string ErrorMessage { get; protected set; }
        #endregion

        #region Methods
        public static ClientResult Ok()
        {
            return new ClientResult()
            {
                StatusCode = StatusCodes.Success
            };
        }

        public static ClientResult Error(string error_message)
        {
            return new ClientResult()
            {
                StatusCode = StatusCodes.Error,
                ErrorMessage = error_message
            };
        }

        /// <summary>
        /// Copies only the message and always sets Error, so an Unauthorised input loses its status
        /// here. A null result throws NullReferenceException.
        /// </summary>
        public static ClientResult Error(ClientResult result)
        {
            return new ClientResult()
            {
                StatusCode = StatusCodes.Error,
                ErrorMessage = result.ErrorMessage
            };
        }

        public static ClientResult Unauthorised(string error_message)
        {
            return new ClientResult()
            {
                StatusCode = StatusCodes.Unauthorised,
                ErrorMessage = error_message
            };
        }
        #endregion
    }

    public class ClientResult<T> : ClientResult
    {
        #region Properties
        public T Value { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// The new modifier hides the base factories, so ClientResult&lt;T&gt;.Ok(value) and the
        /// error factories return the typed result. Callers then keep access to Value without
        /// casting.
        /// </summary>
        new public static ClientResult<T> Ok(T value)
        {
            return new ClientResult<T>()
            {
                StatusCode = StatusCodes.Success,
                Value = value
            };
        }

        new public static ClientResult<T> Error(string error_message)
        {
            return new ClientResult<T>()
            {
                StatusCode = StatusCodes.Error,
                ErrorMessage = error_message
            };
        }

        /// <summary>
        /// Lets a failed untyped result be forwarded as a typed one, for example
        /// ClientResult&lt;string&gt;.Error(inner), with Value left at default.
        /// </summary>
        new public static ClientResult<T> Error(ClientResult result)
        {
            return new ClientResult<T>()
            {
                StatusCode = StatusCodes.Error,
                ErrorMessage = result.ErrorMessage
            };
        }

        new public static ClientResult<T> Unauthorised(string error_message)
        {
            return new ClientResult<T>()
            {
                StatusCode = StatusCodes.Unauthorised,
                ErrorMessage = error_message
            };
        }
        #endregion
    }
}
