using System;

namespace PriraTor.Models
{
	/// <summary>
	/// These are combinable flags. For example, 5 routes exceptions from both import folder and
	/// scan.
	/// </summary>
	[Flags]
	public enum BarcodeExceptionFlags
	{
		None = 0,
		RouteImportFolderExceptions = 1,
		RouteImportFileExceptions = 2,
		RouteScanExceptions = 4,
		RouteExceptionDocuments = 8,
		// Names that the main application uses for these values.
		Scanner = RouteScanExceptions,
		Directory = RouteImportFolderExceptions,
		MailImport = RouteImportFileExceptions,
	}
}
