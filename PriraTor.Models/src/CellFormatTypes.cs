/*
 * AnyFormat to DateFormat are 0 to 5 and SingleLine is 6. Each later name aliases one of the first
 * six, so formatting a shared value may yield any of its names.
 */
namespace PriraTor.Models
{
	public enum CellFormatTypes
	{ 
		AnyFormat,
		CustomFormat,
		IntegerFormat,
		DecimalFormat,
		CurrencyFormat,
		DateFormat,
		// Names that the main application uses for these values.
		SingleLine = 6,
		Any = AnyFormat,
		None = AnyFormat,
		Undefined = AnyFormat,
		Text = AnyFormat,
		Number = IntegerFormat,
		Integer = IntegerFormat,
		Whole = IntegerFormat,
		Currency = CurrencyFormat,
		Decimal = DecimalFormat,
		Custom = CustomFormat,
		RegularExpression = CustomFormat,
		RegEx = CustomFormat,
		Date = DateFormat,
		DateSimple = DateFormat,
	}
}
