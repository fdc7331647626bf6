namespace PriraTor.Models
{
	public enum SourceType
	{
		/// <summary>
		/// NoSource is 0 and is the default for an unset field.
		/// </summary>
		NoSource,
		IdenticalSource,
		CsvSource,
		XmlSource,
		XstSource,
		IniSource,
		HpsSource
	}
}
