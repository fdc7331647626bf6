namespace PriraTor.Models
{
	public enum UploadConditionActionTypes
	{
		/// <summary>
		/// AlwaysRun is 0 and is the default for an unset field.
		/// </summary>
		AlwaysRun,
		RunWhen,
		SkipWhen,
		// Names that the main application uses for these values.
		Always = AlwaysRun,
	}
}
