namespace PriraTor.Models
{
	public enum TwainDsmVersions
	{
		/// <summary>
		/// TwainDsmVersion_Latest is 0 and is the default for an unset field.
		/// </summary>
		TwainDsmVersion_Latest,
		TwainDsmVersion_1X,
		TwainDsmVersion_2X,
		// Names that the main application uses for these values.
		Latest = TwainDsmVersion_Latest,
		LATEST = TwainDsmVersion_Latest,
		VERSION_1X = TwainDsmVersion_1X,
		Legacy = TwainDsmVersion_1X,
		VERSION_2X = TwainDsmVersion_2X,
		Native = TwainDsmVersion_2X,
	}
}
