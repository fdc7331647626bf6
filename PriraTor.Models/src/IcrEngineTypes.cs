namespace PriraTor.Models
{
	public enum IcrEngineTypes
	{
		/// <summary>
		/// IcrRecognition is 0 and is the default for an unset field.
		/// </summary>
		IcrRecognition,
		OcrRecognition,
		IcrOcrRecognition,
		// Names that the main application uses for these values.
		Undefined = 3,
		IcrAndManualData = 4,
		OcrAndManualData = 5,
		Icr = IcrRecognition,
		Ocr = OcrRecognition,
		IcrAndOcr = IcrOcrRecognition,
	}
}
