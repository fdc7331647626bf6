namespace Drarivan.TwainProSdk
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Specified exception related to an error
	/// from the TWAIN driver.
	/// </summary>
	[Serializable]
	public sealed class TwainException : TwainProException 
	{
		/// <summary>
		/// TWAIN driver condition code.
		/// </summary>
		private ConditionCode myConditionCode;

		/// <summary>
		/// TWAIN driver condition description.
		/// </summary>
		private String myConditionDesc = "";

		/// <summary>
		/// Default TWAIN exception.
		/// </summary>
		public TwainException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// TwainException class with a specific error code.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		public TwainException( int errorNumber ) : 
			base( errorNumber ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// TwainException class with a specific error
		/// message.
		/// </summary>
		/// <param name="message">
		/// The error message.
		/// </param>
		public TwainException( string message ) :
			base( message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// TwainException class with a specific error
		/// message.
		/// </summary>
		/// <param name="errorNumber">
		/// The internal identifier of the error.
		/// </param>
		/// <param name="message">
		/// The error message.
		/// </param>
		public TwainException( int errorNumber, string message ) : 
			base( errorNumber, message ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// TwainException class with a specified error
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
		public TwainException( string message, 
			Exception innerException ) : 
			base( message, innerException ) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// TwainException class with serialized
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
		private TwainException( SerializationInfo info, StreamingContext context ) : 
			base( info, context ) 
		{
		}

		/// <summary>
		/// Gets the TWAIN driver condition code.
		/// </summary>
		public ConditionCode ConditionCode 
		{
			get
			{
				return this.myConditionCode;
			}
		}

		/// <summary>
		/// Sets the TWAIN driver condition code.
		/// </summary>
		/// <param name="conditionCode">
		/// The TWAIN driver condition code.
		/// </param>
		internal void SetConditionCode( int conditionCode ) 
		{
			// The raw driver int is cast with no check that it names a ConditionCode member.
			this.myConditionCode = ( ConditionCode ) conditionCode;
		}

		/// <summary>
		/// Gets the TWAIN driver condition description.
		/// </summary>
		public String ConditionDescription
		{
			get 
			{
				return this.myConditionDesc;
			}
		}

		/// <summary>
		/// Sets the TWAIN driver condition description.
		/// </summary>
		/// <param name="conditionDesc">
		/// The TWAIN driver condition description.
		/// </param>
		internal void SetConditionDescription( String conditionDesc ) 
		{
			this.myConditionDesc = conditionDesc;
		}
	}
}
