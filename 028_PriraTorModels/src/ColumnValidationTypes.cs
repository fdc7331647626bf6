namespace PriraTor.Models
{
	/// <summary>
	/// These are the validation modes for a column.
	/// </summary>
	public enum ColumnValidationTypes
	{
		NoValidation,
		ValueValidation,
		QueryValidation,
		LookupValidation
	}
}
