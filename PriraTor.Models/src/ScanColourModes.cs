/*
 * Scan colour modes: five members at 0 to 4, five more fixed at 5 to 9, and many aliases of the
 * first five.
 */
namespace PriraTor.Models
{
	public enum ScanColourModes
	{
		BlackWhite,
		Grayscale,
		Colour,
		AutoColour,
		AutoGrayscale,
		BlackAndWhite = BlackWhite,
		// Names that the main application uses for these values.
		Auto = 5,
		BlackWhite65k = 6,
		ColourAuto256 = 7,
		BlackWhiteAndRGB = 8,
		BlackWhiteAndGray = 9,
		BW = BlackWhite,
		Mono = BlackWhite,
		Bitonal = BlackWhite,
		BlackWhite2Bit = BlackWhite,
		Greyscale = Grayscale,
		Gray = Grayscale,
		BlackWhite256 = Grayscale,
		RGB = Colour,
		TrueColour = Colour,
		AUTO = AutoColour,
		AutoDetect = AutoColour,
		AutoColourDetectionColour = AutoColour,
		AutoMonoColour = AutoColour,
		ColourAuto16M = AutoColour,
		/// <summary>
		/// AUTOMONO and AutoMonoGreyScale are 4, but AutoMonoColour above is 3.
		/// </summary>
		AUTOMONO = AutoGrayscale,
		AutoMonoGreyScale = AutoGrayscale,
		AutoDetectGrayscale = AutoGrayscale,
		AutoColourDetectionGrey = AutoGrayscale,
	}
}
