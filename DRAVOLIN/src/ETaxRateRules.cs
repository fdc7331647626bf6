/*
 * Defines a single tax-rate rule with code 1.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETaxRateRules
	/// </summary>
	[Guid("4A2C44BE-F65C-432E-A22B-DC3BCC87B23A")]
	public enum ETaxRateRules
	{
		Taxrate_rul_RateCannotEqualOneHundred = 1,
	};
}
