namespace Drarivan.TwainProSdk
{	
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Exception that is thrown when the supplied
	/// bit per pixel value is invalid.
	/// </summary>
	[Serializable]
	public sealed class InvalidBitDepthException : TwainProException
	{
		/// <summary>
		/// Default TWAIN invalid bit per pixel exception.
		/// </summary>
		public InvalidBitDepthException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidBitDepthException class with a
		/// specific error number.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		public InvalidBitDepthException( int errorNumber ) : 
			base( errorNumber ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidBitDepthException class with a specific error
		/// message.
		/// </summary>
		/// <param name="message">
		/// The error message.
		/// </param>
		public InvalidBitDepthException( string message ) :
			base( message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidBitDepthException class with a specific error
		/// message.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		/// <param name="message">
		/// The error message.
		/// </param>
		public InvalidBitDepthException( int errorNumber, string message ) : 
			base( errorNumber, message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidBitDepthException class with a specified error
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
		public InvalidBitDepthException( string message, 
			Exception innerException ) : 
			base( message, innerException ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidBitDepthException class with serialized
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
		private InvalidBitDepthException( SerializationInfo info, StreamingContext context ) : 
			base( info, context ) 
		{
		}
	}
}
