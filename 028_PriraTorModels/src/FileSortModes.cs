namespace PriraTor.Models
{
	public enum FileSortModes
	{
		/// <summary>
		/// SortByDateAscending is 0 and is the default for an unset field.
		/// </summary>
		SortByDateAscending,
		SortByDateDescending,
		SortByNameAscending,
		SortByNameDescending
	}
}
