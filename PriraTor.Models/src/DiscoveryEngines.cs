namespace PriraTor.Models
{
	public enum DiscoveryEngines
	{
		/// <summary>
		/// Internal is 0 and is the default for an unset field.
		/// </summary>
		Internal,
		ImageGear,
		SmartZone,
		// Names that the main application uses for these values.
		MainOcrEngine = 3,
		PatternEngine = 4,
		Rossum = 5,
		InternalOcr = Internal,
		SmartZoneOCR = SmartZone,
	}
}
