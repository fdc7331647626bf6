namespace PriraTor.Models
{
	/// <summary>
	/// These are the formats allowed in a cell.
	/// </summary>
	public enum CellFormatTypes
	{ 
		AnyFormat,
		CustomFormat,
		IntegerFormat,
		DecimalFormat,
		CurrencyFormat,
		DateFormat
	}
}
