namespace PriraTor.Models
{
	public enum ReportOutputTargets
	{
		/// <summary>
		/// Display is 0 and is the default for an unset field.
		/// </summary>
		Display,
		File,
		Email,
		// Names that the main application uses for these values.
		Temporary = Display,
		Folder = File,
	}
}
