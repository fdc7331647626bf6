/*
 * Delegate matching __CTributeForm.UpdateSpouseInfo, taking one input-only boolean.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComVisible(false)]
    public delegate void __CTributeForm_UpdateSpouseInfoEventHandler([In] bool bRefreshRelationGrid);
}
