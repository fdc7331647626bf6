namespace PriraTor.Models
{
	public enum RedactColour
	{
		/// <summary>
		/// RedactBlack is 0 and is the default for an unset field.
		/// </summary>
		RedactBlack,
		RedactBlue,
		RedactCyan,
		RedactGreen,
		RedactMagenta,
		RedactRed,
		RedactWhite,
		RedactYellow
	}
}
