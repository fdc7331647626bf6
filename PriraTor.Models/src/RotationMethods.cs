/*
 * Lists how a page may be rotated: fixed turns, forced portrait or landscape turns, and automatic
 * detection, with many aliases sharing each value.
 */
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
		/// <summary>
		/// Auto is 8, AutoBcr 9 and AutoOsd 10, and OSD and the OCR, barcode and detect aliases
		/// below share these values.
		/// </summary>
		Auto,
		AutoBcr,
		AutoOsd,
		OSD = AutoOsd,
		Right90 = Rotate90Clockwise,
		Left90 = Rotate90AntiClockwise,
		// Names that the main application uses for these values.
		Anticlockwise90 = Rotate90AntiClockwise,
		Rotate_90_Counter = Rotate90AntiClockwise,
		Clockwise90 = Rotate90Clockwise,
		Rotate_90_Clockwise = Rotate90Clockwise,
		Clockwise180 = Rotate180,
		Rotate_180 = Rotate180,
		ClockwiseToPortrait = RotatePortraitRight,
		AnticlockwiseToPortrait = RotatePortraitLeft,
		ClockwiseToLandscape = RotateLandscapeRight,
		AnticlockwiseToLandscape = RotateLandscapeLeft,
		/// <summary>
		/// The Force_ aliases map Left_Right to the Left members and Right_Left to the Right
		/// members.
		/// </summary>
		Force_Portrait_Left_Right = RotatePortraitLeft,
		Force_Portrait_Right_Left = RotatePortraitRight,
		Force_Landscape_Left_Right = RotateLandscapeLeft,
		Force_Landscape_Right_Left = RotateLandscapeRight,
		OCR = Auto,
		RotateUsingOCR = Auto,
		Rotate_For_OCR = Auto,
		AutoDetect = Auto,
		RotateUsingBCR = AutoBcr,
		Rotate_For_Barcode = AutoBcr,
		RealignPageWithBarcode = AutoBcr,
		BarcodePage = AutoBcr,
	}
}
