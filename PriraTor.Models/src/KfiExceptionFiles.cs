namespace PriraTor.Models
{
	public enum KfiExceptionFiles
	{
		None,
		IndexFile,
		IndexWithZoneExceptions,
		ExceptionOnCreation,
		ExceptionOnSubmit,
		// Names that the main application uses for these values.
		NoExceptionProcessing = None,
		ZipAndSendWithIndex = IndexWithZoneExceptions,
	}
}
