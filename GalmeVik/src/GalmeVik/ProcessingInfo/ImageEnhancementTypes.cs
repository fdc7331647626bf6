/*
 * Defines two COM-visible enums: bit values for image enhancements, where 0 means none and every
 * other member is a distinct power of two, and three output file modes.
 */
using System.Runtime.InteropServices;
namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[Guid("1A9640E2-BC53-4F32-B0CE-CAF001217CA2")]
	public enum ImageEnhancementTypes
	{
		NoEnhancementsApplied = 0,
		Deskew = 1,
		DespeckleFine = 2,
		DespeckleRough = 4,
		Invert = 8,
		Mirror = 16,
		CropBorder = 32,
		EraseBorder = 64,
		AdjustBrightness = 128,
		NegateImage = 256,
		ResizeImage = 512,
		BinariseImage = 1024
	}

	[ComVisible(true)]
	[Guid("9EE9635A-B222-4FD1-B845-CE152F5C35FF")]
	public enum OutputFileMode
	{
		Overwrite = 0,
		Append = 1,
		Prepend = 2
	}
}
