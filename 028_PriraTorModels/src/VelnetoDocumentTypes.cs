namespace PriraTor.Models
{
	public enum VelnetoDocumentTypes
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None,
		Photo,
		TextWithGraphics,
		TextWithPhoto,
		Text
	}
}
