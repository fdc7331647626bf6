namespace PriraTor.Models
{
	public enum UploadSources
	{
		/// <summary>
		/// File is 0 and is the default for an unset field.
		/// </summary>
		File,
		Folder
	}
}
