namespace PriraTor.Models
{
	/// <summary>
	/// These are the auto-print actions for barcodes.
	/// </summary>
	public enum BarcodeAutoPrintAction
	{ 
		NoAction,
		PrintLabels,
		PrintCoversheets,
		PrintFromQuery,
		PrintToFile,
		// Names that the main application uses for these values.
		CreateLabels = PrintLabels,
		CreateCoversheets = PrintCoversheets,
		ImportBarcode = PrintFromQuery,
		CreateImages = PrintToFile,
	}
}
