namespace PriraTor.Models
{
	public enum FieldActionTypes
	{
		/// <summary>
		/// Default is 0 and is the default for an unset field.
		/// </summary>
		Default,
		Block,
		ProcessActionType,
		HideAndSkipActionType,
		// Names that the main application uses for these values.
		Overwrite = ProcessActionType,
		Process = ProcessActionType,
		None = Default,
		Hide = HideAndSkipActionType,
		HideAndSkipField = HideAndSkipActionType,
		Skip = Block,
		SkipFieldIfConditionSucceeds = Block,
		Do = Process,
		ProcessOnlyIfConditionSucceeds = Process,
	}
}
