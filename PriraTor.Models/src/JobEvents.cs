namespace PriraTor.Models
{
	public enum JobEvents
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None, JobStart, BatchStart,
		// Names that the main application uses for these values.
		Always = 3,
		NewInput = 4,
		OnManualOpen = 5,
		DontClear = None,
		ClearValuesOnBatchStart = BatchStart,
		ON_NEW_BATCH = BatchStart,
		ClearValuesOnJobStart = JobStart,
		JobLaunch = JobStart,
	}
}
