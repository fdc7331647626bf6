namespace PriraTor.Models
{
	public enum UnsupportedFileActions
	{
		/// <summary>
		/// ForceToAlternativeFileType is 0 and is the default for an unset field.
		/// </summary>
		ForceToAlternativeFileType,
		PassThroughUnsupportedFiles,
		PassThroughAllFiles,
		// Names that the main application uses for these values.
		RouteWithoutModification = PassThroughAllFiles,
		MoveToFolder = PassThroughAllFiles,
		Copy = PassThroughUnsupportedFiles,
		HandleLikeSuppliedWhenProcessing = ForceToAlternativeFileType,
	}
}
