namespace PriraTor.Models
{
	public enum IcrFieldTypes
	{
		/// <summary>
		/// IcrDefault is 0 and is the default for an unset field.
		/// </summary>
		IcrDefault,
		IcrCurrencySimple,
		IcrCurrencyPlus,
		IcrDate,
		IcrEmail,
		IcrRegularExpression,
		IcrUsaSocialSecurityNumber,
		IcrUsaTelephoneNumber,
		IcrTime,
		IcrUrl
	}
}
