/*
 * Twelve data source codes, 1 through 12; entry 12 shares its base name with entry 7 yet sits at
 * the end, so related sources are not numbered together, and 11 is UserFormat rather than a bank.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("4444534D-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_DataSources
	{
		lstaticentryDataSource_Barclays=1,
		lstaticentryDataSource_NationalWestminster=2,
		lstaticentryDataSource_BankOfScotland=3,
		lstaticentryDataSource_RoyalBank=4,
		lstaticentryDataSource_BankOfIreland=5,
		lstaticentryDataSource_CooperativeBank=6,
		lstaticentryDataSource_LloydsBank=7,
		lstaticentryDataSource_MidlandBank=8,
		lstaticentryDataSource_AUNZBank=9,
		lstaticentryDataSource_BankOfNewZealand=10,
		lstaticentryDataSource_UserFormat=11,
		lstaticentryDataSource_LloydsBankDateInDetail=12,
	}
}
