namespace PriraTor.Models
{
	public enum OcrEngines
	{
		/// <summary>
		/// LegacyInternal is 0 and is the default for an unset field.
		/// </summary>
		LegacyInternal,
		ImageGearOcrEngine,
		OmniPage12,
		OmniPage14,
		OmniPage15,
		OmniPage16,
		Omnipage17,
		OmniPageCse12,
		Type1,
		OCRxpress,
		OcXpress12,
		OcXpress14,
		OcXpress15,
		OcXpress16,
		Sage,
		Tesseract,

	}
}
