/*
 * Numbers the 15 tax-declaration fields from 1 to 15 under a fixed COM GUID.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETaxDeclaration_Fields
	/// </summary>
	[Guid("EF6BDA23-E610-443F-A944-00B2092228F9")]
	public enum ETaxDeclaration_Fields
	{
		TaxDeclaration_Fld_DeclarationID = 1,
		TaxDeclaration_Fld_Sequence = 2,
		TaxDeclaration_Fld_Constit_id = 3,
		TaxDeclaration_Fld_ConstituentPaysTax = 4,
		TaxDeclaration_Fld_DeclarationMade = 5,
		TaxDeclaration_Fld_ConfirmationSent = 6,
		TaxDeclaration_Fld_ConfirmationReturned = 7,
		TaxDeclaration_Fld_TaxNotes = 8,
		/// <summary>
		/// DeclarationEnds takes 9 and DeclarationStarts 10, so sorting fields by code does not put
		/// the start date before the end date.
		/// </summary>
		TaxDeclaration_Fld_DeclarationEnds = 9,
		TaxDeclaration_Fld_DeclarationStarts = 10,
		TaxDeclaration_Fld_Tax_Payer_Status = 11,
		TaxDeclaration_Fld_DeclarationIndicator = 12,
		TaxDeclaration_Fld_Import_ID = 13,
		TaxDeclaration_Fld_ScannedDocsExist = 14,
		TaxDeclaration_Fld_DeclarationSource = 15,
	};
}
