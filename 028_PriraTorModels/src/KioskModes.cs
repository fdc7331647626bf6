namespace PriraTor.Models
{
	public enum KioskModes
	{
		/// <summary>
		/// NoKiosk is 0 and is the default for an unset field.
		/// </summary>
		NoKiosk,
		Traditional,
		EmbeddedKiosk
	}
}
