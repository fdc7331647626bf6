namespace PriraTor.Models
{
	public enum ReportTypes
	{
		/// <summary>
		/// OutstandingWork is 0 and is the default for an unset field.
		/// </summary>
		OutstandingWork,
		InProgress,
		Completed,
		Deleted,
		Routed
	}
}
