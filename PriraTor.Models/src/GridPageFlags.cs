namespace PriraTor.Models
{
	public enum GridPageFlags
	{
		PageFlags_None = 0,
		/// <summary>
		/// PageFlags_Headerless is 1 by implicit numbering. The enum has no Flags attribute.
		/// </summary>
		PageFlags_Headerless,
		// Names that the main application uses for these values.
		None = PageFlags_None,
		NoneIdentifiedOnPage = PageFlags_Headerless,
	}
}
