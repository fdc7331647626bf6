namespace PriraTor.Models
{
	public enum ScannerDriverTypes
	{
		/// <summary>
		/// TWAIN is 0 and is the default for an unset field.
		/// </summary>
		TWAIN,
		IsisDriver,
		WiaDriver,
		// Names that the main application uses for these values.
		Twain = TWAIN,
		Default = TWAIN,
		ISIS = IsisDriver,
		Isis = IsisDriver,
		WIA = WiaDriver,
		Wia = WiaDriver,
	}
}
