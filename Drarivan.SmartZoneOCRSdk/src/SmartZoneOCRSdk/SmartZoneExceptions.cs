/*
 * Turns numeric status codes from the native worker into .NET exceptions. SmartZoneOCRException
 * extends SmartZoneException and can carry an error number, which it reports through the internal
 * Number override. The sealed classes below derive from it, one type per failure kind, so callers
 * can catch specific errors. ErrorHandler.HandleError maps each known code to one of those types
 * or to a framework exception, and it throws for every input. Callers therefore test a status for
 * nonzero before calling it, as TextLineResult.FillResult does.
 */
using System;
using System.Runtime.Serialization;

namespace Drarivan.SmartZoneOCRSdk
{
	// A general exception for errors in C#. There are specific exceptions below
	// that derive from this for more specific errors.

	// Base class
	[Serializable]
	public class SmartZoneOCRException : SmartZoneException
	{
        /// <summary>
        /// This constructor, like the message-only ones, does not assign localErrorNumber; only the
        /// overloads that take an int set it.
        /// </summary>
        public SmartZoneOCRException()
            : base()
        {

        }
		/// <summary>
		/// Records the native code so Number can report it later; the message is the base default.
		/// </summary>
		public SmartZoneOCRException(int errorNumber)
			: base()
		{
			localErrorNumber = errorNumber;
		}
        public SmartZoneOCRException(string message)
            : base(message)
        {

        }
		/// <summary>
		/// ErrorHandler uses this form for each SDK-specific code, so the exception carries both
		/// the readable text and the original number.
		/// </summary>
		public SmartZoneOCRException(int errorNumber, string message)
			: base(message)
		{
			localErrorNumber = errorNumber;
		}

        /// <summary>
        /// Wraps another exception without recording an error number, so Number returns whatever
        /// localErrorNumber already holds.
        /// </summary>
        public SmartZoneOCRException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        /// <summary>
        /// Deserialization constructor, protected so the derived classes can chain to it. It passes
        /// info and context straight to the base, since this class declares no fields of its own.
        /// </summary>
        protected SmartZoneOCRException(SerializationInfo info, 
                                      StreamingContext context)
            : base(info, context)
        { 
        
        }
        /// <summary>
        /// Internal, so only code in this assembly can read the stored code.
        /// </summary>
        internal override int Number { get { return this.localErrorNumber; } }
	}

	// Derived classes.
	[Serializable]
	public sealed class OutOfMemoryException : SmartZoneOCRException
	{
		/// <summary>
		/// Shares its simple name with System.OutOfMemoryException. Inside this namespace the
		/// unqualified name resolves to this type, so the 8000 case in HandleError throws this one.
		/// A handler that catches the framework type will not catch it.
		/// </summary>
		public OutOfMemoryException() : base() {}
		public OutOfMemoryException(int errorNumber) : base(errorNumber) {}
        public OutOfMemoryException(string message)
            : base(message)
        {

        }
		public OutOfMemoryException(int errorNumber, string message) : base(errorNumber, message) {}
        public OutOfMemoryException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        /// <summary>
        /// Private because the class is sealed; the serialization runtime still finds it by
        /// reflection when it rebuilds the exception.
        /// </summary>
        private OutOfMemoryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class BitDepthException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8003, the bit-depth check that requires 1 bit per
		/// pixel.
		/// </summary>
		public BitDepthException() : base() {}
		public BitDepthException(int errorNumber) : base(errorNumber) {}
        public BitDepthException(string message)
            : base(message)
        {

        }
		public BitDepthException(int errorNumber, string message) : base(errorNumber, message) {}
        public BitDepthException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private BitDepthException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	/// <summary>
	/// This class and InvalidFieldTypeException carry the [Serializable] attribute, like the other
	/// derived exceptions.
	/// </summary>
	[Serializable]
	public sealed class InvalidStateException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8007.
		/// </summary>
		public InvalidStateException() : base() {}
		public InvalidStateException(int errorNumber) : base(errorNumber) {}
        public InvalidStateException(string message)
            : base(message)
        {

        }
		public InvalidStateException(int errorNumber, string message) : base(errorNumber, message) {}
        public InvalidStateException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private InvalidStateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class InvalidFieldTypeException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8008, when a field type does not suit the method
		/// or property it was passed to.
		/// </summary>
		public InvalidFieldTypeException() : base() {}
		public InvalidFieldTypeException(int errorNumber) : base(errorNumber) {}
        public InvalidFieldTypeException(string message)
            : base(message)
        {
        }
		public InvalidFieldTypeException(int errorNumber, string message) : base(errorNumber, message) {}
        public InvalidFieldTypeException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private InvalidFieldTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class InvalidLicenseException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8011.
		/// </summary>
		public InvalidLicenseException() : base() {}
		public InvalidLicenseException(int errorNumber) : base(errorNumber) {}
        public InvalidLicenseException(string message)
            : base(message)
        {

        }
		public InvalidLicenseException(int errorNumber, string message) : base(errorNumber, message) {}
        public InvalidLicenseException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private InvalidLicenseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class TimeoutErrorException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8012.
		/// </summary>
		public TimeoutErrorException() : base() {}
		public TimeoutErrorException(int errorNumber) : base(errorNumber) {}
        public TimeoutErrorException(string message)
            : base(message)
        {

        }
		public TimeoutErrorException(int errorNumber, string message) : base(errorNumber, message) {}
        public TimeoutErrorException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private TimeoutErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class ImageNotAvailableException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8013.
		/// </summary>
		public ImageNotAvailableException() : base() {}
		public ImageNotAvailableException(int errorNumber) : base(errorNumber) {}
        public ImageNotAvailableException(string message)
            : base(message)
        {

        }
		public ImageNotAvailableException(int errorNumber, string message) : base(errorNumber, message) {}
        public ImageNotAvailableException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private ImageNotAvailableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class InternalException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8014. Its default branch also throws it for any
		/// code without its own case, so Number may hold a code that has no mapping.
		/// </summary>
		public InternalException() : base() {}
		public InternalException(int errorNumber) : base(errorNumber) {}
        public InternalException(string message)
            : base(message)
        {

        }
		public InternalException(int errorNumber, string message) : base(errorNumber, message) {}
        public InternalException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private InternalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class InvalidAreaException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8015, when an area lies outside the required
		/// range.
		/// </summary>
		public InvalidAreaException() : base() {}
		public InvalidAreaException(int errorNumber) : base(errorNumber) {}
        public InvalidAreaException(string message)
            : base(message)
        {

        }
		public InvalidAreaException(int errorNumber, string message) : base(errorNumber, message) {}
        public InvalidAreaException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private InvalidAreaException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class EmptyDataValidationListException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8010, when the DataValidationList has no entries.
		/// </summary>
		public EmptyDataValidationListException() : base() {}
		public EmptyDataValidationListException(int errorNumber) : base(errorNumber) {}
        public EmptyDataValidationListException(string message)
            : base(message)
        {

        }
		public EmptyDataValidationListException(int errorNumber, string message) : base(errorNumber, message) {}
        public EmptyDataValidationListException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private EmptyDataValidationListException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class InvalidRegularExpressionException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8009.
		/// </summary>
		public InvalidRegularExpressionException() : base() {}
		public InvalidRegularExpressionException(int errorNumber) : base(errorNumber) {}
        public InvalidRegularExpressionException(string message)
            : base(message)
        {

        }
		public InvalidRegularExpressionException(int errorNumber, string message) : base(errorNumber, message) {}
        public InvalidRegularExpressionException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private InvalidRegularExpressionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class LoadingDataFilesException : SmartZoneOCRException
	{
		/// <summary>
		/// No case in HandleError throws this type.
		/// </summary>
		public LoadingDataFilesException() : base() {}
		public LoadingDataFilesException(int errorNumber) : base(errorNumber) {}
        public LoadingDataFilesException(string message)
            : base(message)
        {

        }
		public LoadingDataFilesException(int errorNumber, string message) : base(errorNumber, message) {}
        public LoadingDataFilesException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private LoadingDataFilesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	[Serializable]
	public sealed class UnsupportedClassifierException : SmartZoneOCRException
	{
		/// <summary>
		/// HandleError throws this type for code 8051.
		/// </summary>
		public UnsupportedClassifierException() : base() {}
		public UnsupportedClassifierException(int errorNumber) : base(errorNumber) {}
        public UnsupportedClassifierException(string message)
            : base(message)
        {

        }
		public UnsupportedClassifierException(int errorNumber, string message) : base(errorNumber, message) {}
        public UnsupportedClassifierException(string message, Exception innerException)
            : base(message, innerException)
        { 
        
        }
        private UnsupportedClassifierException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        
        }
	}

	// This class contains the static functions that throw each exception type needed.
	internal class ErrorHandler
	{
		/// <summary>
		/// The private constructor stops instances from being created; the class is used only
		/// through the static HandleError.
		/// </summary>
		private ErrorHandler()
		{
		}
		/// <summary>
		/// Never returns normally: each case and the default branch ends in a throw. After a worker
		/// call returns a nonzero status, the caller's own code does not continue past this call.
		/// </summary>
		public static void HandleError(int errorNumber)
		{
			// A CultureInfo with an empty name is the invariant culture, so the number is
			// formatted the same way on every machine. The string is used only by the default
			// branch; for example, 9999 produces the message "General error  --> 9999".
			System.Globalization.CultureInfo Locale = new System.Globalization.CultureInfo("");
			string str = errorNumber.ToString(Locale);

			switch (errorNumber)
			{
                // AkWorker Errors
				case 8000:
					throw new OutOfMemoryException(errorNumber, "Out of Memory");

				case 8001:
					// Codes 8001 and 8002 map to framework argument exceptions with an empty
					// parameter name. These carry no SDK error number, so catching
					// SmartZoneOCRException does not catch them.
					throw new ArgumentNullException("", "Parameter is null");

				case 8002:
					throw new ArgumentOutOfRangeException("", "Parameter out of range");

				case 8003:
					throw new BitDepthException(errorNumber, "The supported bit depth has to be 1 bit per pixel.");

				case 8004:
					// A framework FormatException also carries no code, so 8004 and 8016 can be
					// told apart only by their messages.
					throw new System.FormatException("Unable to read bitmap.");

                    
				// AkSmartZoneOCR Errors
				case 8006:
					// An empty parameter name is passed so that this text is used as the
					// message.
					throw new ArgumentOutOfRangeException("", "A call was made where one of the arguments has a value that was out of the allowable range.");
			
				case 8007:
					throw new InvalidStateException(errorNumber, "Invalid State is encountered");
			
				case 8008:
					throw new InvalidFieldTypeException(errorNumber, "This field type is not applicable to the method or property as an input value.");

				case 8009:
					throw new InvalidRegularExpressionException(errorNumber,  "The input regular expression is syntactically incorrect or unsupported.");

				case 8010:
					throw new EmptyDataValidationListException(errorNumber,  "The DataValidationList has no entry in it.");

				case 8011:
					throw new InvalidLicenseException(errorNumber, "Invalid license");

				case 8012:
					throw new TimeoutErrorException(errorNumber, "Timeout Error");

				case 8013:
					throw new ImageNotAvailableException(errorNumber, "Image not available");

				case 8014:
					throw new InternalException(errorNumber, "Internal Error");

				case 8015:
					throw new InvalidAreaException(errorNumber, "Area is outside required range");

				case 8016:
					throw new FormatException("The format of the XML stream or the value of an argument in the stream does not meet the required specification.");

				case 8051:
					throw new UnsupportedClassifierException(errorNumber,  "ICR Classifier not supported in SmartZoneOCR");


				// Covers every value without its own case, including gaps such as 8005 and any
				// zero or negative status, all reported as InternalException.
				default:
					throw new InternalException(errorNumber, "General error  --> " + str);
			}
		}
	}

}
