namespace PriraTor.Models
{
	public enum RotationMethods
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None,
		Rotate90Clockwise,
		Rotate180,
		Rotate90AntiClockwise,
		RotatePortraitLeft,
		RotatePortraitRight,
		RotateLandscapeLeft,
		RotateLandscapeRight,
		Auto,
		AutoBcr,
		AutoOsd,
		OSD = AutoOsd,
		Right90 = Rotate90Clockwise,
		Left90 = Rotate90AntiClockwise,

	}
}
