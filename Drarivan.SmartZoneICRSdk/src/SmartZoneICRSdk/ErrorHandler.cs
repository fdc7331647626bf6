/*
 * Turns a nonzero status code from the native worker into a thrown exception, so callers check
 * each worker status and pass any nonzero value here. Known codes map to a specific exception,
 * most of them SmartZoneICRException subclasses that keep the code. Any other code becomes an
 * InternalException whose message ends with the code.
 */
using System;
using System.Globalization;

namespace Drarivan.SmartZoneICRSdk 
{
    class ErrorHandler
    {
		private ErrorHandler()
        {
		}

		/// <summary>
		/// Every branch throws, so this method never returns normally; a status of 0 passed in
		/// would become InternalException "General error  --&gt; 0".
		/// </summary>
		public static void HandleError(int errorNumber)
        {
			switch (errorNumber)
            {
				// Inside this namespace the unqualified name resolves to
				// Drarivan.SmartZoneICRSdk.OutOfMemoryException, not System.OutOfMemoryException.
				// It therefore carries the native code.
				case 20000:
						throw new OutOfMemoryException(errorNumber, "Out of Memory.");

				case 20001:
						// The argument exceptions for 20001, 20002 and 20006 are built without the
						// error code; 20002 and 20006 throw the same exception with the same
						// message.
						throw new ArgumentNullException("Parameter is null.");

				case 20002:
						throw new ArgumentOutOfRangeException("", "A call was made where one of the arguments has a value that was out of the allowable range.");

				case 20003:
						throw new BitDepthException(errorNumber, "The supported bit depth has to be 1 bit per pixel.");

				case 20004:
						// This case and 20016 build a FormatException from a message alone, so
						// unlike the SDK types it carries no error code.
						throw new FormatException("Unable to read bitmap.");

				case 20006:
						throw new ArgumentOutOfRangeException("", "A call was made where one of the arguments has a value that was out of the allowable range.");

				case 20007:
						throw new InvalidStateException(errorNumber, "Invalid State is encountered.");

				case 20008:
						throw new InvalidFieldTypeException(errorNumber, "This field type is not applicable to the method or property as an input value.");

				case 20009:
						throw new InvalidRegularExpressionException(errorNumber, "The input regular expression is syntactically incorrect or unsupported.");

				case 20010:
						throw new EmptyDataValidationListException(errorNumber, "The DataValidationList has no entry in it.");

				case 20011:
						throw new InvalidLicenseException(errorNumber, "Invalid license.");

				case 20012:
						throw new TimeoutErrorException(errorNumber, "Timeout Error.");

				case 20013:
						throw new ImageNotAvailableException(errorNumber, "Image not available.");

				case 20014:
						throw new InternalException(errorNumber, "Internal Error.");

				case 20015:
						throw new InvalidAreaException(errorNumber, "Area is outside required range.");

				case 20016:
						throw new FormatException("The format of the XML stream or the value of an argument in the stream does not meet the required specification.");
				
				case 20051:
						throw new UnsupportedClassifierException(errorNumber, "OCR Classifier not supported in SmartZoneICR.");

				default:
					{
						// An empty culture name gives the invariant culture, so the code is
						// formatted without culture-specific digits or signs. For example, 20005
						// has no case and yields "General error  --> 20005".
						CultureInfo info = new CultureInfo("");
						string s = errorNumber.ToString(info);
						throw new InternalException(errorNumber, "General error  --> "+ s);
					}
			}
		}
	}
}
