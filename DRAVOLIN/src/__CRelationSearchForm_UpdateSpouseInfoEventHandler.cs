/*
 * Delegate matching UpdateSpouseInfo; bRefreshRelationGrid is an input-only flag.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComVisible(false)]
    public delegate void __CRelationSearchForm_UpdateSpouseInfoEventHandler([In] bool bRefreshRelationGrid);
}
