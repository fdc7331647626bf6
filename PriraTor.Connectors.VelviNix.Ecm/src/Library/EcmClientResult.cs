/*
 * Carries the outcome of a client operation as a success flag with an optional error message. A
 * generic form also carries a value. The setters are protected, so callers build instances through
 * the static Ok and Error factories.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
	public class EcmClientResult
	{
		public bool Success { get; protected set; }
		public string ErrorMessage { get; protected set; }

		public static EcmClientResult Ok() =>
			new EcmClientResult
			{
				Success = true
			};

		public static EcmClientResult Error(string error_message) =>
			new EcmClientResult
			{
				ErrorMessage = error_message,
				Success = false,
			};

	}

	public class EcmClientResult<T> : EcmClientResult
	{
		public T Value { get; private set; }

		public static EcmClientResult<T> Ok(T value = default(T)) =>
			new EcmClientResult<T>
			{
				Success = true,
				Value = value
			};

		/// <summary>
		/// A failure can still carry a value alongside its message, and the value is default(T)
		/// when omitted.
		/// </summary>
		public static EcmClientResult<T> Error(string error_message, T value = default(T)) =>
			new EcmClientResult<T>
			{
				ErrorMessage = error_message,
				Success = false,
				Value = value
			};
	}
}
