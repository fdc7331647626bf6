/*
 * Delegate matching RequestPermissionToCreateGift; bContinue passes by reference and is read back.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComVisible(false)]
    public delegate void __CParticipant_RequestPermissionToCreateGiftEventHandler([In][Out] ref bool bContinue);
}
