namespace PriraTor.Models
{
	public enum ProcessActionLogicalOperators
	{
		/// <summary>
		/// And is 0 and is the default for an unset field.
		/// </summary>
		And,
		Or
	}
}
