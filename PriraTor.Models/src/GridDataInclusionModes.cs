namespace PriraTor.Models
{
	public enum GridDataInclusionModes
	{
		/// <summary>
		/// AlwaysInclude is 0 and is the default for an unset field.
		/// </summary>
		AlwaysInclude,
		ExcludeByDefault,
		IncludeByDefault,
		Exclude = ExcludeByDefault,
		Include = IncludeByDefault,
		// Names that the main application uses for these values.
		Prompt = 3,
	}
}
