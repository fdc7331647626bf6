namespace PriraTor.Models
{
	public enum DocumentDetectionMethods
	{
		/// <summary>
		/// DetectionMethod_None is 0 and is the default for an unset field.
		/// </summary>
		DetectionMethod_None,
		DetectionMethod_SeparatorPages,
		DetectionMethod_FixedPageCount,
		DetectionMethod_BarcodeDetection,
		DetectionMethod_FormsRecognition
	}
}
