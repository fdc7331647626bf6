namespace PriraTor.Models
{
	public enum GridFilterSources
	{
		/// <summary>
		/// NoFilter is 0 and is the default for an unset field.
		/// </summary>
		NoFilter,
		NameFilter,
		TagFilter
	}
}
