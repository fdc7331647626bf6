namespace PriraTor.Models
{
	public enum DoubleFeedDetectionTypes
	{
		/// <summary>
		/// Both is a separate value 3, not a bitwise combination of the
		/// others.
		/// </summary>
		None,
		Ultrasonic,
		Length,
		Both,
		BroadCast = 4,
		OverlapDetect = 5,
		Off = None,

	}
}
