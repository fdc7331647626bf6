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
		Omnipage16,
		Omnipage17
	}
}
