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
		Text,
		// Names that the main application uses for these values.
		Ignore = None,
		Undefined = None,
		Photograph = Photo,
		TextPhotograph = TextWithPhoto,
	}
}
