namespace Drarivan.TwainProSdk
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Exception that is thrown when the amount
	/// of memory necessary for an operation is not
	/// sufficient.
	/// </summary>
	[Serializable]
	public sealed class OutOfMemoryException : TwainProException
	{

		/// <summary>
		/// Default TWAIN out of memory exception.
		/// </summary>
		public OutOfMemoryException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// OutOfMemoryException class with a specific error
		/// number.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		public OutOfMemoryException( int errorNumber ) : 
			base( errorNumber ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// OutOfMemoryException class with a specific error
		/// message.
		/// </summary>
		/// <param name="message">
		/// The error message.
		/// </param>
		public OutOfMemoryException( string message ) :
			base( message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// OutOfMemoryException class with a specific error
		/// message.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		/// <param name="message">
		/// The error message.
		/// </param>
		public OutOfMemoryException( int errorNumber, string message ) : 
			base( errorNumber, message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// OutOfMemoryException class with a specified error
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
		public OutOfMemoryException( string message, 
			Exception innerException ) : 
			base( message, innerException ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// OutOfMemoryException class with serialized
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
		private OutOfMemoryException( SerializationInfo info, StreamingContext context ) : 
			base( info, context ) 
		{
		}
	}
}
