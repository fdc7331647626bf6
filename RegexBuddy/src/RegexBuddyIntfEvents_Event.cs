// The declarations that the type library's classes name but no file of the folder holds, written from
// those classes: the event interface of IRegexBuddyIntfEvents (served by IRegexBuddyIntfEvents_EventProvider),
// the coclass interfaces RegexBuddyIntf and RegexBuddyIntf3, the coclasses' events, and the event
// provider's event accessors and its clean-up (Finalize, which Dispose calls).
namespace RegexBuddy
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [ComEventInterface(typeof(IRegexBuddyIntfEvents), typeof(IRegexBuddyIntfEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IRegexBuddyIntfEvents_Event
    {
        event IRegexBuddyIntfEvents_FinishRegexEventHandler FinishRegex;
        event IRegexBuddyIntfEvents_FinishActionEventHandler FinishAction;
    }

    [ComImport]
    [Guid("ED209426-5EB6-4A27-ADED-01CBCB981A41")]
    [CoClass(typeof(RegexBuddyIntfClass))]
    public interface RegexBuddyIntf : IRegexBuddyIntf, IRegexBuddyIntfEvents_Event
    {
    }

    [ComImport]
    [Guid("BB39FBB8-2AA4-4994-98A8-28AECDE869F5")]
    [CoClass(typeof(RegexBuddyIntf3Class))]
    public interface RegexBuddyIntf3 : IRegexBuddyIntf3, IRegexBuddyIntfEvents_Event
    {
    }

    public partial class RegexBuddyIntfClass
    {
        public virtual extern event IRegexBuddyIntfEvents_FinishRegexEventHandler FinishRegex;
        public virtual extern event IRegexBuddyIntfEvents_FinishActionEventHandler FinishAction;
    }

    public partial class RegexBuddyIntf3Class
    {
        public virtual extern event IRegexBuddyIntfEvents_FinishRegexEventHandler FinishRegex;
        public virtual extern event IRegexBuddyIntfEvents_FinishActionEventHandler FinishAction;
    }

    internal sealed partial class IRegexBuddyIntfEvents_EventProvider
    {
        event IRegexBuddyIntfEvents_FinishRegexEventHandler IRegexBuddyIntfEvents_Event.FinishRegex
        {
            add { add_FinishRegex(value); }
            remove { remove_FinishRegex(value); }
        }

        event IRegexBuddyIntfEvents_FinishActionEventHandler IRegexBuddyIntfEvents_Event.FinishAction
        {
            add { add_FinishAction(value); }
            remove { remove_FinishAction(value); }
        }

        /// <summary>Unadvises every sink still connected and releases the connection point.</summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IRegexBuddyIntfEvents_SinkHelper eventSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
