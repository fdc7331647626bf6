/*
 * Four noise filter modes numbered 0 to 3, each reachable under two or three alias names as well.
 */
namespace PriraTor.Models
{
	public enum NoiseFilterModes
	{
		NoiseFilterMode_None,
		NoiseFilterMode_Auto,
		NoiseFilterMode_LonePixel,
		NoiseFilterMode_MajorityRule,
		// Names that the main application uses for these values.
		None = NoiseFilterMode_None,
		NONE = NoiseFilterMode_None,
		FILTER_NONE = NoiseFilterMode_None,
		AUTO = NoiseFilterMode_Auto,
		FILTER_AUTO = NoiseFilterMode_Auto,
		/// <summary>
		/// LONGPIXEL shares value 2 with NoiseFilterMode_LonePixel.
		/// </summary>
		LONGPIXEL = NoiseFilterMode_LonePixel,
		FILTER_LONEPIXEL = NoiseFilterMode_LonePixel,
		MAJORITYRULE = NoiseFilterMode_MajorityRule,
		FILTER_MAJORITYRULE = NoiseFilterMode_MajorityRule,
	}
}
