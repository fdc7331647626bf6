namespace PriraTor.Models
{
	public enum GroupValueValidations
	{
		/// <summary>
		/// NoValidation is 0 and is the default for an unset field.
		/// </summary>
		NoValidation,
		NumericRange
	}
}
