namespace PriraTor.Models
{
	public enum UploadSources
	{
		/// <summary>
		/// File is 0 and is the default for an unset field.
		/// </summary>
		File,
		Folder,
		// Names that the main application uses for these values.
		BeforeProcessing = 2,
	}
}
