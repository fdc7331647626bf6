/*
 * Exposes a COM connection point as .NET events for FinishRegex and FinishAction. Each added
 * handler is wrapped in its own sink helper, advised on the connection point, and kept in a list
 * together with its cookie. Removal finds that sink, unadvises it and drops it from the list. The
 * connection point is looked up from the container on the first add and released when the last
 * sink goes, with every add and remove locking on the instance.
 */
#pragma warning disable CS0108, CS0114

namespace RegexBuddy
{
    internal sealed partial class IRegexBuddyIntfEvents_EventProvider : global::RegexBuddy.IRegexBuddyIntfEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Runs only while m_ConnectionPoint is null, so it also rebuilds the sink list that the
        /// last removal set to null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempCP;
            // FindConnectionPoint uses this GUID to pick the event interface on the container.
            System.Guid tempGuid = new System.Guid(new byte[] { 0xED, 0xD6, 0x5E, 0x34, 0x9C, 0x19, 0x47, 0x46, 0x94, 0x09, 0x2B, 0x9A, 0x21, 0x73, 0x44, 0x7C });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempCP);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_FinishRegex(global::RegexBuddy.IRegexBuddyIntfEvents_FinishRegexEventHandler value)
        {
            lock (this)
            {
                // Subscribing after all handlers were removed runs Init again, because the removal
                // cleared both fields.
                if (m_ConnectionPoint == null)
                    Init();
                global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper eventSink = new global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper();
                int cookie = 0;
                // A new sink is advised for each call, so adding the same delegate twice gives two
                // sinks with separate cookies.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is kept so that removal can unadvise this exact sink.
                eventSink.m_dwCookie = cookie;
                eventSink.m_FinishRegexDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_FinishRegex(global::RegexBuddy.IRegexBuddyIntfEvents_FinishRegexEventHandler value)
        {
            lock (this)
            {
                // A null list means nothing was ever added, or every sink has been removed.
                if (m_aEventSinkHelpers == null)
                    return;
                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                if (0 >= count)
                    return;
                do
                {
                    global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper eventSink = (global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Only the first sink whose delegate equals the given one is removed, and then
                    // the loop stops.
                    if (eventSink.m_FinishRegexDelegate != null && eventSink.m_FinishRegexDelegate.Equals(value))
                    {
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // count was read before RemoveAt. With one sink, count is 1, so the
                            // list is now empty and the connection point is released.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                        }
                        break;
                    }
                    ++index;
                }
                 while (index < count);
            }
        }

        public void add_FinishAction(global::RegexBuddy.IRegexBuddyIntfEvents_FinishActionEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                // Same scheme as add_FinishRegex, but this sink carries only the FinishAction
                // delegate.
                global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper eventSink = new global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_FinishActionDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_FinishAction(global::RegexBuddy.IRegexBuddyIntfEvents_FinishActionEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                if (0 >= count)
                    return;
                do
                {
                    global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper eventSink = (global::RegexBuddy.IRegexBuddyIntfEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Sinks that hold only a FinishRegex delegate have a null field here, so they
                    // are skipped.
                    if (eventSink.m_FinishActionDelegate != null && eventSink.m_FinishActionDelegate.Equals(value))
                    {
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // As in remove_FinishRegex, a pre-removal count of 1 means this was
                            // the last sink.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                        }
                        break;
                    }
                    ++index;
                }
                 while (index < count);
            }
        }

        public IRegexBuddyIntfEvents_EventProvider(object pContainer)
        {
            // No connection is made here. The container is only cast, which throws if it isn't an
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        public void Dispose()
        {
            // The cleanup runs through Finalize, and then finalization is suppressed so the
            // garbage collector won't run it again.
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers, each with its cookie and one delegate.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove, which is the signal for Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
