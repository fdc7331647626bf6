namespace PriraTor.Models
{
	public enum ScannerDriverTypes
	{
		/// <summary>
		/// TwainDriver is 0 and is the default for an unset field.
		/// </summary>
		TwainDriver,
		IsisDriver,
		WiaDriver
	}
}
