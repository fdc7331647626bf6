/*
 * Values start at 0, so an unset value means msaap_AutoAdd.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("9DDAA5E5-BBCF-11D4-927D-00C04F6E9708")]
	public enum EMemScanAddActionOrParticipant
	{
		msaap_AutoAdd=0,
		msaap_Prompt=1,
		msaap_DoNotAdd=2,
	}
}
