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
		Routed,
		// Names that the main application uses for these values.
		Outstanding_Work_Report = OutstandingWork,
		Work_In_Progress_Report = InProgress,
		Work_Completed_Report = Completed,
		Work_Deleted_Report = Deleted,
		Work_Routed_Report = Routed,
	}
}
