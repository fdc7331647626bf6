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
		DocumentStart,
		// Names that the main application uses for these values.
		OnJobSelection = JobStart,
	}
}
