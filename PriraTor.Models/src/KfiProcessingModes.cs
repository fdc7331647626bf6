namespace PriraTor.Models
{
	public enum KfiProcessingModes
	{
		/// <summary>
		/// WizardLayoutMode is 0 and is the default for an unset field.
		/// </summary>
		WizardLayoutMode,
		ListLayoutMode,
		// Names that the main application uses for these values.
		Edit = 2,
		Manual = 3,
		Flexi = 4,
		List = ListLayoutMode,
		kfmFormList = ListLayoutMode,
		KfiList = ListLayoutMode,
		Wizard = WizardLayoutMode,
		kfmWizard = WizardLayoutMode,
	}
}
