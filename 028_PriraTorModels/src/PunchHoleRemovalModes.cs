namespace PriraTor.Models
{
	public enum PunchHoleRemovalModes
	{
		/// <summary>
		/// PunchHoleRemovalDisabled is 0 and is the default for an unset field.
		/// </summary>
		PunchHoleRemovalDisabled,
		WhiteFill,
		BackgroundFill
	}
}
