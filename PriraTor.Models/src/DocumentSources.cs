/*
 * Document origins as powers of two from 1 to 256 over a zero undefined value, followed by many
 * alias names for the first four sources.
 */
namespace PriraTor.Models
{
	// ReSharper disable once UnusedMember.Global
	public enum DocumentSources
	{
		UndefinedSource = 0,
		ScannerSource = 1,
		FileSource = 2,
		FolderSource = 4,
		InternallyCreated = 8,
		// Names that the main application uses for these values.
		Both = ScannerSource | FileSource,
		/// <summary>
		/// Workflow through DocumentLoaded continue the doubling from 16 to 256, so none of them
		/// overlaps the bits of Both, which is 3.
		/// </summary>
		Workflow = 16,
		XPS = 32,
		PDF = 64,
		Cache = 128,
		DocumentLoaded = 256,
		None = UndefinedSource,
		NotSet = UndefinedSource,
		Unknown = UndefinedSource,
		Scan = ScannerSource,
		Scanned = ScannerSource,
		Scanner = ScannerSource,
		SCANNER = ScannerSource,
		kfdsScanner = ScannerSource,
		ScannerDevice = ScannerSource,
		Import = FileSource,
		ImportFile = FileSource,
		Import_File = FileSource,
		File = FileSource,
		Imported = FileSource,
		ImportedDocument = FileSource,
		SourceDocument = FileSource,
		Folder = FolderSource,
		ImportFolder = FolderSource,
		Import_Folder = FolderSource,
		Directory = FolderSource,
		Viewer = InternallyCreated,
		Single = InternallyCreated,
		/// <summary>
		/// Fax and Queue share FolderSource's value 4, so turning 4 back into a name cannot tell
		/// them from Folder.
		/// </summary>
		Fax = FolderSource,
		Queue = FolderSource,
	}
}
