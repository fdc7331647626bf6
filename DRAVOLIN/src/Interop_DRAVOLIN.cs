/*
 * Each sealed class implements one event interface and stands between an event source and managed
 * handlers. It keeps one delegate field per event. Each event method checks its own field and, if
 * a handler is set, calls it with the same arguments. If none is set, the call does nothing.
 * Arguments passed by ref flow through the handler and back, so a handler can change values the
 * caller sees after the call. Each class also has an integer cookie, set to 0 when the class is
 * built.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN {


//EVENTS: Helper class containing Event Sink helper functions to bridge classes of DRAVOLIN.COrgToOrgForm
[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class __COrgToOrgForm_SinkHelper : __COrgToOrgForm
{
    /// <summary>
    /// One delegate field per event method. Null means no handler, and that event is then dropped
    /// without effect.
    /// </summary>
    public __COrgToOrgForm_AddCreatedConstituentEventHandler m_AddCreatedConstituentDelegate;

    public __COrgToOrgForm_RemoveCreatedConstituentEventHandler m_RemoveCreatedConstituentDelegate;

    public __COrgToOrgForm_AddDeletedConstituentEventHandler m_AddDeletedConstituentDelegate;

    public __COrgToOrgForm_RemoveDeletedConstituentEventHandler m_RemoveDeletedConstituentDelegate;

    public __COrgToOrgForm_RelationFormSavedEventHandler m_RelationFormSavedDelegate;

    /// <summary>
    /// Set to 0 by the constructor. No method in this class reads or changes it after that.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// The argument is passed by ref, so a handler may replace the object. The caller then sees the
    /// replacement. If a combined delegate is stored, each handler in turn sees the value left by
    /// the one before.
    /// </summary>
    public void AddCreatedConstituent(ref IBBTopObject a)
    {
        if (m_AddCreatedConstituentDelegate != null) {
            m_AddCreatedConstituentDelegate.Invoke(ref a);
            return;
        }
    }

    public void RemoveCreatedConstituent(ref IBBTopObject a)
    {
        if (m_RemoveCreatedConstituentDelegate != null) {
            m_RemoveCreatedConstituentDelegate.Invoke(ref a);
            return;
        }
    }

    public void AddDeletedConstituent(ref IBBTopObject a)
    {
        if (m_AddDeletedConstituentDelegate != null) {
            m_AddDeletedConstituentDelegate.Invoke(ref a);
            return;
        }
    }

    public void RemoveDeletedConstituent(ref IBBTopObject a)
    {
        if (m_RemoveDeletedConstituentDelegate != null) {
            m_RemoveDeletedConstituentDelegate.Invoke(ref a);
            return;
        }
    }

    /// <summary>
    /// Has no arguments, so nothing flows back to the caller. The call only notifies the handler,
    /// if one is set.
    /// </summary>
    public void RelationFormSaved()
    {
        if (m_RelationFormSavedDelegate != null) {
            m_RelationFormSavedDelegate.Invoke();
            return;
        }
    }

    /// <summary>
    /// Internal, so only code in this assembly can create the helper. Every delegate starts null,
    /// so no event reaches managed code until a handler is assigned.
    /// </summary>
    internal __COrgToOrgForm_SinkHelper()
    {
        m_dwCookie = 0;
        m_AddCreatedConstituentDelegate = null;
        m_RemoveCreatedConstituentDelegate = null;
        m_AddDeletedConstituentDelegate = null;
        m_RemoveDeletedConstituentDelegate = null;
        m_RelationFormSavedDelegate = null;
    }
}

//EVENTS: Helper class containing Event Sink helper functions to bridge classes of DRAVOLIN.CTributeForm
[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class __CTributeForm_SinkHelper : __CTributeForm
{
    public __CTributeForm_UpdateSpouseInfoEventHandler m_UpdateSpouseInfoDelegate;

    public int m_dwCookie;

    /// <summary>
    /// The flag is passed by value, so nothing a handler does to it returns to the caller.
    /// </summary>
    public void UpdateSpouseInfo(bool a)
    {
        if (m_UpdateSpouseInfoDelegate != null) {
            m_UpdateSpouseInfoDelegate.Invoke(a);
            return;
        }
    }

    internal __CTributeForm_SinkHelper()
    {
        m_dwCookie = 0;
        m_UpdateSpouseInfoDelegate = null;
    }
}

//EVENTS: Helper class containing Event Sink helper functions to bridge classes of DRAVOLIN.CParticipant
[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class __CParticipant_SinkHelper : __CParticipant
{
    public __CParticipant_PromptToContinueSaveEventHandler m_PromptToContinueSaveDelegate;

    public __CParticipant_RequestPermissionToCreateGiftEventHandler m_RequestPermissionToCreateGiftDelegate;

    public __CParticipant_PromptForFeeGiftsEventHandler m_PromptForFeeGiftsDelegate;

    public __CParticipant_ShowGiftFormEventHandler m_ShowGiftFormDelegate;

    public int m_dwCookie;

    /// <summary>
    /// The string goes one way, but b is ref. A handler's answer returns in b, and with no handler
    /// b keeps the caller's value.
    /// </summary>
    public void PromptToContinueSave(string a, ref bool b)
    {
        if (m_PromptToContinueSaveDelegate != null) {
            m_PromptToContinueSaveDelegate.Invoke(a, ref b);
            return;
        }
    }

    public void RequestPermissionToCreateGift(ref bool a)
    {
        if (m_RequestPermissionToCreateGiftDelegate != null) {
            m_RequestPermissionToCreateGiftDelegate.Invoke(ref a);
            return;
        }
    }

    /// <summary>
    /// Both arguments are ref. A handler may rewrite the flag and swap the CParticipant instance
    /// seen by the caller.
    /// </summary>
    public void PromptForFeeGifts(ref bool a, ref CParticipant b)
    {
        if (m_PromptForFeeGiftsDelegate != null) {
            m_PromptForFeeGiftsDelegate.Invoke(ref a, ref b);
            return;
        }
    }

    /// <summary>
    /// Mixes directions: a and b can be changed by the handler, while c and d are passed in only.
    /// </summary>
    public void ShowGiftForm(ref IBBDataObject a, ref bool b, string c, bool d)
    {
        if (m_ShowGiftFormDelegate != null) {
            m_ShowGiftFormDelegate.Invoke(ref a, ref b, c, d);
            return;
        }
    }

    /// <summary>
    /// Clears all four delegates and the cookie. Every event is ignored until code in this assembly
    /// assigns a handler.
    /// </summary>
    internal __CParticipant_SinkHelper()
    {
        m_dwCookie = 0;
        m_PromptToContinueSaveDelegate = null;
        m_RequestPermissionToCreateGiftDelegate = null;
        m_PromptForFeeGiftsDelegate = null;
        m_ShowGiftFormDelegate = null;
    }
}
}
