/*
 * Six types 0 to 5; Alpha is 0 here but 1 in TargetWordDataTypes.
 */
namespace PriraTor.Models
{
	public enum TargetDataTypes
	{
		Alpha,
		Numeric,
		AlphaNumeric,
		InvoiceNo,
		Currency,
		Date
	}
}
