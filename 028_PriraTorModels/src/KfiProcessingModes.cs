namespace PriraTor.Models
{
	public enum KfiProcessingModes
	{
		/// <summary>
		/// WizardLayoutMode is 0 and is the default for an unset field.
		/// </summary>
		WizardLayoutMode,
		ListLayoutMode
	}
}
