/*
 * Four validation kinds numbered 0 to 3; the last two members alias Australian and Canadian.
 */
namespace PriraTor.Models
{
	public enum BusinessNumberValidationTypes
	{
		Australian,
		NewZealand,
		Canadian,
		AustraliaTaxFileNumber,
		AustraliaBusinessNumber = Australian,
		CanadianGstRegistrationNumber = Canadian,

	}
}
