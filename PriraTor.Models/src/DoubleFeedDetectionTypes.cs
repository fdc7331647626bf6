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
		// Names that the main application uses for these values.
		PatchCode = 8,
		NONE = None,
		BYULTRASONIC = Ultrasonic,
		BYLENGTH = Length,
		BOTH = Both,
		UltrasonicAndLength = Both,
		Multifeed = Ultrasonic,
		OverlengthDocuments = Length,
		TwainLength = Length,
	}
}
