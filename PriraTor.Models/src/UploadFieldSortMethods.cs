namespace PriraTor.Models
{
	public enum UploadFieldSortMethods
	{
		/// <summary>
		/// Default is 0 and is the default for an unset field.
		/// </summary>
		Default,
		TargetField,
		// Names that the main application uses for these values.
		None = Default,
		ByDefault = Default,
		AlphaByTargetFieldNumeric = TargetField,
		ByTargetField = TargetField,
	}
}
