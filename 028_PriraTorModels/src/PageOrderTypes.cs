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
		BackPageOnlyType
	}
}
