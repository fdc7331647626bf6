/*
 * Defines two tribute-acknowledgee rules with codes 1 and 2.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETributeAcknowledgeeRules
	/// </summary>
	[Guid("ACF06903-9023-4761-A9D7-26AD624CDE39")]
	public enum ETributeAcknowledgeeRules
	{
		TributeAcknowledgee_rul_RelMustBeIndOrg = 1,
		TributeAcknowledgee_rul_NCRelMustHaveAddy = 2,
	};
}
