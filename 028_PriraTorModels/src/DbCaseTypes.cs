namespace PriraTor.Models
{
	/// <summary>
	/// The values are explicit, so reordering the members does not renumber them.
	/// </summary>
	public enum DbCaseTypes
	{
		None = 0,
		DbAllUpper = 1,
		DbAllLower = 2,
		DbUserUpper = 3,
		DbUserLower = 4
	}
}
