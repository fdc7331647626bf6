namespace PriraTor.Models
{
	public enum VelnetoBkgdSmoothingModes
	{
		/// <summary>
		/// VelnetoBkgdSmoothingMode_None is 0 and is the default for an unset field.
		/// </summary>
		VelnetoBkgdSmoothingMode_None,
		VelnetoBkgdSmoothingMode_Basic,
		VelnetoBkgdSmoothingMode_Advanced,
		// Names that the main application uses for these values.
		None = VelnetoBkgdSmoothingMode_None,
		NONE = VelnetoBkgdSmoothingMode_None,
		Off = VelnetoBkgdSmoothingMode_None,
		BkgdSmoothingOff = VelnetoBkgdSmoothingMode_None,
		Automatic = VelnetoBkgdSmoothingMode_Basic,
		BkgdSmoothingAuto = VelnetoBkgdSmoothingMode_Basic,
		Manual = VelnetoBkgdSmoothingMode_Advanced,
		BkgdSmoothingManual = VelnetoBkgdSmoothingMode_Advanced,
		Custom = VelnetoBkgdSmoothingMode_Advanced,
	}
}
