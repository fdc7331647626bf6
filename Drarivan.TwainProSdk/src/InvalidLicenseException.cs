namespace Drarivan.TwainProSdk
{
	
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Exception that is thrown whenever an improper
	/// license is loaded.
	/// </summary>
	[Serializable]
	public sealed class InvalidLicenseException : TwainProException
	{

		/// <summary>
		/// Default TWAIN invalid license exception.
		/// </summary>
		public InvalidLicenseException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidLicenseException class with a
		/// specific error number.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		public InvalidLicenseException( int errorNumber ) : 
			base( errorNumber ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidLicenseException class with a specific error
		/// message.
		/// </summary>
		/// <param name="message">
		/// The error message.
		/// </param>
		public InvalidLicenseException( string message ) :
			base( message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidLicenseException class with a specific error
		/// message.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		/// <param name="message">
		/// The error message.
		/// </param>
		public InvalidLicenseException( int errorNumber, string message) : 
			base( errorNumber, message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidLicenseException class with a specified error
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
		public InvalidLicenseException( string message, 
			Exception innerException) : 
			base( message, innerException) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// InvalidLicenseException class with serialized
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
		private InvalidLicenseException( SerializationInfo info, StreamingContext context ) : 
			base( info, context) 
		{
		}
	}
}
