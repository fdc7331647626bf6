namespace PriraTor.Models
{
	public enum FileSortModes
	{
		/// <summary>
		/// DateAscending is 0 and is the default for an unset field.
		/// </summary>
		DateAscending,
		DateDescending,
		NameAscending,
		NameDescending,
		Ascending = DateAscending,
		Date_Ascending = DateAscending,
		Date_Descending = DateDescending,
		Name = NameAscending,
		Name_Descending = NameDescending,
	}
}
