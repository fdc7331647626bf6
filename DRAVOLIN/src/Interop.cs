using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;


namespace DRAVOLIN
{
	#pragma warning disable 67
    
    #region Event classes
    
    /// <summary>
    /// The __COrgToIndForm_Event interface defines the events that have a value of type __COrgToIndForm_AddCreatedConstituentEventHandler.
    /// </summary>
    internal interface __COrgToIndForm_Event 
    {
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_AddCreatedConstituent(__COrgToIndForm_AddCreatedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_AddCreatedConstituent(__COrgToIndForm_AddCreatedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_RemoveCreatedConstituent(__COrgToIndForm_RemoveCreatedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_RemoveCreatedConstituent(__COrgToIndForm_RemoveCreatedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_AddDeletedConstituent(__COrgToIndForm_AddDeletedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_AddDeletedConstituent(__COrgToIndForm_AddDeletedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_RemoveDeletedConstituent(__COrgToIndForm_RemoveDeletedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_RemoveDeletedConstituent(__COrgToIndForm_RemoveDeletedConstituentEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RelationFormSavedEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_RelationFormSaved(__COrgToIndForm_RelationFormSavedEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RelationFormSavedEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_RelationFormSaved(__COrgToIndForm_RelationFormSavedEventHandler rhs);
    }
    
    /// <summary>
    /// The __CNotepadForm_Event interface defines the events that have a value of type __CNotepadForm_RefreshGridEventHandler.
    /// </summary>
    internal interface __CNotepadForm_Event 
    {
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CNotepadForm_RefreshGridEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_RefreshGrid(__CNotepadForm_RefreshGridEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CNotepadForm_RefreshGridEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_RefreshGrid(__CNotepadForm_RefreshGridEventHandler rhs);
    }
    
    /// <summary>
    /// The __CGift_Event interface defines the events that have a value of type __CGift_PromptToAddAppealEventHandler.
    /// </summary>
    internal interface __CGift_Event 
    {
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddAppealEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_PromptToAddAppeal(__CGift_PromptToAddAppealEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddAppealEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_PromptToAddAppeal(__CGift_PromptToAddAppealEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddSolicitorEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_PromptToAddSolicitor(__CGift_PromptToAddSolicitorEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddSolicitorEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_PromptToAddSolicitor(__CGift_PromptToAddSolicitorEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptForAssignmentDataEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_PromptForAssignmentData(__CGift_PromptForAssignmentDataEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptForAssignmentDataEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_PromptForAssignmentData(__CGift_PromptForAssignmentDataEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_DisplayMessageEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_DisplayMessage(__CGift_DisplayMessageEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_DisplayMessageEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_DisplayMessage(__CGift_DisplayMessageEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_ConfirmMatchingGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_ConfirmMatchingGift(__CGift_ConfirmMatchingGiftEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_ConfirmMatchingGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_ConfirmMatchingGift(__CGift_ConfirmMatchingGiftEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToCompleteGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        void add_PromptToCompleteGift(__CGift_PromptToCompleteGiftEventHandler rhs);
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToCompleteGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        void remove_PromptToCompleteGift(__CGift_PromptToCompleteGiftEventHandler rhs);
    }
        
        #region Connection points Enums
        #endregion
    #endregion

    

	

        #region IConnectionPoint ProxiesS
        #region __COrgToIndForm_EventProvider
    /// <summary>
    /// COrgToIndForm Event Provider class.
    /// </summary>
    internal sealed partial class __COrgToIndForm_EventProvider : __COrgToIndForm_Event, IDisposable
    {
    
        /// <summary>
        /// Reference to the connection point container that will create our connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
    
        /// <summary>
        /// ArrayList of EventSinkHelpers that we use to track connection points.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        /// <summary>
        /// Reference to the connection point created by the connnectionpoint container.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// In the Init, we find the IConnectionPoint for this interface.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;    
            // These 16 bytes identify the outgoing interface requested from the container. Each
            // provider uses its own value, and a different value selects a different connection
            // point.
            Guid guid = new Guid(new byte[] { 80, 80, 204, 7, 21, 77, 212, 17, 128, 181, 0, 176, 208, 17, 155, 28 });
            // If this call throws, the list below is never created and the calling add fails
            // before advising anything.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            this.m_ConnectionPoint = tmp as IConnectionPoint;
            // Init runs only while m_ConnectionPoint is null. That happens only before the first
            // add or after the last remove, when the list is null as well, so no live helper is
            // dropped here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_AddCreatedConstituent(__COrgToIndForm_AddCreatedConstituentEventHandler rhs)
        {
            __COrgToIndForm_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                // With the ref lockTaken overload, the finally block releases the lock only if it
                // was actually acquired. All adds and removes on this provider lock the same
                // instance.
                Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up lazily: on the first add, and again after the
                // last remove released it.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // Each handler gets its own sink helper and its own Advise. Adding the same
                // handler twice therefore advises twice, and the source calls it twice.
                helper = new __COrgToIndForm_SinkHelper();
                // If Advise throws, the helper never reaches the list, so the lock is released
                // with nothing recorded.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                // The cookie is kept so that remove can Unadvise this exact sink.
                helper.m_dwCookie = cookie;
                helper.m_AddCreatedConstituentDelegate = rhs;

                // This list is shared by every event of the provider, and its count decides when
                // the connection point is released.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_AddCreatedConstituent (__COrgToIndForm_AddCreatedConstituentEventHandler rhs)        
        { 
            Int32 index;
            __COrgToIndForm_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add and after the last helper is removed. In
                // that case removal does nothing, and a handler that was never added is ignored
                // the same way.
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is read before anything is removed. Later, "1 < n" means at least one
                    // other helper is still registered, for any event of this provider, because
                    // all five events share this list.
                    Int32 n = m_aEventSinkHelpers.Count;
                    // A do-while runs its body before testing, so without this guard an empty list
                    // would be indexed at 0 and throw.
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__COrgToIndForm_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method and object matches. Helpers whose slot
                            // for this event is null belong to another event of this provider and
                            // are skipped.
                            if ((helper.m_AddCreatedConstituentDelegate != null) && helper.m_AddCreatedConstituentDelegate.Equals(rhs))
                            {
                                // Only the first match is removed before the loop stops, so a
                                // handler added twice needs two removes.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie saved at Advise tells the source which sink to drop.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Other helpers still depend on the shared connection point, so it
                                // stays open.
                                if(1 < n) break;

                                // This is reached only when the removed helper was the last one.
                                // The connection point is released and both fields are cleared, so
                                // the next add runs Init again and looks it up anew.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_RemoveCreatedConstituent(__COrgToIndForm_RemoveCreatedConstituentEventHandler rhs)
        {
            __COrgToIndForm_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The connection point is found on the first add of any event, or again after the
                // last remove released it.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // Each subscription has its own helper and cookie, so duplicates advise
                // separately.
                helper = new __COrgToIndForm_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_RemoveCreatedConstituentDelegate = rhs;

                // This list is shared with the other events of this provider.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveCreatedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_RemoveCreatedConstituent (__COrgToIndForm_RemoveCreatedConstituentEventHandler rhs)        
        { 
            Int32 index;
            __COrgToIndForm_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is the count before removal, covering helpers of every event on this
                    // provider.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__COrgToIndForm_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null slot here means the helper serves another event. Delegate
                            // equality matches the same target and method.
                            if ((helper.m_RemoveCreatedConstituentDelegate != null) && helper.m_RemoveCreatedConstituentDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Other helpers remain, so the shared connection point is kept.
                                if(1 < n) break;

                                // This was the last helper of any event, so the point is released
                                // and the next add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_AddDeletedConstituent(__COrgToIndForm_AddDeletedConstituentEventHandler rhs)
        {
            __COrgToIndForm_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler, even for a handler already
                // added.
                helper = new __COrgToIndForm_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_AddDeletedConstituentDelegate = rhs;

                // The shared list count drives release in the remove methods.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_AddDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_AddDeletedConstituent (__COrgToIndForm_AddDeletedConstituentEventHandler rhs)        
        { 
            Int32 index;
            __COrgToIndForm_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is taken before removal, so it counts the removed helper too.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__COrgToIndForm_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers holding this event's delegate can match; helpers for
                            // other events are skipped.
                            if ((helper.m_AddDeletedConstituentDelegate != null) && helper.m_AddDeletedConstituentDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // The connection point is kept while any other helper remains.
                                if(1 < n) break;

                                // With no helpers left, the point is released and both fields are
                                // nulled, ready for Init on the next add.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_RemoveDeletedConstituent(__COrgToIndForm_RemoveDeletedConstituentEventHandler rhs)
        {
            __COrgToIndForm_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler, even for a handler already
                // added.
                helper = new __COrgToIndForm_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_RemoveDeletedConstituentDelegate = rhs;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RemoveDeletedConstituentEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_RemoveDeletedConstituent (__COrgToIndForm_RemoveDeletedConstituentEventHandler rhs)        
        { 
            Int32 index;
            __COrgToIndForm_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is the count before removal, across all events of this provider.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__COrgToIndForm_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality matches the same target and method; a null slot
                            // belongs to another event.
                            if ((helper.m_RemoveDeletedConstituentDelegate != null) && helper.m_RemoveDeletedConstituentDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Other helpers still need the shared point.
                                if(1 < n) break;

                                // This was the last helper, so the point is released and the next
                                // add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RelationFormSavedEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_RelationFormSaved(__COrgToIndForm_RelationFormSavedEventHandler rhs)
        {
            __COrgToIndForm_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler.
                helper = new __COrgToIndForm_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_RelationFormSavedDelegate = rhs;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __COrgToIndForm_RelationFormSavedEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_RelationFormSaved (__COrgToIndForm_RelationFormSavedEventHandler rhs)        
        { 
            Int32 index;
            __COrgToIndForm_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n includes the helper about to be removed.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__COrgToIndForm_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the first helper holding an equal delegate is removed.
                            if ((helper.m_RelationFormSavedDelegate != null) && helper.m_RelationFormSavedDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // The shared connection point stays while other helpers exist.
                                if(1 < n) break;

                                // The last helper is gone, so the point is released and the next
                                // add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Constructor donnant acces au connectionpoint du formulaire concerne
        /// </summary>
        public __COrgToIndForm_EventProvider(object connectionPointContainer)
        {
            // This throws InvalidCastException if the object lacks IConnectionPointContainer. A
            // null argument passes the cast and fails only at the first add, inside Init. No
            // connection point is looked up here.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose()
        {
            // Invoking the base Finalize through reflection dispatches virtually, so this runs
            // this type's finalizer override, if there is one, on the calling thread now rather
            // than later on the finalizer thread.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // The finalizer has just run, so the GC is told not to queue it again for this object.
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #region __CNotepadForm_EventProvider
    /// <summary>
    /// CNotepadForm Event Provider class.
    /// </summary>
    internal sealed partial class __CNotepadForm_EventProvider : __CNotepadForm_Event, IDisposable
    {
    
        /// <summary>
        /// Reference to the connection point container that will create our connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
    
        /// <summary>
        /// ArrayList of EventSinkHelpers that we use to track connection points.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        /// <summary>
        /// Reference to the connection point created by the connnectionpoint container.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// In the Init, we find the IConnectionPoint for this interface.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;    
            // These 16 bytes identify the outgoing interface requested from the container. A
            // different value selects a different connection point.
            Guid guid = new Guid(new byte[] { 184, 104, 235, 52, 155, 75, 212, 17, 128, 181, 0, 176, 208, 17, 155, 28 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            this.m_ConnectionPoint = tmp as IConnectionPoint;
            // Init runs only when m_ConnectionPoint is null, which is also when this list is null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CNotepadForm_RefreshGridEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_RefreshGrid(__CNotepadForm_RefreshGridEventHandler rhs)
        {
            __CNotepadForm_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                // The finally block releases the lock only if it was actually acquired.
                Monitor.Enter(this, ref lockTaken);
                // The connection point is found lazily on the first add, and again after the last
                // remove released it.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // Each handler gets its own helper and cookie, so adding the same handler twice
                // advises twice.
                helper = new __CNotepadForm_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_RefreshGridDelegate = rhs;

                // Only one event exists on this provider, so this list's count is exactly the
                // number of live subscriptions.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CNotepadForm_RefreshGridEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_RefreshGrid (__CNotepadForm_RefreshGridEventHandler rhs)        
        { 
            Int32 index;
            __CNotepadForm_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is the count before removal.
                    Int32 n = m_aEventSinkHelpers.Count;
                    // This guard keeps the do-while from indexing an empty list.
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__CNotepadForm_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality matches the same target and method, so a fresh
                            // delegate for the same method removes the subscription.
                            if ((helper.m_RefreshGridDelegate != null) && helper.m_RefreshGridDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Other subscriptions remain, so the connection point is kept.
                                if(1 < n) break;

                                // The sole subscription is gone, so the point is released and both
                                // fields are nulled for Init on the next add.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Constructor donnant acces au connectionpoint du formulaire concerne
        /// </summary>
        public __CNotepadForm_EventProvider(object connectionPointContainer)
        {
            // This throws InvalidCastException if the object lacks IConnectionPointContainer; a
            // null argument fails only at the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose()
        {
            // Invoking the base Finalize through reflection dispatches virtually, so this runs
            // this type's finalizer override, if there is one, on the calling thread now.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // The finalizer has already run once, so the GC must not run it a second time.
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #region __CGift_EventProvider
    /// <summary>
    /// CGift Event Provider class.
    /// </summary>
    internal sealed partial class __CGift_EventProvider : __CGift_Event, IDisposable
    {
    
        /// <summary>
        /// Reference to the connection point container that will create our connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
    
        /// <summary>
        /// ArrayList of EventSinkHelpers that we use to track connection points.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        /// <summary>
        /// Reference to the connection point created by the connnectionpoint container.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// In the Init, we find the IConnectionPoint for this interface.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;    
            // These 16 bytes identify the outgoing interface requested from the container. A
            // different value selects a different connection point.
            Guid guid = new Guid(new byte[] { 254, 82, 228, 239, 155, 75, 212, 17, 128, 181, 0, 176, 208, 17, 155, 28 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            this.m_ConnectionPoint = tmp as IConnectionPoint;
            // The list is created only after the lookup succeeds. Init runs only when the point is
            // null, and the list is then null as well.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddAppealEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_PromptToAddAppeal(__CGift_PromptToAddAppealEventHandler rhs)
        {
            __CGift_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                // The finally block releases the lock only if it was actually acquired. All six
                // events lock this same instance.
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy: on the first add of any event, or again after the last
                // remove released it.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler, so duplicates advise separately.
                helper = new __CGift_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_PromptToAddAppealDelegate = rhs;

                // All six events share this list, and its count decides when the connection point
                // is released.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddAppealEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_PromptToAddAppeal (__CGift_PromptToAddAppealEventHandler rhs)        
        { 
            Int32 index;
            __CGift_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is taken before removal and counts helpers of all six events.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__CGift_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null slot means the helper serves another event. Delegate equality
                            // matches the same target and method.
                            if ((helper.m_PromptToAddAppealDelegate != null) && helper.m_PromptToAddAppealDelegate.Equals(rhs))
                            {
                                // Only the first match is removed.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Other helpers remain, so the shared point is kept.
                                if(1 < n) break;

                                // This was the last helper of any event, so the point is released
                                // and the next add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddSolicitorEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_PromptToAddSolicitor(__CGift_PromptToAddSolicitorEventHandler rhs)
        {
            __CGift_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler.
                helper = new __CGift_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_PromptToAddSolicitorDelegate = rhs;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToAddSolicitorEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_PromptToAddSolicitor (__CGift_PromptToAddSolicitorEventHandler rhs)        
        { 
            Int32 index;
            __CGift_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is the count before removal, across all events of this provider.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__CGift_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers for other events have a null slot here and are skipped.
                            if ((helper.m_PromptToAddSolicitorDelegate != null) && helper.m_PromptToAddSolicitorDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // The shared point stays while other helpers exist.
                                if(1 < n) break;

                                // The last helper is gone, so the point is released and both
                                // fields are nulled.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptForAssignmentDataEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_PromptForAssignmentData(__CGift_PromptForAssignmentDataEventHandler rhs)
        {
            __CGift_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler.
                helper = new __CGift_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_PromptForAssignmentDataDelegate = rhs;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptForAssignmentDataEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_PromptForAssignmentData (__CGift_PromptForAssignmentDataEventHandler rhs)        
        { 
            Int32 index;
            __CGift_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n includes the helper about to be removed.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__CGift_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the first helper holding an equal delegate is removed.
                            if ((helper.m_PromptForAssignmentDataDelegate != null) && helper.m_PromptForAssignmentDataDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Other helpers still need the connection point.
                                if(1 < n) break;

                                // With no helpers left, the point is released, and the next add
                                // calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_DisplayMessageEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_DisplayMessage(__CGift_DisplayMessageEventHandler rhs)
        {
            __CGift_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler.
                helper = new __CGift_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_DisplayMessageDelegate = rhs;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_DisplayMessageEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_DisplayMessage (__CGift_DisplayMessageEventHandler rhs)        
        { 
            Int32 index;
            __CGift_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is the count before removal, for all events.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__CGift_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null slot belongs to another event; equal delegates share target
                            // and method.
                            if ((helper.m_DisplayMessageDelegate != null) && helper.m_DisplayMessageDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // The shared point is kept while others remain.
                                if(1 < n) break;

                                // The last helper is gone, so the point is released and both
                                // fields are cleared.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_ConfirmMatchingGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_ConfirmMatchingGift(__CGift_ConfirmMatchingGiftEventHandler rhs)
        {
            __CGift_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler.
                helper = new __CGift_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_ConfirmMatchingGiftDelegate = rhs;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_ConfirmMatchingGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_ConfirmMatchingGift (__CGift_ConfirmMatchingGiftEventHandler rhs)        
        { 
            Int32 index;
            __CGift_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n includes the helper about to be removed.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__CGift_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the first helper holding an equal delegate is removed.
                            if ((helper.m_ConfirmMatchingGiftDelegate != null) && helper.m_ConfirmMatchingGiftDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Other helpers still need the connection point.
                                if(1 < n) break;

                                // This was the last helper, so the point is released and the next
                                // add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToCompleteGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to add event handlers for the event.
        /// </summary>
        public void add_PromptToCompleteGift(__CGift_PromptToCompleteGiftEventHandler rhs)
        {
            __CGift_SinkHelper helper;
            Int32 cookie;
            bool lockTaken = false;
    
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The lookup is lazy and is repeated after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();

                // There is one helper and one Advise per handler.
                helper = new __CGift_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                    
                helper.m_dwCookie = cookie;
                helper.m_PromptToCompleteGiftDelegate = rhs;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Event raised when the event fires on the source interface.
        /// This event is of type __CGift_PromptToCompleteGiftEventHandler, which defines the contract that subscribers to the event must implement.
        /// Use this method to remove event handlers for the event.
        /// </summary>
        public void remove_PromptToCompleteGift (__CGift_PromptToCompleteGiftEventHandler rhs)        
        { 
            Int32 index;
            __CGift_SinkHelper helper;
            bool lockTaken = false;

            try 
            {	
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                { 
                    index=0;
                    // n is the count before removal, for all events.
                    Int32 n = m_aEventSinkHelpers.Count;
                    if(0 < n)
                    {
                        do
                        {
                            helper = ((__CGift_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null slot belongs to another event; equal delegates share target
                            // and method.
                            if ((helper.m_PromptToCompleteGiftDelegate != null) && helper.m_PromptToCompleteGiftDelegate.Equals(rhs))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // The shared point is kept while others remain.
                                if(1 < n) break;

                                // The last helper is gone, so the point is released and both
                                // fields are cleared for the next Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                                break;
                            }

                            index++; 
                        }while( index < n );				
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Constructor donnant acces au connectionpoint du formulaire concerne
        /// </summary>
        public __CGift_EventProvider(object connectionPointContainer)
        {
            // This throws InvalidCastException if the object lacks IConnectionPointContainer; a
            // null argument fails only at the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose()
        {
            // Invoking the base Finalize through reflection dispatches virtually, so this runs
            // this type's finalizer override, if there is one, on the calling thread now.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // The finalizer has already run once, so the GC must not run it a second time.
            GC.SuppressFinalize(this);
        }
    }
    #endregion

        #endregion
}
