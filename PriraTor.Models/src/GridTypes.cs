/*
 * Grid data sources numbered 0 and then 2 to 17.
 */
namespace PriraTor.Models
{
	public enum GridTypes
	{
		None,
		/// <summary>
		/// Ocr starts at 2, so no member has the value 1 and the members after it count on from 3
		/// to 8.
		/// </summary>
		Ocr = 2,
		OcrHeadersOnly,
		ManualEntry,
		SQL,
		KfiConnector,
		AlternativeConnector,
		XML,
		// Names that the main application uses for these values.
		ODBC = 9,
		CLASSIFY = 10,
		Ignore = 11,
		QuantityFixedTable = 12,
		EdrmsXVolume = 13,
		LDAP = 14,
		TableWithColumnBlocks = 15,
		WordAndPattern = 16,
		DragAndDrop = 17,
		NONE = None,
		NotSet = None,
		OCR = Ocr,
		Recognition = OcrHeadersOnly,
		MANUAL = ManualEntry,
		EDRMS = KfiConnector,
		CONNECTOR = AlternativeConnector,
	}
}
