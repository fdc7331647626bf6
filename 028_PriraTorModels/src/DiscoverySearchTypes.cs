namespace PriraTor.Models
{
	public enum DiscoverySearchTypes
	{
		/// <summary>
		/// NoSearchType is 0 and is the default for an unset field.
		/// </summary>
		NoSearchType,
		SimpleStringSearchType,
		AdvancedStringSearchType,
		SearchTermSearchType,
		InvoiceItemSearchType,
		PositionSearchType
	}
}
