namespace PriraTor.Models
{
	public enum PunchHoleRemovalModes
	{
		/// <summary>
		/// PunchHoleRemovalDisabled is 0 and is the default for an unset field.
		/// </summary>
		PunchHoleRemovalDisabled,
		WhiteFill,
		BackgroundFill,
		// Names that the main application uses for these values.
		OnInStackingArea = 3,
		OnInImagingArea = 4,
		None = PunchHoleRemovalDisabled,
		Disabled = PunchHoleRemovalDisabled,
		NONE = PunchHoleRemovalDisabled,
		Off = PunchHoleRemovalDisabled,
		WHITEFILL = WhiteFill,
		Fill = WhiteFill,
		BKGRDFILL = BackgroundFill,
		Remove = BackgroundFill,
	}
}
