namespace PriraTor.Models
{
	public enum FieldActionTypes
	{
		/// <summary>
		/// Default is 0 and is the default for an unset field.
		/// </summary>
		Default,
		Block,
		Overwrite,
		HideAndSkipActionType
	}
}
