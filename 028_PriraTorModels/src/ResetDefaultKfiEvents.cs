namespace PriraTor.Models
{
	public enum ResetDefaultKfiEvents
	{
		/// <summary>
		/// Never is 0 and is the default for an unset field.
		/// </summary>
		Never,
		JobStart,
		BatchStart,
		DocumentStart
	}
}
