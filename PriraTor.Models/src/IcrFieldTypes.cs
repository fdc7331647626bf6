/*
 * ICR field kinds: ten Icr-prefixed members at 0 to 9, eight plain members at 10 to 17, then
 * aliases onto both ranges.
 */
namespace PriraTor.Models
{
	public enum IcrFieldTypes
	{
		IcrDefault,
		IcrCurrencySimple,
		IcrCurrencyPlus,
		IcrDate,
		IcrEmail,
		IcrRegularExpression,
		IcrUsaSocialSecurityNumber,
		IcrUsaTelephoneNumber,
		IcrTime,
		IcrUrl,
		// Names that the main application uses for these values.
		Numbers = 10,
		ZipCode = 11,
		Alpha = 12,
		Arithmetic = 13,
		FreeFormWriting = 14,
		Barcode = 15,
		Decimal = 16,
		AlphaRecognition = 17,
		Currency = IcrCurrencySimple,
		Amount = IcrCurrencyPlus,
		Date = IcrDate,
		Regex = IcrRegularExpression,
		SNN = IcrUsaSocialSecurityNumber,
		PhoneNumber = IcrUsaTelephoneNumber,
		Times = IcrTime,
		/// <summary>
		/// AlphaNumeric shares 0 with IcrDefault, the value an unset field holds.
		/// </summary>
		AlphaNumeric = IcrDefault,
		/// <summary>
		/// Numeric points into the plain range, sharing 10 with Numbers.
		/// </summary>
		Numeric = Numbers,
	}
}
