namespace PriraTor.Models
{
	public enum SourceType
	{
		/// <summary>
		/// Files is 0 and is the default for an unset field.
		/// </summary>
		Files,
		IdenticalSource,
		CsvSource,
		XmlSource,
		XstSource,
		IniSource,
		HpsSource,
		KfiIndex,

	}
}
