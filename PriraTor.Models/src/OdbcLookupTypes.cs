/*
 * ODBC lookup settings: seven members numbered 0 to 6, sixteen more fixed at 7 to 22, then
 * aliases.
 */
namespace PriraTor.Models
{
	public enum OdbcLookupTypes
	{
		None,
		BuildListOnce,
		BuildListKfiStartup,
		BuildListDocument,
		ReturnValueByPlaceHolder,
		UserSearchLookupType,
		ReturnImageByPlaceHolder,
		// Names that the main application uses for these values.
		Query = 7,
		StoredProcedure = 8,
		Table = 9,
		StoreProcWithImages = 10,
		SqlQueryAgainstImport = 11,
		NoMatchesFound = 12,
		AlwaysOnFieldEntry = 13,
		AlwaysOnFieldPostScan = 14,
		WhenKfiDefaultValueIsSet = 15,
		FieldScanWithPreScanSearch = 16,
		Always = 17,
		Fallback = 18,
		UseSubfolderNameAsFieldType = 19,
		RegisterPoint = 20,
		RegularExpression = 21,
		SecondPassLookup = 22,
		/// <summary>
		/// BuildListKfiStartUp differs from BuildListKfiStartup only in letter case; C# names are
		/// case-sensitive, so both exist and both are 2.
		/// </summary>
		BuildListKfiStartUp = BuildListKfiStartup,
		AlwaysOnKfiStart = BuildListKfiStartup,
		BuildListNewDocument = BuildListDocument,
		UserSearch = UserSearchLookupType,
		Browse = UserSearchLookupType,
		BrowseButton = UserSearchLookupType,
		FieldImageRetrieval = ReturnImageByPlaceHolder,
		/// <summary>
		/// Disabled and NotApplicable both share None's 0, the value an unset field holds.
		/// </summary>
		Disabled = None,
		NotApplicable = None,
		/// <summary>
		/// SQLStatement and SqlQuery share Query's 7; StoreProc shares StoredProcedure's 8.
		/// </summary>
		SQLStatement = Query,
		SqlQuery = Query,
		StoreProc = StoredProcedure,
	}
}
