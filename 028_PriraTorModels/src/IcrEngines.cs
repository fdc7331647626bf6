namespace PriraTor.Models
{
	public enum IcrEngines
	{
		/// <summary>
		/// PegasusIcr is 0 and is the default for an unset field.
		/// </summary>
		PegasusIcr,
		RecogniformIcr
	}
}
