namespace PriraTor.Models
{
	public enum KioskModes
	{
		/// <summary>
		/// NoKiosk is 0 and is the default for an unset field.
		/// </summary>
		NoKiosk,
		Traditional,
		EmbeddedKiosk,
		// Names that the main application uses for these values.
		Off = NoKiosk,
		KioskModeNone = NoKiosk,
		Full = Traditional,
		Simple = EmbeddedKiosk,
	}
}
