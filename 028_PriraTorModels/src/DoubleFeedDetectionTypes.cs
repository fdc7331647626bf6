namespace PriraTor.Models
{
	public enum DoubleFeedDetectionTypes
	{
		/// <summary>
		/// DoubleFeedDetectionType_Both is a separate value 3, not a bitwise combination of the
		/// others.
		/// </summary>
		DoubleFeedDetectionType_None,
		DoubleFeedDetectionType_Ultrasonic,
		DoubleFeedDetectionType_ByLength,
		DoubleFeedDetectionType_Both
	}
}
