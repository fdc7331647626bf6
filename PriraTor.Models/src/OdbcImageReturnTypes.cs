namespace PriraTor.Models
{
	public enum OdbcImageReturnTypes
	{
		/// <summary>
		/// BlobImageReturnType is 0 and is the default for an unset field.
		/// </summary>
		BlobImageReturnType,
		ImagePathReturnType,
		// Names that the main application uses for these values.
		DisplayInSecondaryViewer = 2,
		LaunchAsApp = 3,
		BLOB = BlobImageReturnType,
		URLorUNCpath = ImagePathReturnType,
	}
}
