namespace PriraTor.Models
{
	public enum RedactPages
	{
		/// <summary>
		/// RedactCurrentPage is 0 and is the default for an unset field.
		/// </summary>
		RedactCurrentPage,
		RedactAllPages
	}
}
