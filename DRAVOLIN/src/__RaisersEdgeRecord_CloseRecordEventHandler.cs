/*
 * Delegate matching CloseRecord, with no parameters, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComVisible(false)]
    public delegate void __RaisersEdgeRecord_CloseRecordEventHandler();
}
