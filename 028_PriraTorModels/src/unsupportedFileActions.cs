namespace PriraTor.Models
{
	public enum UnsupportedFileActions
	{
		/// <summary>
		/// ForceToAlternativeFileType is 0 and is the default for an unset field.
		/// </summary>
		ForceToAlternativeFileType,
		PassThroughUnsupportedFiles,
		PassThroughAllFiles
	}
}
