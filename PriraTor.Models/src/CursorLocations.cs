namespace PriraTor.Models
{
	/// <summary>
	/// The members take the implicit values 0, 1 and 2 in the order declared.
	/// </summary>
	public enum CursorLocations
	{
		TextEnd = 0,
		TextStart = 1,
		SelectText = 2,
		// Names that the main application uses for these values.
		atEnd = TextEnd,
		atStart = TextStart,
		all = SelectText,
		clTextAtStart = TextStart,
		clSelectAndExtractText = SelectText,
		clTextAtEnd = TextEnd,
	}
}
