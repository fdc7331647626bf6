namespace PriraTor.Models
{
	public enum FieldVariableTypes
	{
		/// <summary>
		/// User is 0 and is the default for an unset field.
		/// </summary>
		User,
		Job
	}
}
