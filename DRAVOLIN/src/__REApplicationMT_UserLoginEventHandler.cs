/*
 * Delegate matching UserLogin, with no parameters, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComVisible(false)]
    public delegate void __REApplicationMT_UserLoginEventHandler();
}
