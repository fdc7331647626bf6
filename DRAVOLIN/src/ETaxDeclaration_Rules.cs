/*
 * Numbers 13 tax-declaration validation rules from 1 to 13 under a fixed COM GUID; 0 matches no
 * rule.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETaxDeclaration_Rules
	/// </summary>
	[Guid("DFAD61BD-4C68-4292-BD5E-6561557D4FD7")]
	public enum ETaxDeclaration_Rules
	{
		TaxDeclaration_Rule_VALID_DECLARATION_MADE_DATE = 1,
		TaxDeclaration_Rule_VALID_DECLARATION_ENDS_DATE = 2,
		TaxDeclaration_Rule_VALID_DECLARATION_STARTS_DATE = 3,
		/// <summary>
		/// The two overlap rules take adjacent codes 4 and 5, one for each end of a date range. A
		/// third overlap case, for the same made date, sits apart at 10.
		/// </summary>
		TaxDeclaration_Rule_VALID_DECLARATION_OVERLAP_STARTDATE = 4,
		TaxDeclaration_Rule_VALID_DECLARATION_OVERLAP_ENDDATE = 5,
		TaxDeclaration_Rule_VALID_DECLARATION_ENDDATEEMPTY = 6,
		TaxDeclaration_Rule_VALID_DECLARATION_START_DATE_NOTEMPTY = 7,
		TaxDeclaration_Rule_VALID_DECLARATION_LEGAL_DECLARATION_STARTS_DATE = 8,
		TaxDeclaration_Rule_VALID_DECLARATION_MADE_DATE_NOTEMPTY = 9,
		TaxDeclaration_Rule_VALID_DECLARATION_NOOVERLAP_SAMEMADEDATE = 10,
		TaxDeclaration_Rule_VALID_DECLARATION_CONFIRMATIONSENTDATE = 11,
		/// <summary>
		/// The eligibility-change rules close the enum as 12 and 13, one for each direction; a new
		/// rule appended takes 14.
		/// </summary>
		TaxDeclaration_Rule_VALID_DECLARATION_ELIGIBLE_TO_INELIGIBLE = 12,
		TaxDeclaration_Rule_VALID_DECLARATION_INELIGIBLE_TO_ELIGIBLE = 13,
	};
}
