namespace PriraTor.Models
{
	public enum KfiExceptionFiles
	{
		None,
		IndexFile,
		IndexWithZoneExceptions,
		ExceptionOnCreation,
		ExceptionOnSubmit,

	}
}
