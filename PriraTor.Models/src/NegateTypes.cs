namespace PriraTor.Models
{
	public enum NegateTypes
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None,
		NegateAlways,
		NegateAuto,
		OutsideZone,
		// Names that the main application uses for these values.
		Never = None,
		Yes = NegateAlways,
		Always = NegateAlways,
		Automatic = NegateAuto,
		WhenOCRFails = NegateAuto,
	}
}
