namespace PriraTor.Models
{
	/// <summary>
	/// These are the actions taken on barcodes found during import.
	/// </summary>
	public enum BarcodeImportActions
	{
		NoAction, 
		PrintBarcodes, 
		SaveBarcodes, 
		SaveBarcodeImages, 
		PrintCoversheets,
		// Names that the main application uses for these values.
		Disabled = NoAction,
		Print = PrintBarcodes,
		SaveToBarcodeDatabase = SaveBarcodes,
		SaveAsImage = SaveBarcodeImages,
		PrintQuickCoversheets = PrintCoversheets,
	}
}
