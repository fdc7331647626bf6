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
		IrdChecksum,
		// Names that the main application uses for these values.
		Auto = 5,
		IBM_CRC = 6,
		Numeric = 7,
		ThreeOfNine = 8,
		Ignore = NoChecksum,
		Modulo = ModnChecksum,
		Luhn = LuhnChecksum,
		ABN = AbnChecksum,
		IRD = IrdChecksum,
	}
}
