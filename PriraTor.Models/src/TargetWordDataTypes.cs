/*
 * Word data types numbered 0 to 8, with short aliases; None and Any both mean AnyDataType's 0.
 */
namespace PriraTor.Models
{
	public enum TargetWordDataTypes
	{
		AnyDataType,
		AlphaDataType,
		NumericDataType,
		CurrencyDataType,
		AlphaNumericDataType,
		DateDataType,
		CustomDataType,
		BusinessNumberDataType,
		CreditCardNumber,
		// Names that the main application uses for these values.
		None = AnyDataType,
		Any = AnyDataType,
		Alphabetic = AlphaDataType,
		Alpha = AlphaDataType,
		/// <summary>
		/// AlphaNumeric is 4 and Numeric is 2 here, whereas TargetDataTypes numbers them 2 and 1.
		/// </summary>
		AlphaNumeric = AlphaNumericDataType,
		CreditCard = CreditCardNumber,
		CustomRegex = CustomDataType,
		Custom = CustomDataType,
		Currency = CurrencyDataType,
		Date = DateDataType,
		Numeric = NumericDataType,
		BusinessNumber = BusinessNumberDataType,
	}
}
