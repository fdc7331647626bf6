namespace PriraTor.Models
{
	public enum JobButtonTypes
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None,
		JobMode,
		UploadMode,
		CommandMode,
		BarcodeMode,
		CommitMode,
		AuditMode,
		LookupMode,
		URLMode,
		KeyMode,
		LoadMode,
		TaskScan,
		TaskView,
		TaskUpload,
		TaskBatch,
		TaskBarcode,
		TaskReport,
		Condensed,

	}
}
