namespace PriraTor.Models
{
	public enum TwainDsmVersions
	{
		/// <summary>
		/// TwainDsmVersion_Latest is 0 and is the default for an unset field.
		/// </summary>
		TwainDsmVersion_Latest,
		TwainDsmVersion_1X,
		TwainDsmVersion_2X
	}
}
