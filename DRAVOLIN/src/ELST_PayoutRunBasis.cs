/*
 * Basis 1 is the account default; 2 and 3 select pledges paid or pledges designated.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("454E9537-6ACD-45A8-B1A8-A4BDFCCB5B3F")]
	public enum ELST_PayoutRunBasis
	{
		lstaticentryPayoutRunBasis_AccountDefault=1,
		lstaticentryPayoutRunBasis_PledgesPaid=2,
		lstaticentryPayoutRunBasis_PledgesDesignated=3,
	}
}
