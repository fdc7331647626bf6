namespace PriraTor.Models
{
	public enum ScannerDriverTypes
	{
		/// <summary>
		/// TWAIN is 0 and is the default for an unset field.
		/// </summary>
		TWAIN,
		IsisDriver,
		WiaDriver
	}
}
