/*
 * Carries the outcome of a client operation: a success flag and an error message, and in the
 * generic form a returned value as well. Instances come from the static Ok and Error factories,
 * because the setters are not public.
 */
namespace PriraTor.Connectors.DocuShare.Library
{
    public class ClientResult
    {
        public bool Success { get; protected set; }

        public string ErrorMessage { get; protected set; }

        public static ClientResult Ok()
        {
            return new ClientResult { Success = true };
        }

        public static ClientResult Error(string error_message)
        {
            return new ClientResult { Success = false, ErrorMessage = error_message };
        }
    }

    public class ClientResult<T> : ClientResult
    {
        public T Value { get; private set; }

        public static ClientResult<T> Ok(T value)
        {
            return new ClientResult<T> {Success = true, Value = value};
        }

        /// <summary>
        /// new hides the base Error, so callers on ClientResult&lt;T&gt; get the typed result back;
        /// Value stays default(T) on an error result.
        /// </summary>
        public static new ClientResult<T> Error(string error_message)
        {
            return new ClientResult<T> { Success = false, ErrorMessage = error_message };
        }

    }
}
