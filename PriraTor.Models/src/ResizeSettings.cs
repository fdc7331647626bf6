/*
 * Holds image resize and DPI rescale options. Default() locks the aspect ratio and leaves sizes
 * and DPI values at zero, and DeepClone() copies every property memberwise.
 */
namespace PriraTor.Models
{
	public class ResizeSettings
	{
		public static ResizeSettings Default()
		{
			return new ResizeSettings()
			{
				ResizeLockRatio = true
			};
		}

		public ResizeSettings DeepClone()
		{
			return MemberwiseClone() as ResizeSettings;
		}

		public ResizeUnits ResizeMode { get;set; }
		public bool ResizeLockRatio { get; set; }
		public PaperSizes PaperSize { get; set; }
		public decimal ResizeHeight { get; set; }
		public decimal ResizeWidth { get; set; }
		public bool RescaleDpi { get; set; }
		public int RescaleDpiHorizontal { get; set; }
		public int RescaleDpiVertical { get; set; }
	} // End of ResizeSettings
} // End of PriraTor.Models namespace..."
