namespace PriraTor.Models
{
	public enum ExceptionReasonStates
	{
		/// <summary>
		/// ExceptionReasonDisabled is 0 and is the default for an unset field.
		/// </summary>
		ExceptionReasonDisabled,
		ExceptionReasonAllowed,
		ExceptionReasonMandatory,
		// Names that the main application uses for these values.
		NoExceptions = ExceptionReasonDisabled,
		UserSelection = ExceptionReasonAllowed,
	}
}
