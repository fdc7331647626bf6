namespace PriraTor.Models
{
	public enum OdbcParameterTypes
	{
		/// <summary>
		/// TextType is 0 and is the default for an unset field.
		/// </summary>
		TextType,
		VarCharType,
		IntegerType,
		// Names that the main application uses for these values.
		Text = TextType,
		Varchar = VarCharType,
		Integer = IntegerType,
	}
}
