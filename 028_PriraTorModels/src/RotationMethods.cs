namespace PriraTor.Models
{
	public enum RotationMethods
	{
		/// <summary>
		/// RotateNone is 0 and is the default for an unset field.
		/// </summary>
		RotateNone,
		Rotate90,
		Rotate180,
		Rotate270,
		RotatePortraitLeft,
		RotatePortraitRight,
		RotateLandscapeLeft,
		RotateLandscapeRight,
		RotateUsingOcr,
		RotateUsingBcr
	}
}
