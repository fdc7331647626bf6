namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using System.Runtime.InteropServices.ComTypes;

    using System.Runtime.CompilerServices;
    sealed internal partial class __CMembership_EventProvider : __CMembership_Event, IDisposable
    {
        ///Connection point container object for Membership object
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        ///Array of EventSink helper objects (one per event sink)
        private System.Collections.ArrayList m_aEventSinkHelpers;

        ///The Membership connection point
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the _MembershipEvents connection point and creates the list
        /// of event sink helpers.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID of _MembershipEvents, as sixteen raw bytes. If it is not found,
            // FindConnectionPoint throws and m_ConnectionPoint stays null.
            Guid __uuid = new Guid(new byte[] { (byte) 0x16, (byte) 151, (byte) 100, (byte) 0x2e, (byte) 0x9c, (byte) 0x4b, (byte) 0xd4, (byte) 0x11, (byte) 0x80, (byte) 0xb5, (byte) 0, (byte) 0xb0, (byte) 0xd0, (byte) 0x11, (byte) 0x9b, (byte) 0x1c });

            // Find the connection point for the caller
            m_ConnectionPointContainer.FindConnectionPoint(ref __uuid, out pConnectionPoint);

            // Remember the connection point for the caller
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;

            // Create an array to store any event sink helpers
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// \brief overrides the add_ method from the _MembershipEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the DisplayMessage 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_DisplayMessage(__CMembership_DisplayMessageEventHandler eventHandler)
        {
            // The lock keeps Init, Advise and the list add together as one step.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CMembership_SinkHelper helper = new __CMembership_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // Each DisplayMessage handler is a separate connection with its own cookie, which
                // removal needs for Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_DisplayMessageDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _MembershipEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the DisplayMessage event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_DisplayMessage(__CMembership_DisplayMessageEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is taken before RemoveAt. After the removal the loop breaks at once.
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CMembership_SinkHelper helper = (__CMembership_SinkHelper) m_aEventSinkHelpers[i];
                        // Equal delegates match even when created separately. A handler added
                        // twice needs two removals.
                        if ((helper.m_DisplayMessageDelegate != null ) && helper.m_DisplayMessageDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With a single event here, this is reached when the last
                            // DisplayMessage handler is removed.
                            if (count <= 1)
                            {
                                // This releases the wrapper and clears both fields, so the next
                                // add runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint); 
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the connection point container of the event source object.
        /// </summary>
        public __CMembership_EventProvider(object pInterface)
        {
            // The cast throws if the object does not implement IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pInterface;
        }
    
        public void Dispose() {
            // SuppressFinalize keeps the garbage collector from running the finalizer again after
            // the explicit call.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
