namespace PriraTor.Models
{
	public enum NoiseFilterModes
	{
		/// <summary>
		/// NoiseFilterMode_None is 0 and is the default for an unset field.
		/// </summary>
		NoiseFilterMode_None,
		NoiseFilterMode_Auto,
		NoiseFilterMode_LonePixel,
		NoiseFilterMode_MajorityRule
	}
}
