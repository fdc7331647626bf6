namespace PriraTor.Models
{
	public enum UploadFieldSortMethods
	{
		/// <summary>
		/// Default is 0 and is the default for an unset field.
		/// </summary>
		Default,
		TargetField
	}
}
