/*
 * Six search kinds numbered 0 to 5; the last four members are aliases of existing values.
 */
namespace PriraTor.Models
{
	public enum DiscoverySearchTypes
	{
		None,
		SimpleSearch,
		ContentSearch,
		SearchTerms,
		InvoiceItem,
		PositionSearch,
		ContentSimple = SimpleSearch,
		ContentAdvanced = ContentSearch,
		InvoiceItems = InvoiceItem,
		WordPosition = PositionSearch,

	}
}
