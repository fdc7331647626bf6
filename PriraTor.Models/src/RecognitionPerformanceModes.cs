namespace PriraTor.Models
{
	public enum RecognitionPerformanceModes
	{
		/// <summary>
		/// PreferQuality is 0 and is the default for an unset field.
		/// </summary>
		PreferQuality,
		PreferSpeed,
		// Names that the main application uses for these values.
		High = PreferQuality,
		Accurate = PreferQuality,
		Fast = PreferSpeed,
		Normal = PreferQuality,
	}
}
