namespace Drarivan.TwainProSdk
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Exception that is thrown when the supplied value
	/// is either to big or little for an expected range.
	/// </summary>
	[Serializable]
	public sealed class ValueOutOfRangeException : TwainProException
	{

		/// <summary>
		/// Default TWAIN value out of range exception.
		/// </summary>
		public ValueOutOfRangeException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// ValueOutOfRangeException class with a
		/// specific error number.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		public ValueOutOfRangeException( int errorNumber ) : 
			base( errorNumber ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// ValueOutOfRangeException class with a specific error
		/// message.
		/// </summary>
		/// <param name="message">
		/// The error message.
		/// </param>
		public ValueOutOfRangeException( string message ) :
			base( message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// ValueOutOfRangeException class with a specific error
		/// message.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		/// <param name="message">
		/// The error message.
		/// </param>
		public ValueOutOfRangeException( int errorNumber, string message ) : 
			base( errorNumber, message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// ValueOutOfRangeException class with a specified error
		/// message and a reference to the inner
		/// exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">
		/// The error message.
		/// </param>
		/// <param name="innerException">
		/// The exception that is the cause of the
		/// current exception, or a null reference
		/// if no inner exception is specified.
		/// </param>
		public ValueOutOfRangeException( string message, 
			Exception innerException ) : 
			base( message, innerException ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// ValueOutOfRangeException class with serialized
		/// data.
		/// </summary>
		/// <param name="info">
		/// The data that is required to serialize
		/// the target object.
		/// </param>
		/// <param name="context">
		/// The source and destination for the
		/// specific serialized stream.
		/// </param>
		private ValueOutOfRangeException( SerializationInfo info, StreamingContext context ) : 
			base( info, context ) 
		{
		}
	}
}
