namespace PriraTor.Models
{
	/// <summary>
	/// The values are explicit, so reordering the members does not renumber them.
	/// </summary>
	public enum DbCaseTypes
	{
		None = 0,
		AllUpper = 1,
		AllLower = 2,
		EntryToUpper = 3,
		EntryToLower = 4,
		Ignore = EntryToUpper,
		Off = EntryToLower,
		// Names that the main application uses for these values.
		Upper = AllUpper,
		Lower = AllLower,
		UpperOnSearch = EntryToUpper,
		LowerOnSearch = EntryToLower,
	}
}
