/*
 * NoValidation to LookupValidation are 0 to 3 and Total is 4. Each later name aliases one of the
 * first four, including the case variants None and NONE, and ODBC and Odbc.
 */
namespace PriraTor.Models
{
	public enum ColumnValidationTypes
	{
		NoValidation,
		ValueValidation,
		QueryValidation,
		LookupValidation,
		// Names that the main application uses for these values.
		Total = 4,
		None = NoValidation,
		NONE = NoValidation,
		Calculation = ValueValidation,
		Database = QueryValidation,
		Sql = QueryValidation,
		ODBC = QueryValidation,
		Odbc = QueryValidation,
		LookupQuery = LookupValidation,
		HasRowInDatabase = QueryValidation,
		HasInDatabase = QueryValidation,
		IsInList = LookupValidation,
		Lookup = LookupValidation,
	}
}
