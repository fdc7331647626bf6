/*
 * Gives five tax-declaration status codes the values 1 to 5; only code 2 is named Valid, and 0
 * matches no status.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETaxDeclarationStatus
	/// </summary>
	[Guid("306E433A-B980-4787-A0EB-870EE98FBCD0")]
	public enum ETaxDeclarationStatus
	{
		staticentryTaxDeclarationStatus_NoValidDeclaration = 1,
		staticentryTaxDeclarationStatus_Valid = 2,
		staticentryTaxDeclarationStatus_PaysTaxUnknown = 3,
		staticentryTaxDeclarationStatus_PaysTaxNo = 4,
		staticentryTaxDeclarationStatus_NoScannedDocument = 5,
	};
}
