/*
 * Turns a numeric error code from the worker layer into a thrown exception, so HandleError never
 * returns normally: every case, including default, ends in a throw. Code 7000 is the only case
 * that calls back into the worker, reading the TWAIN condition code and description for the given
 * device handle and attaching them to the exception. The other codes map to fixed messages and
 * exception types, several of which are shared across codes. A few codes throw standard .NET
 * exception types.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace Drarivan.TwainProSdk
{
	internal partial class ErrorHandler
	{
		/// <summary>
		/// Private so no instances are made; the only member used is static.
		/// </summary>
		private ErrorHandler ()
		{

		}

		/// <summary>
		/// twainDeviceId is read only for code 7000. Callers should treat a call as a throw point,
		/// since control never comes back to them.
		/// </summary>
		public static void HandleError(IntPtr twainDeviceId, int errorNumber)
		{
			// The exception is built before the worker calls so the condition details can be set
			// on it before it is thrown.
			TwainException throwAnError;
			System.Int32 conditionCode = 0;
			string conditionDescription = "";
			IntPtr pStr;

			switch (errorNumber)
			{
				case 7000:	
					throwAnError = new TwainException(errorNumber, "TWAIN error, check the ConditionCode and ConditionDescription.");
				
					// The out parameter overwrites the 0 that conditionCode starts with.
					WorkerImports.WorkerGetTwainConditionCode(twainDeviceId, out conditionCode);

					WorkerImports.WorkerGetTwainConditionDescription(twainDeviceId, out pStr);
					// PtrToStringAnsi copies the native ANSI text up to its first null into a
					// managed string, and returns null if pStr is IntPtr.Zero.
					conditionDescription = Marshal.PtrToStringAnsi(pStr);
					
					throwAnError.SetConditionCode(conditionCode);
					throwAnError.SetConditionDescription(conditionDescription);

					// Thrown only after both condition values are set, so a catcher of 7000 sees
					// the device's TWAIN condition.
					throw throwAnError;
					
				case 7001:	
					// 7001 and 7104 both report a failure to load TWAINDSM.dll; their messages
					// differ in the install directory they give for 32-bit and 64-bit systems.
					throw new TwainDllLoadException(errorNumber, "Can't find or load TWAIN DSM (TWAINDSM.dll, Version 2).  " +
							"The 32-bit version should be installed in the SYSTEM32 directory on native 32-bit Windows systems. " +
							"On native 64-bit Windows systems, the 32-bit version should be installed in the SYSWOW64 directory. " +
							"The latest version can be found at www.twain.org.");

				case 7002: 
					throw new FileOpenException(errorNumber, "Can't open file.");
					
				case 7003:		
					// With the (int, string) arguments this resolves to the type in
					// Drarivan.TwainProSdk, because names in the enclosing namespace take
					// precedence over using System.
					throw new OutOfMemoryException(errorNumber, "Out of memory.");
					
				case 7004:
					throw new OperationCancelledException(errorNumber, "User cancelled operation.");
					
				case 7005:		
					throw new FileCreateException(errorNumber, "Can't create file.");
				
				case 7006:		
					throw new FileWriteException(errorNumber, "Error writing file.");
				
				case 7007:	
					throw new UnsupportedFileFormatException(errorNumber, "File format not supported.");
				
				case 7008:		
					throw new StringIsTooLongException(errorNumber, "The length of the string is invalid.");
				
				case 7009:		
					throw new ValueOutOfRangeException(errorNumber, "The value is out of range.");
					
				case 7010:		
					throw new ImageNotAvailableException(errorNumber, "No Image available.");
				
				case 7011:	
					throw new PegasusFilesNotInstalledException(errorNumber, "Pegasus dll files not installed.");
				
				case 7012:		
					throw new InternetFilesNotInstalledException(errorNumber, "Internet files not installed.");
				
				case 7013:		
					throw new FtpTransferException(errorNumber, "FTP transfer error.");
					
				case 7014:		
					throw new SequenceException(errorNumber, "Illegal operation for current Source manager or Source state.");
					
				case 7015:		
					// As with 7003, this is the SDK's own IndexOutOfRangeException, not
					// System.IndexOutOfRangeException.
					throw new IndexOutOfRangeException(errorNumber, "Index out of range.");

				case 7016:		
					throw new InvalidPropertyException(errorNumber, "Invalid property for current capability.");
				
				case 7017:
					throw new ClipboardException(errorNumber, "Error copying data to clipboard.");
				
				case 7018:
					throw new InternalErrorException(errorNumber, "Internal error.");
				
				case 7019:
					throw new InvalidBitDepthException(errorNumber, "Invalid image resolution for selected file format.");
				
				case 7020:
					throw new PropertyOrMethodNotAvailableException(errorNumber, "Property or Method is not available at this time.");
				
				case 7021:
					throw new CompressedImageNotAvailableException(errorNumber, "No Source-Compressed Image available.");
				
				case 7022:
					throw new DataSourceInvalidOperationException(errorNumber, "Data Source performed an illegal operation. The application should be closed immediately.");
				
				case 7023:
					throw new InvalidLicenseException(errorNumber, "Invalid license.");
				
				case 7024:
					throw new TiffTagNotFoundException(errorNumber, "TIFF tag not found.");
				
				case 7025:
					throw new TiffTagItemNotFoundException(errorNumber, "TIFF tag item not found.");
					
				case 7026:
					throw new FileReadException(errorNumber,"Error reading file.");
				
				case 7027:
					// 7027 to 7039 all use LoadSettingsException and differ only in number and
					// message, except 7034, 7037 and 7038.
					throw new LoadSettingsException(errorNumber,"An error occurred while initializing the settings file reader system.");

				case 7028:
					throw new LoadSettingsException(errorNumber,"An error occurred while terminating the settings file reader system.");

				case 7029:
					throw new LoadSettingsException(errorNumber,"An error occurred when opening the settings file.");

				case 7030:
					throw new LoadSettingsException(errorNumber,"The TwainDevice Name attribute was not found in the settings file.");

				case 7031:
					throw new LoadSettingsException(errorNumber,"Settings for the current scanner were not found in the settings file.");

				case 7032:
					throw new LoadSettingsException(errorNumber,"The Capability Enum attribute was not found in the settings file.");

				case 7033:
					throw new LoadSettingsException(errorNumber,"Invalid filename.");

				case 7034:
					// FileNotFoundException is given only a message, so the 7034 code is not
					// carried on it.
					throw new System.IO.FileNotFoundException("The specified file was not found for the current LoadSettings operation.");

				case 7035:
					throw new LoadSettingsException(errorNumber,"The specified path of the filename was not found.");

				case 7036:
					throw new LoadSettingsException(errorNumber,"The file is in use by another process, and cannot be opened.");

				case 7037:
					// The (string, int) constructor stores errorNumber as the exception's HResult,
					// so 7037 and 7038 remain distinguishable.
					throw new System.IO.IOException("The file close operation could not be completed.",errorNumber);

				case 7038:
					throw new System.IO.IOException("The file reset operation could not be completed.",errorNumber);

				case 7039:
					throw new LoadSettingsException(errorNumber,"The Capability Type attribute was not found in the settings file.");

				case 7040:
					throw new CapabilityNotSupportedException(errorNumber,"The Capability is not supported.");

				case 7101:
					// 7101 to 7104 share TwainDllLoadException with 7001; the number passed in and
					// the message tell the DSM load failures apart.
					throw new TwainDllLoadException(errorNumber,
						"Can't find or load TWAIN DSM (twain_32.dll, Version 1) in the Windows directory.  The latest version can be found at www.twain.org.");

				case 7102:
					throw new TwainDllLoadException(errorNumber,
						"Can't find or load any version of the Twain Data Source Manager.  The latest version can be found at www.twain.org.");

				case 7103:
					throw new TwainDllLoadException(errorNumber,
						"On native 64-bit systems, Version 1 of the DSM (twain_32.dll) can't be used, you must use at least Version 2 (TWAINDSM.dll).");

				case 7104:
					throw new TwainDllLoadException(errorNumber,
						"Can't find or load TWAIN DSM (TWAINDSM.dll, Version 2).  " +
						"The 64-bit version of TwainDSM.dll should be installed in the SYSTEM32 directory. " +
						"The latest version can be found at www.twain.org.");

				case 7105:
					// ArgumentException is given only a message, so 7105 is not recoverable from
					// it.
					throw new System.ArgumentException("DataSourceManagerVersion can't be set to None, please choose a valid version to use.");

				case 7106:
					// 7106 and 7107 are complementary: each names the save methods that fit how
					// the image was compressed.
					throw new SourceCompressedImageOnlyException(errorNumber, "The image was compressed directly in hardware by the source and not by TwainPro, " +
																			"please use SaveSoureCompressedImageToFile() or SaveSourceCompressedImageToStream() " +
																			"to save the scanned image.");

				case 7107:
					throw new TwainProCompressedImageOnlyException(errorNumber, "Hardware compression isn't available so only TwainPro can compress the image, " +
																				"please use SaveToFile() or SaveToStream() to save the scanned image.");

				case 7108:
					// 7108 to 7111 share ValueOutOfRangeException with 7009, each with a message
					// giving the allowed values.
					throw new ValueOutOfRangeException(errorNumber, "The JPEG Luminance value is out of range.  It should be within the range of 0 to 255.");
					
				case 7109:
					throw new ValueOutOfRangeException(errorNumber, "The JPEG Chrominance value is out of range.  It should be within the range of 0 to 255.");
					
				case 7110:
					throw new ValueOutOfRangeException(errorNumber, "The JPEG Subsampling value is incorrect.  It should be one of the available enumeration values: 111, 211, 411, or 211v.");
					
				case 7111:
					throw new ValueOutOfRangeException(errorNumber, "The PNG Filter value is incorrect.  Please check the enumeration declaration for supported values.");
					
				default:
					// An empty culture name gives the invariant culture, so the number is
					// formatted the same on every machine: code 7200 gives "General error  -->
					// 7200". Any code without its own case lands here, including numbers below
					// 7000 and the gap from 7041 to 7100.
					CultureInfo invariant = new CultureInfo("");
					string numberString = errorNumber.ToString(invariant);
					throw new TwainProException(errorNumber, "General error  --> " +numberString);
			}

		}
	}
}
