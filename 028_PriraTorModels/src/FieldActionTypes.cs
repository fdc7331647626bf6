namespace PriraTor.Models
{
	public enum FieldActionTypes
	{
		/// <summary>
		/// AlwaysActionType is 0 and is the default for an unset field.
		/// </summary>
		AlwaysActionType,
		SkipActionType,
		ProcessActionType,
		HideAndSkipActionType
	}
}
