namespace PriraTor.Models
{
	public enum RedactTriggers
	{
		/// <summary>
		/// OnUser is 0 and is the default for an unset field.
		/// </summary>
		OnUser,
		OnImport,
		OnOutput,
		WordSearch,

	}
}
