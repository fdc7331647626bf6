/*
 * OCR engine choices: sixteen members numbered 0 to 15, eight more fixed at 16 to 23, then aliases
 * onto both ranges.
 */
namespace PriraTor.Models
{
	public enum OcrEngines
	{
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
		// Names that the main application uses for these values.
		MainOcrEngine = 16,
		PatternEngine = 17,
		/// <summary>
		/// NONE sits at 18 rather than 0, so an unset field holds LegacyInternal, not NONE;
		/// Disabled below aliases 18.
		/// </summary>
		NONE = 18,
		ZonalOCR = 19,
		SmartZoneOCR = 20,
		Drarivan = 21,
		Msoffice = 22,
		AbbyySdk = 23,
		Internal = LegacyInternal,
		Internal_OCR = LegacyInternal,
		Eze = LegacyInternal,
		EzeOCR = LegacyInternal,
		ImageGear = ImageGearOcrEngine,
		ImageGear_OCR = ImageGearOcrEngine,
		AdvancedOcr = ImageGearOcrEngine,
		/// <summary>
		/// The unversioned OmniPage names all map to OmniPage16, value 5.
		/// </summary>
		OmniPage = OmniPage16,
		Omnipage = OmniPage16,
		OmnipageOcr = OmniPage16,
		OMNIPAGE16 = OmniPage16,
		OmniPage_Pro_16 = OmniPage16,
		OmniPage_Pro_17 = Omnipage17,
		Disabled = NONE,
		SmartZone = SmartZoneOCR,
		ouSmartZoneOCR = SmartZoneOCR,
		ABBYY = AbbyySdk,
	}
}
