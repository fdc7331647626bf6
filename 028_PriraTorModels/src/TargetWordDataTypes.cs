namespace PriraTor.Models
{
	public enum TargetWordDataTypes
	{
		/// <summary>
		/// AnyDataType is 0 and is the default for an unset field.
		/// </summary>
		AnyDataType,
		AlphaDataType,
		NumericDataType,
		CurrencyDataType,
		AlphaNumericDataType,
		DateDataType,
		CustomDataType,
		BusinessNumberDataType,
		CreditCardNumber
	}
}
