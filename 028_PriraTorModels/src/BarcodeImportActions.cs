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
		PrintCoversheets		
	}
}
