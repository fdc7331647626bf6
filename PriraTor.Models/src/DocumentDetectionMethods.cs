/*
 * Document splitting methods: five prefixed members numbered 0 to 4, then three plain members
 * fixed at 5 to 7.
 */
namespace PriraTor.Models
{
	public enum DocumentDetectionMethods
	{
		DetectionMethod_None,
		DetectionMethod_SeparatorPages,
		DetectionMethod_FixedPageCount,
		DetectionMethod_BarcodeDetection,
		DetectionMethod_FormsRecognition,
		// Names that the main application uses for these values.
		EachPage = 5,
		UseSpecialSeparator = 6,
		BlackPages = 7,
		/// <summary>
		/// Each short name repeats a prefixed value, so None is 0 and Barcodes is 3;
		/// FormsRecognition has no short name.
		/// </summary>
		None = DetectionMethod_None,
		FixedPageCount = DetectionMethod_FixedPageCount,
		UseSeparatorSheets = DetectionMethod_SeparatorPages,
		Barcodes = DetectionMethod_BarcodeDetection,
	}
}
