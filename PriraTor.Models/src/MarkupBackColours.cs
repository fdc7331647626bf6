namespace PriraTor.Models
{
	public enum MarkupBackColours
	{
		/// <summary>
		/// Transparent is 0 and is the default for an unset field.
		/// </summary>
		Transparent,
		White,
		// Names that the main application uses for these values.
		None = Transparent,
		Solid = White,
	}
}
