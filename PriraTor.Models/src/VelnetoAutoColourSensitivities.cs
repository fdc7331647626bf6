namespace PriraTor.Models
{
	public enum VelnetoAutoColourSensitivities
	{
		/// <summary>
		/// The values are implicit, so CustomSensitivity is 3.
		/// </summary>
		LowSensitivity,
		MediumSensitivity,
		HighSensitivity,
		CustomSensitivity,
		// Names that the main application uses for these values.
		AutoAll = 4,
		AutoSolid = 5,
		AutoMulti = 6,
		AutoFine = 7,
		Low = LowSensitivity,
		Medium = MediumSensitivity,
		High = HighSensitivity,
		Custom = CustomSensitivity,
		CUSTOM = CustomSensitivity,
	}
}
