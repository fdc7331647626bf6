namespace PriraTor.Models
{
	public enum IcrEngineTypes
	{
		/// <summary>
		/// IcrRecognition is 0 and is the default for an unset field.
		/// </summary>
		IcrRecognition,
		OcrRecognition,
		IcrOcrRecognition
	}
}
