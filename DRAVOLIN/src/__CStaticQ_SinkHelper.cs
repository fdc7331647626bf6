/*
 * Passes status updates from the implemented interface to one delegate, or ignores them when no
 * delegate is set.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class __CStaticQ_SinkHelper : __CStaticQ
{
    public __CStaticQ_UpdateStatusEventHandler m_UpdateStatusDelegate;

    public int m_dwCookie;

    /// <summary>
    /// c and d are passed by reference, so values the handler writes to them reach the caller.
    /// </summary>
    public void UpdateStatus(int a, int b, ref int c, ref bool d)
    {
        if (m_UpdateStatusDelegate != null)
        {
            m_UpdateStatusDelegate(a, b, ref c, ref d);
            return;
        }
    }

    internal __CStaticQ_SinkHelper()
    {
        m_dwCookie = 0;
        m_UpdateStatusDelegate = null;
    }
}
