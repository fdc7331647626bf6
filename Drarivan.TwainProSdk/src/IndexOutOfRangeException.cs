namespace Drarivan.TwainProSdk
{	
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// The exception that is thrown when an attempt is made
	/// to access an index with a value that falls
	/// outside the range of valid indices for that array.
	/// </summary>
	[Serializable]
	public sealed class IndexOutOfRangeException : TwainProException
	{
		/// <summary>
		/// Default TWAIN index out of range exception.
		/// </summary>
		public IndexOutOfRangeException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// IndexOutOfRangeException class with a
		/// specific error number.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		public IndexOutOfRangeException( int errorNumber ) : 
			base( errorNumber ) 
		{
		}


		/// <summary>
		/// Initializes a new instance of the
		/// IndexOutOfRangeException class with a specific error
		/// message.
		/// </summary>
		/// <param name="message">
		/// The error message.
		/// </param>
		public IndexOutOfRangeException( string message ) :
			base( message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// IndexOutOfRangeException class with a specific error
		/// message.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		/// <param name="message">
		/// The error message.
		/// </param>
		public IndexOutOfRangeException( int errorNumber, string message ) : 
			base( errorNumber, message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// IndexOutOfRangeException class with a specified error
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
		public IndexOutOfRangeException( string message, 
			Exception innerException ) : 
			base( message, innerException ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// IndexOutOfRangeException class with serialized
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
		private IndexOutOfRangeException( SerializationInfo info, StreamingContext context ) : 
			base( info, context ) 
		{
		}
	}
}
