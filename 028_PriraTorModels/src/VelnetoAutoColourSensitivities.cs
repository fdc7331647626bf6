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
		CustomSensitivity
	}
}
