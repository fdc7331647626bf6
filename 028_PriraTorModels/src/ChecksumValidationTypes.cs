namespace PriraTor.Models
{
	/// <summary>
	/// These are the checksum algorithms used for validation.
	/// </summary>
	public enum ChecksumValidationTypes
	{
		NoChecksum,
		ModnChecksum,
		LuhnChecksum,
		AbnChecksum,
		IrdChecksum
	}
}
