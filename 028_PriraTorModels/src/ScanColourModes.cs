namespace PriraTor.Models
{
	public enum ScanColourModes
	{
		/// <summary>
		/// BlackWhite is 0 and is the default for an unset field.
		/// </summary>
		BlackWhite,
		Grayscale,
		Colour,
		AutoColour,
		AutoGrayscale,
		BlackAndWhite = BlackWhite,

	}
}
