namespace PriraTor.Models
{
	public enum GridTypes
	{
		/// <summary>
		/// The value 1 is unused. Ocr is 2 and the members after it count up to XML, which is 8.
		/// </summary>
		None,
		Ocr = 2,
		OcrHeadersOnly,
		ManualEntry,
		SQL,
		KfiConnector,
		AlternativeConnector,
		XML
	}
}
