namespace PriraTor.Models
{
	public enum IncludeBodyModes
	{
		/// <summary>
		/// IgnoreBody is 0 and is the default for an unset field.
		/// </summary>
		IgnoreBody,
		AppendBody,
		PrependBody,
		// Names that the main application uses for these values.
		Html = 3,
		None = IgnoreBody,
		Append = AppendBody,
		Prepend = PrependBody,
	}
}
