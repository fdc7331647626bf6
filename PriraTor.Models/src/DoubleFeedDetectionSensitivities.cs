namespace PriraTor.Models
{
	public enum DoubleFeedDetectionSensitivities
	{
		/// <summary>
		/// Low is 0 and is the default for an unset field.
		/// </summary>
		Low,
		Medium,
		High,
		LOW = Low,
		MEDIUM = Medium,
		HIGH = High,

	}
}
