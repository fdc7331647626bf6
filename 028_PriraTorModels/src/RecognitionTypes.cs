namespace PriraTor.Models
{
	public enum RecognitionTypes
	{
		/// <summary>
		/// NoRecognition is 0, and the members after it count up from 1.
		/// </summary>
		NoRecognition = 0,
		Barcode,
		OcrField,
		IcrField,
		OmrField,
		MicrField,
		Discovery,
		LineMarkRecognition,
		TabColour,

	}
}
