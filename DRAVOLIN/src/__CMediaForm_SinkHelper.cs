/*
 * Relays grid-refresh and default-value calls made through the implemented interface to the
 * matching public delegate fields, and does nothing for any call whose delegate is still null.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class __CMediaForm_SinkHelper : __CMediaForm
{
    public __CMediaForm_RefreshGridEventHandler m_RefreshGridDelegate;

    public __CMediaForm_SetDefaultValuesEventHandler m_SetDefaultValuesDelegate;

    public int m_dwCookie;

    public void RefreshGrid(int a)
    {
        if (m_RefreshGridDelegate != null)
        {
            m_RefreshGridDelegate(a);
            return;
        }
    }

    /// <summary>
    /// The media object goes in by reference, so a handler that assigns to it changes what the
    /// caller holds.
    /// </summary>
    public void SetDefaultValues(ref IBBMedia a)
    {
        if (m_SetDefaultValuesDelegate != null)
        {
            m_SetDefaultValuesDelegate(ref a);
            return;
        }
    }

    internal __CMediaForm_SinkHelper()
    {
        m_dwCookie = 0;
        m_RefreshGridDelegate = null;
        m_SetDefaultValuesDelegate = null;
    }
}
