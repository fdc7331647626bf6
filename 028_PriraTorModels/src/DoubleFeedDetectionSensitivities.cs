namespace PriraTor.Models
{
	public enum DoubleFeedDetectionSensitivities
	{
		/// <summary>
		/// LowSensitivity is 0 and is the default for an unset field.
		/// </summary>
		LowSensitivity,
		MediumSensitivity,
		HighSensitivity
	}
}
