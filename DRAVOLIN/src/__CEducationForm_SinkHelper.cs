/*
 * Forwards the two constituent notifications of the implemented interface to whichever delegate
 * field is set, and does nothing for a call whose delegate is null. The object is passed by
 * reference, so a handler can replace it for the caller.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class __CEducationForm_SinkHelper : __CEducationForm
{
    public __CEducationForm_AddCreatedConstituentEventHandler m_AddCreatedConstituentDelegate;

    public __CEducationForm_RemoveCreatedConstituentEventHandler m_RemoveCreatedConstituentDelegate;

    public int m_dwCookie;

    public void AddCreatedConstituent(ref IBBTopObject a)
    {
        if (m_AddCreatedConstituentDelegate != null)
        {
            m_AddCreatedConstituentDelegate(ref a);
            return;
        }
    }

    public void RemoveCreatedConstituent(ref IBBTopObject a)
    {
        if (m_RemoveCreatedConstituentDelegate != null)
        {
            m_RemoveCreatedConstituentDelegate(ref a);
            return;
        }
    }

    /// <summary>
    /// Starts with no handlers and a zero cookie, so calls made before any delegate is assigned do
    /// nothing.
    /// </summary>
    internal __CEducationForm_SinkHelper()
    {
        m_dwCookie = 0;
        m_AddCreatedConstituentDelegate = null;
        m_RemoveCreatedConstituentDelegate = null;
    }
}
