/*
 * Defines the exception types the SDK throws when the native worker reports an error.
 * SmartZoneICRException derives from SmartZoneException and stores an optional integer error code
 * that its internal Number property returns. Every other class here is a sealed subclass that adds
 * no fields and only forwards its five public constructors and one serialization constructor to
 * it. ErrorHandler picks one of these types for each known status code and constructs it with the
 * code and a fixed message. Because the subclasses add no state, all message, inner exception and
 * code handling lives in SmartZoneICRException and its base.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;

namespace Drarivan.SmartZoneICRSdk 
{
	#region Class SmartZoneICRException
	/// <summary>
	/// The SmartZoneICRException is the base class for error handling with an instance of the SmartZoneICRXform.

	/// </summary>
	[Serializable()] 
	public class SmartZoneICRException : SmartZoneException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="SmartZoneICRException"]/constructor[@name="SmartZoneICRException1"]/*'/>
		public SmartZoneICRException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="SmartZoneICRException"]/constructor[@name="SmartZoneICRException2"]/*'/>
		public SmartZoneICRException(int errorNumber)
        {
			// Stores the code without a message, so the message comes from the base type's
			// parameterless constructor. The field localErrorNumber is inherited, not declared in
			// this class. Only the constructors that take errorNumber assign it; the message,
			// message-and-inner and serialization constructors leave it untouched. Number returns
			// whatever the field then holds, so an exception created without a code reports the
			// inherited field's value rather than one chosen here.
			localErrorNumber = errorNumber;
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="SmartZoneICRException"]/constructor[@name="SmartZoneICRException3"]/*'/>
		public SmartZoneICRException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="SmartZoneICRException"]/constructor[@name="SmartZoneICRException4"]/*'/>
		public SmartZoneICRException(int errorNumber, string message)
			: base(message)
        {
			// This is the constructor ErrorHandler reaches for every SDK exception it throws: the
			// code goes to localErrorNumber and the message to the base. For example,
			// HandleError(20012) ends here with 20012 and "Timeout Error.", so Number then returns
			// 20012. Subclasses reach this through their own (int, string) constructors, which
			// forward both values unchanged.
			localErrorNumber = errorNumber;
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="SmartZoneICRException"]/constructor[@name="SmartZoneICRException5"]/*'/>
		public SmartZoneICRException(string message, Exception innerException) : base(message, innerException)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="SmartZoneICRException"]/constructor[@name="SmartZoneICRException6"]/*'/>
		protected SmartZoneICRException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns error number from internal exception
		/// </summary>
		internal override int Number { get{ return localErrorNumber; }}

	}
	#endregion Class SmartZoneICRException
	
	#region Class OutOfMemoryException
	/// <summary>
	/// A SmartZoneICRException Class of OutOfMemoryException

	/// </summary>
	[Serializable()] 
	public sealed class OutOfMemoryException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="OutOfMemoryException"]/constructor[@name="OutOfMemoryException1"]/*'/>
		public OutOfMemoryException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="OutOfMemoryException"]/constructor[@name="OutOfMemoryException2"]/*'/>
		public OutOfMemoryException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="OutOfMemoryException"]/constructor[@name="OutOfMemoryException3"]/*'/>
		public OutOfMemoryException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="OutOfMemoryException"]/constructor[@name="OutOfMemoryException4"]/*'/>
		public OutOfMemoryException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="OutOfMemoryException"]/constructor[@name="OutOfMemoryException5"]/*'/>
		public OutOfMemoryException(string message, Exception innerException) : base(message, innerException)
        {
		}

		/// <summary>
		/// Private is enough here: the class is sealed, so no subclass needs this constructor, and
		/// the formatter finds it by reflection whatever its access. It only forwards to
		/// SmartZoneICRException, since this class adds no fields. ErrorHandler throws this type
		/// for status 20000. Code in this namespace that writes OutOfMemoryException gets this
		/// class, not the runtime's type, so a catch clause meant for the system type must use its
		/// qualified name. To catch this one, name it or SmartZoneICRException.
		/// </summary>
		private OutOfMemoryException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	}
	#endregion Class OutOfMemoryException

	#region Class BitDepthException
	/// <summary>
	///A SmartZoneICRException Class of BitDepthException

	/// </summary>
    
	[Serializable()] 
	public sealed class BitDepthException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="BitDepthException"]/constructor[@name="BitDepthException1"]/*'/>
		public BitDepthException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="BitDepthException"]/constructor[@name="BitDepthException2"]/*'/>
		public BitDepthException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="BitDepthException"]/constructor[@name="BitDepthException3"]/*'/>
		public BitDepthException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="BitDepthException"]/constructor[@name="BitDepthException4"]/*'/>
		public BitDepthException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="BitDepthException"]/constructor[@name="BitDepthException5"]/*'/>
		public BitDepthException(string message, Exception innerException) : base(message, innerException)
        {
		}

		/// <summary>
		/// Restores a BitDepthException through the base serialization constructor; it can be
		/// private because the class is sealed and has no fields of its own. ErrorHandler throws
		/// this type for status 20003, whose message states that only 1 bit per pixel is supported.
		/// Catching this type separates that case from the other SDK errors, which all share
		/// SmartZoneICRException as their base. An instance created with the message-only
		/// constructor has no code assigned by this class.
		/// </summary>
		private BitDepthException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	}
	#endregion Class BitDepthException

	#region Class InvalidStateException
	/// <summary>
	/// A SmartZoneICRException Class of InvalidStateException

	/// </summary>
	[Serializable()] 
	public sealed class InvalidStateException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidStateException"]/constructor[@name="InvalidStateException1"]/*'/>
		public InvalidStateException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidStateException"]/constructor[@name="InvalidStateException2"]/*'/>
		public InvalidStateException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidStateException"]/constructor[@name="InvalidStateException3"]/*'/>
		public InvalidStateException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidStateException"]/constructor[@name="InvalidStateException4"]/*'/>
		public InvalidStateException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidStateException"]/constructor[@name="InvalidStateException5"]/*'/>
		public InvalidStateException(string message, Exception innerException) : base(message, innerException)
        {
		}

		/// <summary>
		/// Forwards deserialization to the base; nothing else is stored here. ErrorHandler throws
		/// this type for status 20007 with the message "Invalid State is encountered.". The
		/// parameterless constructor above has no explicit initializer, so it chains to
		/// SmartZoneICRException() and assigns neither a code nor a message of its own. An instance
		/// built that way differs from the one ErrorHandler throws, which always carries 20007
		/// through the (int, string) constructor.
		/// </summary>
		private InvalidStateException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	}
	#endregion Class InvalidStateException

	#region Class InvalidRegularExpressionException
	/// <summary>
	/// A SmartZoneICRException Class of InvalidRegularExpressionException

	/// </summary>
	[Serializable()] 
	public sealed class InvalidRegularExpressionException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidRegularExpressionException"]/constructor[@name="InvalidRegularExpressionException1"]/*'/>
		public InvalidRegularExpressionException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidRegularExpressionException"]/constructor[@name="InvalidRegularExpressionException2"]/*'/>
		public InvalidRegularExpressionException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidRegularExpressionException"]/constructor[@name="InvalidRegularExpressionException3"]/*'/>
		public InvalidRegularExpressionException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidRegularExpressionException"]/constructor[@name="InvalidRegularExpressionException4"]/*'/>
		public InvalidRegularExpressionException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidRegularExpressionException"]/constructor[@name="InvalidRegularExpressionException5"]/*'/>
		public InvalidRegularExpressionException(string message, Exception innerException) : base(message, innerException)
        {
		}

		/// <summary>
		/// Same pattern as the other subclasses: a private serialization constructor passing info
		/// and context to SmartZoneICRException, which is enough because the class is sealed and
		/// stateless. ErrorHandler throws this type for status 20009, used when the worker rejects
		/// a regular expression as syntactically incorrect or unsupported. The (string, Exception)
		/// constructor keeps an inner exception through the base, while the code-taking
		/// constructors are the only ones that set Number.
		/// </summary>
		private InvalidRegularExpressionException(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
		}

	}
	#endregion Class InvalidRegularExpressionException

	#region Class EmptyDataValidationListException
	/// <summary>
	/// A SmartZoneICRException Class of EmptyDataValidationListException
	/// </summary>
	[Serializable()] 
	public sealed class EmptyDataValidationListException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="EmptyDataValidationListException"]/constructor[@name="EmptyDataValidationListException1"]/*'/>
		public EmptyDataValidationListException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="EmptyDataValidationListException"]/constructor[@name="EmptyDataValidationListException2"]/*'/>
		public EmptyDataValidationListException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="EmptyDataValidationListException"]/constructor[@name="EmptyDataValidationListException3"]/*'/>
		public EmptyDataValidationListException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="EmptyDataValidationListException"]/constructor[@name="EmptyDataValidationListException4"]/*'/>
		public EmptyDataValidationListException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="EmptyDataValidationListException"]/constructor[@name="EmptyDataValidationListException5"]/*'/>
		public EmptyDataValidationListException(string message, Exception innerException)
			: base(message, innerException)
        {
		}

		/// <summary>
		/// Private deserialization constructor that only forwards to the base. ErrorHandler throws
		/// this type for status 20010, meaning the DataValidationList has no entries. Because the
		/// type is sealed and SmartZoneICRException is its direct base, a handler can catch it
		/// alone for the empty-list case or catch SmartZoneICRException to cover it together with
		/// every other worker error. Serialization relies on the [Serializable] attribute and this
		/// constructor; there are no extra fields to write or read.
		/// </summary>
		private EmptyDataValidationListException(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
		}
		
	}
	#endregion Class EmptyDataValidationListException

	#region Class InvalidFieldTypeException
	/// <summary>
	/// A SmartZoneICRException Class of InvalidFieldTypeException
	/// </summary>
	[Serializable()] 
	public sealed class InvalidFieldTypeException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidFieldTypeException"]/constructor[@name="InvalidFieldTypeException1"]/*'/>
		public InvalidFieldTypeException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidFieldTypeException"]/constructor[@name="InvalidFieldTypeException2"]/*'/>
		public InvalidFieldTypeException(int errorNumber) : base(errorNumber)
		{
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidFieldTypeException"]/constructor[@name="InvalidFieldTypeException3"]/*'/>
		public InvalidFieldTypeException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidFieldTypeException"]/constructor[@name="InvalidFieldTypeException4"]/*'/>
		public InvalidFieldTypeException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidFieldTypeException"]/constructor[@name="InvalidFieldTypeException5"]/*'/>
		public InvalidFieldTypeException(string message, Exception innerException)
			: base(message, innerException)
                                              
			{
			}

		/// <summary>
		/// Forwards deserialization to SmartZoneICRException; private access suffices in a sealed
		/// class. ErrorHandler throws this type for status 20008, when a field type is not valid as
		/// input to the method or property used. Note that 20008 sits between
		/// InvalidStateException's 20007 and InvalidRegularExpressionException's 20009, so the
		/// codes follow the switch order in ErrorHandler rather than the order of the classes here.
		/// </summary>
		private InvalidFieldTypeException(SerializationInfo info, StreamingContext context)
			: base(info, context)
                                              
			{
			}
		
	}
	#endregion Class InvalidFieldTypeException

	#region Class InvalidLicenseException

	/// <summary>
    /// 		The InvalidLicenseException class provides information on errors when the product
    /// 		does not have a valid license. This class derives its foundation from the SmartZoneICRException Class. 
    /// </summary>
   
	[Serializable()] 
	public sealed class InvalidLicenseException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidLicenseException"]/constructor[@name="InvalidLicenseException1"]/*'/>
		public InvalidLicenseException()
			: base()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidLicenseException"]/constructor[@name="InvalidLicenseException2"]/*'/>
		public InvalidLicenseException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidLicenseException"]/constructor[@name="InvalidLicenseException3"]/*'/>
		public InvalidLicenseException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidLicenseException"]/constructor[@name="InvalidLicenseException4"]/*'/>
		public InvalidLicenseException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidLicenseException"]/constructor[@name="InvalidLicenseException5"]/*'/>
		public InvalidLicenseException(string message, Exception innerException) : base(message, innerException)
                                                                                        {
		}

		/// <summary>
		/// Private serialization constructor forwarding to the base, like every subclass here.
		/// ErrorHandler throws this type for status 20011 with the message "Invalid license.". Its
		/// public constructors mirror the base: parameterless, code only, message only, code and
		/// message, and message with inner exception. The parameterless one calls base()
		/// explicitly, which has the same effect as the implicit chaining used by most of the other
		/// subclasses.
		/// </summary>
		private InvalidLicenseException(SerializationInfo info, StreamingContext context) : base(info, context)
                                                                                        {
		}

	}
	#endregion Class InvalidLicenseException

	#region Class TimeoutErrorException
	/// <summary>
	/// A SmartZoneICRException Class of TimeoutErrorException
	/// </summary>
	[Serializable()] 
	public sealed class TimeoutErrorException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TimeoutErrorException"]/constructor[@name="TimeoutErrorException1"]/*'/>
		public TimeoutErrorException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TimeoutErrorException"]/constructor[@name="TimeoutErrorException2"]/*'/>
		public TimeoutErrorException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TimeoutErrorException"]/constructor[@name="TimeoutErrorException3"]/*'/>
		public TimeoutErrorException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TimeoutErrorException"]/constructor[@name="TimeoutErrorException4"]/*'/>
		public TimeoutErrorException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TimeoutErrorException"]/constructor[@name="TimeoutErrorException5"]/*'/>
		public TimeoutErrorException(string message, Exception innerException) : base(message, innerException)
                                                                                      {
		}

		/// <summary>
		/// Restores the exception through SmartZoneICRException; the sealed class has no state of
		/// its own. ErrorHandler throws this type for status 20012 with the message "Timeout
		/// Error.". A handler that needs the native code reads Number, which is internal, so only
		/// code inside this assembly can use it through this class; outside code sees the type and
		/// message.
		/// </summary>
		private TimeoutErrorException(SerializationInfo info, StreamingContext context) : base(info, context)
                                                                                      {
		}

	}
	#endregion Class TimeoutErrorException

	#region Class ImageNotAvailableException
	/// <summary>
	/// A SmartZoneICRException Class of ImageNotAvailableException
	/// </summary>
	[Serializable()] 
	public sealed class ImageNotAvailableException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="ImageNotAvailableException"]/constructor[@name="ImageNotAvailableException1"]/*'/>
		public ImageNotAvailableException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="ImageNotAvailableException"]/constructor[@name="ImageNotAvailableException2"]/*'/>
		public ImageNotAvailableException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="ImageNotAvailableException"]/constructor[@name="ImageNotAvailableException3"]/*'/>
		public ImageNotAvailableException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="ImageNotAvailableException"]/constructor[@name="ImageNotAvailableException4"]/*'/>
		public ImageNotAvailableException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="ImageNotAvailableException"]/constructor[@name="ImageNotAvailableException5"]/*'/>
		public ImageNotAvailableException(string message, Exception innerException)
			: base(message, innerException)
        {
		}

		/// <summary>
		/// Private deserialization constructor forwarding to the base. ErrorHandler throws this
		/// type for status 20013, "Image not available.", constructed with both the code and the
		/// message. Instances made by other code through the message-only or message-and-inner
		/// constructors carry no code set by this class, so Number on them returns the inherited
		/// field's value rather than 20013.
		/// </summary>
		private ImageNotAvailableException(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
		}
		
	}
	#endregion Class ImageNotAvailableException

	#region Class InternalException
	/// <summary>
	/// A SmartZoneICRException Class of InternalException
	/// </summary>
	[Serializable()] 
	public sealed class InternalException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InternalException"]/constructor[@name="InternalException1"]/*'/>
		public InternalException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InternalException"]/constructor[@name="InternalException2"]/*'/>
		public InternalException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InternalException"]/constructor[@name="InternalException3"]/*'/>
		public InternalException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InternalException"]/constructor[@name="InternalException4"]/*'/>
		public InternalException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InternalException"]/constructor[@name="InternalException5"]/*'/>
		public InternalException(string message, Exception innerException) : base(message, innerException)
                                                                                   {
		}

		/// <summary>
		/// Forwards deserialization to the base. ErrorHandler throws this type in two ways: for
		/// status 20014 with "Internal Error.", and for every code without its own case, with a
		/// message ending in the code. In both ways the code is stored, so Number tells them apart.
		/// For example, status 20005 yields an InternalException whose Number is 20005, while
		/// status 20014 yields one whose Number is 20014.
		/// </summary>
		private InternalException(SerializationInfo info, StreamingContext context) : base(info, context)
                                                                                   {
		}
		

	}
	#endregion Class InternalException

	#region Class InvalidAreaException
	/// <summary>
    /// 		The InvalidAreaException provides errors when the user call the OCR overload methods
	/// incorrectly – for example, passing an area of the image that does not exist.
	/// This class derives its foundation from the SmartZoneICRException Class. 
    /// </summary>
    /// <remarks>
    /// 		The InvalidAreaException Class provides errors when the user calls the OCR overload methods
    /// 	incorrectly using the SmartZoneICRXform Class. 
    /// </remarks>
   
	[Serializable()] 
	public sealed class InvalidAreaException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidAreaException"]/constructor[@name="InvalidAreaException1"]/*'/>
		public InvalidAreaException()
			: base()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidAreaException"]/constructor[@name="InvalidAreaException2"]/*'/>
		public InvalidAreaException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidAreaException"]/constructor[@name="InvalidAreaException3"]/*'/>
		public InvalidAreaException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidAreaException"]/constructor[@name="InvalidAreaException4"]/*'/>
		public InvalidAreaException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="InvalidAreaException"]/constructor[@name="InvalidAreaException5"]/*'/>
		public InvalidAreaException(string message, Exception innerException) : base(message, innerException)
                                                                                    {
		}

		/// <summary>
		/// Private serialization constructor forwarding to the base; the sealed class adds no
		/// fields. ErrorHandler throws this type for status 20015, "Area is outside required
		/// range.", raised when a requested area falls outside what the worker accepts. Like the
		/// other subclasses, its parameterless constructor calls the base's parameterless
		/// constructor, here written explicitly as base().
		/// </summary>
		private InvalidAreaException(SerializationInfo info, StreamingContext context) : base(info, context)
                                                                                    {
		}

	}
	#endregion Class InvalidAreaException

	#region UnsupportedClassifierException
	/// <summary>
	/// A SmartZoneICRException Class of UnsupportedClassifierException
	/// </summary>
	[Serializable()] 

	public sealed class UnsupportedClassifierException : SmartZoneICRException
    {
		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="UnsupportedClassifierException"]/constructor[@name="UnsupportedClassifierException1"]/*'/>
		public UnsupportedClassifierException()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="UnsupportedClassifierException"]/constructor[@name="UnsupportedClassifierException2"]/*'/>
		public UnsupportedClassifierException(int errorNumber)
			: base(errorNumber)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="UnsupportedClassifierException"]/constructor[@name="UnsupportedClassifierException3"]/*'/>
		public UnsupportedClassifierException(string message)
			: base(message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="UnsupportedClassifierException"]/constructor[@name="UnsupportedClassifierException4"]/*'/>
		public UnsupportedClassifierException(int errorNumber, string message)
			: base(errorNumber, message)
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="UnsupportedClassifierException"]/constructor[@name="UnsupportedClassifierException5"]/*'/>
		public UnsupportedClassifierException(string message, Exception innerException) : base(message, innerException)
                                                                                              {
		}

		/// <summary>
		/// Forwards deserialization to SmartZoneICRException. ErrorHandler throws this type for
		/// status 20051, the only mapped code outside the 20000 to 20016 range, with the message
		/// that the OCR classifier is not supported. As with every subclass here, the five public
		/// constructors only forward to the matching base constructor.
		/// </summary>
		private UnsupportedClassifierException(SerializationInfo info, StreamingContext context) : base(info, context)
                                                                                              {
		}
		

	}

	#endregion Class UnsupportedClassifierException
}
