namespace PriraTor.Models
{
	public enum FieldVariableTypes
	{
		/// <summary>
		/// GlobalVariableType is 0 and is the default for an unset field.
		/// </summary>
		GlobalVariableType,
		BatchVariableType
	}
}
