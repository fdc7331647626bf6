namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using System.Runtime.InteropServices.ComTypes;

    using System.Runtime.CompilerServices;
    sealed internal partial class __CAPIListener_EventProvider : __CAPIListener_Event, IDisposable
    {
        ///Connection point container object for APIListener object
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        ///Array of EventSink helper objects (one per event sink)
        private System.Collections.ArrayList m_aEventSinkHelpers;

        ///The APIListener connection point
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the _APIDispEvents connection point and creates the list
        /// of event sink helpers.
        /// </summary>
        private void Init()
        {
            // As in the other providers, Init runs only while no connection point is held, and
            // each run starts a fresh, empty helper list.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID of the outgoing _APIDispEvents interface, as sixteen raw bytes. If
            // the container has no connection point for it, FindConnectionPoint throws and the
            // provider stays unconnected.
            Guid __uuid = new Guid(new byte[] { (byte) 50, (byte) 247, (byte) 33, (byte) 3, (byte) 86, (byte) 25, (byte) 28, (byte) 0x47, (byte) 0x91, (byte) 4, (byte) 0x9b, (byte) 0xf3, (byte) 0x73, (byte) 0x1a, (byte) 0xc1, (byte) 220 });

            // Find the connection point for the caller
            m_ConnectionPointContainer.FindConnectionPoint(ref __uuid, out pConnectionPoint);

            // Remember the connection point for the caller
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;

            // Create an array to store any event sink helpers
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// \brief overrides the add_ method from the _APIDispEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the MetaObjectEvent 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_MetaObjectEvent(__CAPIListener_MetaObjectEventEventHandler eventHandler)
        {
            // Both events share one connection point and one helper list, so subscription changes
            // for either event are serialized by this lock.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CAPIListener_SinkHelper helper = new __CAPIListener_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // Each MetaObjectEvent handler gets its own helper and its own Advise cookie. The
                // cookie is kept on the helper for Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_MetaObjectEventDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _APIDispEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the MetaObjectEvent event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_MetaObjectEvent(__CAPIListener_MetaObjectEventEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt. The break right after the removal keeps the
                    // stale bound from being used again.
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CAPIListener_SinkHelper helper = (__CAPIListener_SinkHelper) m_aEventSinkHelpers[i];
                        // Only helpers created by add_MetaObjectEvent carry this delegate. Equals
                        // matches on target and method, and only the first matching helper is
                        // removed.
                        if ((helper.m_MetaObjectEventDelegate != null ) && helper.m_MetaObjectEventDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A value of 1 means the list is now empty across both events, so the
                            // connection point is released and both fields are cleared for the
                            // next Init.
                            if (count <= 1)
                            {
                                // The container is not released, so a later subscription can look
                                // up the connection point again.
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
        
        /// \brief overrides the add_ method from the _APIDispEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the ObjectEvent 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_ObjectEvent(__CAPIListener_ObjectEventEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CAPIListener_SinkHelper helper = new __CAPIListener_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // An ObjectEvent handler opens its own connection, separate from any
                // MetaObjectEvent handlers.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_ObjectEventDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _APIDispEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the ObjectEvent event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_ObjectEvent(__CAPIListener_ObjectEventEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CAPIListener_SinkHelper helper = (__CAPIListener_SinkHelper) m_aEventSinkHelpers[i];
                        // Helpers created for MetaObjectEvent leave this field null and are
                        // skipped.
                        if ((helper.m_ObjectEventDelegate != null ) && helper.m_ObjectEventDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        public __CAPIListener_EventProvider(object pInterface)
        {
            // The cast throws InvalidCastException if the source object lacks
            // IConnectionPointContainer. Connecting waits for the first add call.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pInterface;
        }
        public void Dispose() {
            // SuppressFinalize follows the explicit Finalize call, so the garbage collector does
            // not finalize this object again.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
