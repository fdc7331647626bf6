namespace PriraTor.Models
{
	public enum GridFilterSources
	{
		/// <summary>
		/// NoFilter is 0 and is the default for an unset field.
		/// </summary>
		NoFilter,
		NameFilter,
		TagFilter,
		// Names that the main application uses for these values.
		GridDocumentLibrary = 3,
		Name = NameFilter,
		Tag = TagFilter,
		FilterText = NameFilter,
		FilterTag = TagFilter,
	}
}
