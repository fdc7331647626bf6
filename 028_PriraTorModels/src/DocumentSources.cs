namespace PriraTor.Models
{
	// ReSharper disable once UnusedMember.Global
	public enum DocumentSources
	{
		/// <summary>
		/// The values are powers of two, but the enum has no Flags attribute, so ToString does not
		/// list combined values.
		/// </summary>
		UndefinedSource = 0,
		ScannerSource = 1,
		FileSource = 2,
		FolderSource = 4,
		InternallyCreated = 8,
	}
}
