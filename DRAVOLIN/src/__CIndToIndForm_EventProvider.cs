namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using System.Runtime.InteropServices.ComTypes;

    using System.Runtime.CompilerServices;
    sealed internal partial class __CIndToIndForm_EventProvider : __CIndToIndForm_Event, IDisposable
    {
        ///Connection point container object for IIndToIndForm object
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        ///Array of EventSink helper objects (one per event sink)
        private System.Collections.ArrayList m_aEventSinkHelpers;

        ///The IIndToIndForm connection point
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the _CIndToIndFormEvents connection point and creates the list
        /// of event sink helpers.
        /// </summary>
        private void Init()
        {
            // Init runs only while m_ConnectionPoint is null. That happens on the first
            // subscription, or after the last helper was removed and the connection point
            // released. Each run looks the connection point up again and starts an empty helper
            // list, so no cookie from an earlier connection is kept.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID of the outgoing _CIndToIndFormEvents interface, built from its
            // sixteen raw bytes. If the COM object exposes no connection point for it,
            // FindConnectionPoint throws and m_ConnectionPoint stays null, so the next add call
            // runs Init again.
            Guid __uuid = new Guid(new byte[] { (byte) 0x48, (byte) 80, (byte) 0xcc, (byte) 7, (byte) 0x15, (byte) 0x4d, (byte) 0xd4, (byte) 0x11, (byte) 0x80, (byte) 0xb5, (byte) 0, (byte) 0xb0, (byte) 0xd0, (byte) 0x11, (byte) 0x9b, (byte) 0x1c });

            // Find the connection point for the caller
            m_ConnectionPointContainer.FindConnectionPoint(ref __uuid, out pConnectionPoint);

            // Remember the connection point for the caller
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;

            // Create an array to store any event sink helpers
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// \brief overrides the add_ method from the _CIndToIndFormEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the UpdateSpouseInfo 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_UpdateSpouseInfo(__CIndToIndForm_UpdateSpouseInfoEventHandler eventHandler)
        {
            // All seven events share one connection point and one helper list, so the lock makes
            // Init, Advise and the list add one step with respect to every other add and remove.
            lock (this)
            {
                // The connection point and the helper list are created together in Init and
                // cleared together on the last removal, so a null here means nothing is
                // subscribed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CIndToIndForm_SinkHelper helper = new __CIndToIndForm_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // Every handler gets its own sink helper and its own Advise call, so the COM
                // object holds one connection per subscribed delegate, not one per event. The
                // cookie it returns is the only handle Unadvise accepts later.
                m_ConnectionPoint.Advise(helper, out cookie);
                // If Advise throws, the lines below never run and the helper is never listed, so a
                // failed subscription leaves nothing to undo.
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_UpdateSpouseInfoDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _CIndToIndFormEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the UpdateSpouseInfo event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_UpdateSpouseInfo(__CIndToIndForm_UpdateSpouseInfoEventHandler eventHandler)
        {
            // This is the same lock the add methods take, so a removal cannot interleave with an
            // Advise on the shared connection point.
            lock (this)
            {
                // This is null when no handler was ever added or the connection was already
                // released. Removing a handler that is not subscribed is then a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once, before RemoveAt shrinks the list. The loop breaks right
                    // after the removal, so the stale bound never indexes past the end.
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CIndToIndForm_SinkHelper helper = (__CIndToIndForm_SinkHelper) m_aEventSinkHelpers[i];
                        // Each helper carries one delegate, so only helpers created by
                        // add_UpdateSpouseInfo have this field set. Delegate Equals matches on
                        // target and method, so a new delegate for the same method still finds its
                        // helper. If the same handler was added twice, one call removes only the
                        // first match.
                        if ((helper.m_UpdateSpouseInfoDelegate != null ) && helper.m_UpdateSpouseInfoDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise takes the cookie saved at Advise time. After it, the COM
                            // object no longer calls this helper.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count was taken before RemoveAt, so a value of 1 means the list is
                            // now empty for every event of this interface, not just this one.
                            if (count <= 1)
                            {
                                // This releases the runtime callable wrapper for the connection
                                // point. The container is kept, so a later add can look the
                                // connection point up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint); 
                                m_ConnectionPoint = null;
                                // Clearing both fields returns the provider to its starting state,
                                // which the next add detects through the null connection point.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// \brief overrides the add_ method from the _CIndToIndFormEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the AddCreatedConstituent 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_AddCreatedConstituent(__CIndToIndForm_AddCreatedConstituentEventHandler eventHandler)
        {
            // This lock is shared with the other six events' add and remove methods.
            lock (this)
            {
                // A new connection point is found only when none is held, whichever event
                // subscribes first.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CIndToIndForm_SinkHelper helper = new __CIndToIndForm_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // Each AddCreatedConstituent handler gets its own connection. Two handlers mean
                // two Advise calls and two cookies.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_AddCreatedConstituentDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _CIndToIndFormEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the AddCreatedConstituent event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_AddCreatedConstituent(__CIndToIndForm_AddCreatedConstituentEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CIndToIndForm_SinkHelper helper = (__CIndToIndForm_SinkHelper) m_aEventSinkHelpers[i];
                        // Only the first helper whose AddCreatedConstituent delegate equals the
                        // argument is unadvised. Helpers for other events have this field null and
                        // are skipped.
                        if ((helper.m_AddCreatedConstituentDelegate != null ) && helper.m_AddCreatedConstituentDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A value of 1 here means the helper just removed was the last one of
                            // any event type, so the connection point is released.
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
        
        /// \brief overrides the add_ method from the _CIndToIndFormEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the RemoveCreatedConstituent 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_RemoveCreatedConstituent(__CIndToIndForm_RemoveCreatedConstituentEventHandler eventHandler)
        {
            // This uses the same lock, because Init may replace both shared fields.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CIndToIndForm_SinkHelper helper = new __CIndToIndForm_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // The cookie must be stored before the helper is listed, because removal passes it
                // to Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_RemoveCreatedConstituentDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _CIndToIndFormEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the RemoveCreatedConstituent event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_RemoveCreatedConstituent(__CIndToIndForm_RemoveCreatedConstituentEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CIndToIndForm_SinkHelper helper = (__CIndToIndForm_SinkHelper) m_aEventSinkHelpers[i];
                        // A RemoveCreatedConstituent delegate that was never added matches
                        // nothing, and the list stays unchanged.
                        if ((helper.m_RemoveCreatedConstituentDelegate != null ) && helper.m_RemoveCreatedConstituentDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Once the wrapper is released, the field is cleared at once so no
                                // later call uses it.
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
        
        /// \brief overrides the add_ method from the _CIndToIndFormEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the AddDeletedConstituent 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_AddDeletedConstituent(__CIndToIndForm_AddDeletedConstituentEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CIndToIndForm_SinkHelper helper = new __CIndToIndForm_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // One connection per AddDeletedConstituent handler. Its cookie ties this helper to
                // its Unadvise call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_AddDeletedConstituentDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _CIndToIndFormEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the AddDeletedConstituent event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_AddDeletedConstituent(__CIndToIndForm_AddDeletedConstituentEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CIndToIndForm_SinkHelper helper = (__CIndToIndForm_SinkHelper) m_aEventSinkHelpers[i];
                        // Matching is by delegate equality, not by reference, so an equal delegate
                        // built separately also removes the subscription.
                        if ((helper.m_AddDeletedConstituentDelegate != null ) && helper.m_AddDeletedConstituentDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Other events' helpers in the list keep the connection point alive;
                            // only an empty list releases it.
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
        
        /// \brief overrides the add_ method from the _CIndToIndFormEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the RemoveDeletedConstituent 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
		public void add_RemoveDeletedConstituent(__CIndToIndForm_RemoveDeletedConstituentEventHandler eventHandler) 
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CIndToIndForm_SinkHelper helper = new __CIndToIndForm_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // If Init threw earlier, this line is never reached, because m_ConnectionPoint is
                // still null and Init throws again.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_RemoveDeletedConstituentDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _CIndToIndFormEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the RemoveDeletedConstituent event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_RemoveDeletedConstituent(__CIndToIndForm_RemoveDeletedConstituentEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CIndToIndForm_SinkHelper helper = (__CIndToIndForm_SinkHelper) m_aEventSinkHelpers[i];
                        // The loop stops at the first match, so each call undoes at most one
                        // RemoveDeletedConstituent subscription.
                        if ((helper.m_RemoveDeletedConstituentDelegate != null ) && helper.m_RemoveDeletedConstituentDelegate.Equals(eventHandler))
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
        
        /// \brief overrides the add_ method from the _CIndToIndFormEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the OpenIndividual 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
        public void add_OpenIndividual(__CIndToIndForm_OpenIndividualEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CIndToIndForm_SinkHelper helper = new __CIndToIndForm_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // The OpenIndividual helper is advised before its delegate is set.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_OpenIndividualDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _CIndToIndFormEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the OpenIndividual event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_OpenIndividual(__CIndToIndForm_OpenIndividualEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CIndToIndForm_SinkHelper helper = (__CIndToIndForm_SinkHelper) m_aEventSinkHelpers[i];
                        // Helpers created for the other events leave this field null, so the null
                        // check skips them before Equals is called.
                        if ((helper.m_OpenIndividualDelegate != null ) && helper.m_OpenIndividualDelegate.Equals(eventHandler))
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
        
        /// \brief overrides the add_ method from the _CIndToIndFormEvents interface
        /// 
        /// Add a new method delegate to the invokation list of the RelationFormSaved 
        /// event
        /// <param name='eventHandler'> Method delegate to add
        /// 
		public void add_RelationFormSaved(__CIndToIndForm_RelationFormSavedEventHandler eventHandler) 
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create an event sink helper to help with event handling
                __CIndToIndForm_SinkHelper helper = new __CIndToIndForm_SinkHelper();

                // Advise the connection point
                int cookie = 0;
                // RelationFormSaved handlers share the connection point with the other six events.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                
                // Remember the delegate so we can notify it on the correct method
                helper.m_RelationFormSavedDelegate   = eventHandler;

                // Put helper in list for future use (to allow unadvise)
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// \brief overrides the remove_ method from the _CIndToIndFormEvents interface
        /// <summary>
        /// Removes a method delegate from the invokation list of the RelationFormSaved event.
        /// If the delegate is the only one in the delegate chain, it unadvises the connection
        /// point and cleans up it's outstanding references.
        /// </summary>
        /// <param name='eventHandler'> Method delegate to remove
        public void remove_RelationFormSaved(__CIndToIndForm_RelationFormSavedEventHandler eventHandler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    
                    // loop to find the helper corresponding to the delegate we are trying to remove
                    for (int i = 0; i < count; i++)
                    {
                        __CIndToIndForm_SinkHelper helper = (__CIndToIndForm_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_RelationFormSavedDelegate != null ) && helper.m_RelationFormSavedDelegate.Equals(eventHandler))
                        {
                            // If this was the last delegate in the chain (helper exists only
                            // for this delegate), we need to unadvise the connection point
                            // and do a general cleanup of our outstanding references
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // This releases the connection point only when no helper of any event
                            // remains.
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
        public __CIndToIndForm_EventProvider(object pInterface)
        {
            // Casting a COM object to IConnectionPointContainer throws InvalidCastException if the
            // object does not support that interface. Nothing is looked up or advised until the
            // first add call.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pInterface;
        }
    
        public void Dispose() {
            // This runs the class's own Finalize cleanup now. SuppressFinalize then keeps the
            // garbage collector from finalizing this object a second time.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
