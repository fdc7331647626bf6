/*
 * Routing modes: ten members numbered 0 to 9, five fixed at 10 to 14, then aliases; BcrText is the
 * zero value.
 */
namespace PriraTor.Models
{
	public enum RoutingModes
	{
		BcrText,
		RouteUsingOcr,
		RouteUsingFolders,
		RouteUsingKfi,
		RouteToFax_Deprecated,
		Template,
		RouteUsingUpload,
		RoutePdfDocumentForOcr,
		BcrFile,
		NoRules,
		// Names that the main application uses for these values.
		RouteOdbcLookup = 10,
		Separator = 11,
		BatchFileRouting = 12,
		ScanningOnlyByBarcode = 13,
		/// <summary>
		/// Text is 14, a value separate from BcrText at 0.
		/// </summary>
		Text = 14,
		FormsMatrixBarcode = Template,
		/// <summary>
		/// Zonal, Key and RouteKfiAndInterfaceFile all resolve to RouteUsingKfi, value 3.
		/// </summary>
		Zonal = RouteUsingKfi,
		Key = RouteUsingKfi,
		RouteKfiAndInterfaceFile = RouteUsingKfi,
		Barcode = BcrText,
		Simple = RouteUsingFolders,
		OCR = RouteUsingOcr,
		IndexToUpload = RouteUsingUpload,
		PdfOcr = RoutePdfDocumentForOcr,
	}
}
