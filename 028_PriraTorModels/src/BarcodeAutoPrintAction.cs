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
		PrintToFile
	}
}
