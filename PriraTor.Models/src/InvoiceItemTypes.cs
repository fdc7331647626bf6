/*
 * Three invoice totals: net at 0, tax at 1, gross at 2.
 */
namespace PriraTor.Models
{
	public enum InvoiceItemTypes
	{
		InvoiceItemType_NetTotal,
		InvoiceItemType_TaxTotal,
		InvoiceItemType_GrossTotal
	}
}
