namespace PriraTor.Models
{
	public enum IcrEngines
	{
		/// <summary>
		/// PegasusIcr is 0 and is the default for an unset field.
		/// </summary>
		PegasusIcr,
		RecogniformIcr,
		// Names that the main application uses for these values.
		None = 2,
		OmniPage = 3,
		Recogniform = RecogniformIcr,
		Eze = PegasusIcr,
		SmartZone = PegasusIcr,
		Omnipage = OmniPage,
	}
}
