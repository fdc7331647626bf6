namespace PriraTor.Models
{
	public enum GroupValueValidations
	{
		/// <summary>
		/// NoValidation is 0 and is the default for an unset field.
		/// </summary>
		NoValidation,
		NumericRange,
		// Names that the main application uses for these values.
		Numeric = NumericRange,
		None = NoValidation,
	}
}
