namespace PriraTor.Models
{
	public enum ProcessActionLogicalOperators
	{
		/// <summary>
		/// ProcessActionLogicalOperator_And is 0 and is the default for an unset field.
		/// </summary>
		ProcessActionLogicalOperator_And,
		ProcessActionLogicalOperator_Or
	}
}
