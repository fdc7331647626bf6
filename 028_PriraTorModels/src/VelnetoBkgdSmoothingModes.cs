namespace PriraTor.Models
{
	public enum VelnetoBkgdSmoothingModes
	{
		/// <summary>
		/// VelnetoBkgdSmoothingMode_None is 0 and is the default for an unset field.
		/// </summary>
		VelnetoBkgdSmoothingMode_None,
		VelnetoBkgdSmoothingMode_Basic,
		VelnetoBkgdSmoothingMode_Advanced
	}
}
