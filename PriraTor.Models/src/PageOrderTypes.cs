namespace PriraTor.Models
{
	public enum PageOrderTypes
	{
		/// <summary>
		/// NoOrderType is 0 and is the default for an unset field.
		/// </summary>
		NoOrderType,
		ReversePagesType,
		BookPageType,
		BackPageOnlyType,
		// Names that the main application uses for these values.
		ShiftAnticlockwise = 4,
		InOrder = NoOrderType,
		None = NoOrderType,
		NONE = NoOrderType,
		ReverseOrder = ReversePagesType,
		BookletMethod = BookPageType,
	}
}
