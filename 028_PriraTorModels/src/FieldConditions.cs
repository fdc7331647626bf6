namespace PriraTor.Models
{
	public enum FieldConditions
	{
		/// <summary>
		/// NoFieldCondition is 0 and is the default for an unset field.
		/// </summary>
		NoFieldCondition,
		FieldValueEquals,
		FieldValueNotEquals
	}
}
