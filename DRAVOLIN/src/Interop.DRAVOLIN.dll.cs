/*
 * Bridges events raised by COM objects to .NET delegates: each provider class wraps an object that
 * exposes COM connection points and turns event subscription and unsubscription into Advise and
 * Unadvise calls on one connection point. The first subscription lazily looks up the connection
 * point and creates a list of sink helpers. Each later subscription adds one helper that carries
 * the advise cookie and one delegate. Unsubscribing finds the matching helper, unadvises its
 * cookie, and, when it was the last helper, releases the connection point and clears both fields
 * so the next subscription starts over. A lock on the provider instance serializes every add and
 * remove.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class __REAPI_EventProvider : __REAPI_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never cleared; Init queries it again each time the
        /// connection point has been torn down.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per live subscription, in subscription order. It is null before the first add
        /// and again after the last helper is removed, and remove treats null as having nothing to
        /// unsubscribe.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Also serves as the "initialized" flag: add calls Init whenever it is null, so it and the
        /// helper list are created together and cleared together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add methods while the instance lock is held. If FindConnectionPoint
        /// throws, neither field is assigned, the connection point stays null, and the next add
        /// retries the lookup.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The connection point is selected by this interface identifier, built from 16 bytes
            // in the byte-array layout that System.Guid expects.
            System.Guid tempGuid = new System.Guid(new byte[] { 97, 236, 252, 19, 155, 75, 212, 17, 128, 181, 0, 176, 208, 17, 155, 28 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A fresh list starts here, so any helpers from an earlier torn-down connection are
            // never reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new helper, even if the same delegate is already subscribed, so
        /// adding a handler twice makes two COM advisories and calls it twice per event.
        /// </summary>
        public void add_GetAdditionalInfo(__REAPI_GetAdditionalInfoEventHandler value) {
            bool lockTaken = false;
            try {
                // The ref lockTaken overload lets the finally block release the monitor only if it
                // was actually acquired, even if Enter itself is interrupted.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __REAPI_SinkHelper helper = new __REAPI_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper never reaches the list and no cookie is stored, so
                // remove cannot later try to unadvise it. The connection point stays initialized
                // for the next attempt.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetAdditionalInfoDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one helper per call, the first one in list order whose delegate equals
        /// value. An unknown delegate, or a call before any add, changes nothing.
        /// </summary>
        public void remove_GetAdditionalInfo(__REAPI_GetAdditionalInfoEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Skips the scan entirely when no subscription exists or the connection has been
                // torn down.
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            __REAPI_SinkHelper helper = ((__REAPI_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate.Equals compares target and method, not reference, so an
                            // equivalent delegate instance created elsewhere still matches.
                            if (((helper.m_GetAdditionalInfoDelegate != null) 
                                        && helper.m_GetAdditionalInfoDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The count was read before RemoveAt, so a value above 1 means
                                // other helpers remain and the connection point must stay. For
                                // example, with helpers A, B, C and value matching B: index 1
                                // matches, the list becomes A, C, and the loop ends.
                                if ((count > 1)) {
                                    break;
                                }
                                // Reached only when the removed helper was the sole entry. The
                                // connection point's COM reference is released and both fields are
                                // nulled, so the next add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast fails with InvalidCastException if the container does not implement
        /// IConnectionPointContainer. Nothing is looked up until the first subscription.
        /// </summary>
        public __REAPI_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs this class's Finalize directly and then stops the garbage collector from finalizing
        /// the instance again.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class __CCashReceivedGridHandler_EventProvider : __CCashReceivedGridHandler_Event, System.IDisposable {
        
        /// <summary>
        /// Shared by both events of this provider, which subscribe through the same connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds helpers for both events mixed together. Each helper has only the delegate field of
        /// the event it was added for set.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy setup as the other providers, with the first add of either event triggering
        /// it.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This interface identifier picks the source interface whose events both handlers
            // below receive.
            System.Guid tempGuid = new System.Guid(new byte[] { 39, 173, 187, 227, 202, 77, 67, 72, 155, 222, 140, 124, 119, 254, 212, 148 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds a helper whose only delegate is the status-message handler. Helpers for the save
        /// event live in the same list and on the same connection point.
        /// </summary>
        public void add_NewStatusMessage(__CCashReceivedGridHandler_NewStatusMessageEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A separate helper and cookie per subscription lets each handler be unadvised
                // independently of the other event's handlers.
                __CCashReceivedGridHandler_SinkHelper helper = new __CCashReceivedGridHandler_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NewStatusMessageDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The scan walks the list shared with the save event and matches only helpers whose
        /// status-message delegate is set.
        /// </summary>
        public void remove_NewStatusMessage(__CCashReceivedGridHandler_NewStatusMessageEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            __CCashReceivedGridHandler_SinkHelper helper = ((__CCashReceivedGridHandler_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null check skips helpers created for the other event, whose
                            // field for this event was never assigned.
                            if (((helper.m_NewStatusMessageDelegate != null) 
                                        && helper.m_NewStatusMessageDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The count covers helpers of both events, so removing the last
                                // status-message handler keeps the connection while any save
                                // handler remains.
                                if ((count > 1)) {
                                    break;
                                }
                                // Releasing here ends the connection for both events. It happens
                                // only when the list held exactly this one helper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mirrors the status-message add, but stores the delegate in the save field. A first call
        /// here initializes the connection point for both events.
        /// </summary>
        public void add_SaveConstituent(__CCashReceivedGridHandler_SaveConstituentEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __CCashReceivedGridHandler_SinkHelper helper = new __CCashReceivedGridHandler_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveConstituentDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The first matching save helper in list order is removed, and at most one per call.
        /// </summary>
        public void remove_SaveConstituent(__CCashReceivedGridHandler_SaveConstituentEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            __CCashReceivedGridHandler_SinkHelper helper = ((__CCashReceivedGridHandler_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers for status messages have a null save delegate and are passed
                            // over by this check.
                            if (((helper.m_SaveConstituentDelegate != null) 
                                        && helper.m_SaveConstituentDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // After this teardown, a later add for either event calls Init and
                                // advises on a newly looked-up connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Holds only the container; the connection point is found later on demand.
        /// </summary>
        public __CCashReceivedGridHandler_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Same pattern as the other providers: explicit Finalize, then finalization suppressed.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class __CAddressForm_EventProvider : __CAddressForm_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the lock taken by the add method, and only while the connection point is
        /// null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] { 123, 80, 204, 7, 21, 77, 212, 17, 128, 181, 0, 176, 208, 17, 155, 28 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// A repeated add of the same handler produces a second helper with its own cookie.
        /// </summary>
        public void add_RefreshAddress(__CAddressForm_RefreshAddressEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __CAddressForm_SinkHelper helper = new __CAddressForm_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is the only handle that Unadvise accepts later, so it is
                // stored on the helper before the helper enters the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RefreshAddressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matching stops at the first equal delegate, so removing a handler that was added twice
        /// needs two calls.
        /// </summary>
        public void remove_RefreshAddress(__CAddressForm_RefreshAddressEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            __CAddressForm_SinkHelper helper = ((__CAddressForm_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_RefreshAddressDelegate != null) 
                                        && helper.m_RefreshAddressDelegate.Equals(value))) {
                                // The entry is taken out of the list before Unadvise. If Unadvise
                                // throws, the helper is already gone from the list while the
                                // connection point is still held.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Only the last remaining helper triggers release. Until then the
                                // connection point is kept for the remaining subscriptions.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// No COM call happens here, so constructing a provider does not touch the source object's
        /// connection points.
        /// </summary>
        public __CAddressForm_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then suppresses the finalizer so the garbage collector does not
        /// run it a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class __REApplicationMT_EventProvider : __REApplicationMT_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Lazily connects on the first add of either the login or the logout event, both served by
        /// one connection point.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the source interface carrying both the login and the logout events.
            System.Guid tempGuid = new System.Guid(new byte[] { 43, 118, 216, 39, 36, 7, 212, 17, 190, 26, 0, 192, 79, 32, 210, 221 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each login subscription gets its own helper. Only its login delegate field is set.
        /// </summary>
        public void add_UserLogin(__REApplicationMT_UserLoginEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __REApplicationMT_SinkHelper helper = new __REApplicationMT_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is attached after Advise succeeds, so a failed Advise leaves no
                // record of the subscription.
                helper.m_UserLoginDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// With helpers [login L1, logout O1] and value equal to L1: count is 2, index 0 matches,
        /// L1 is removed and unadvised, and the break keeps the connection alive for O1.
        /// </summary>
        public void remove_UserLogin(__REApplicationMT_UserLoginEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            __REApplicationMT_SinkHelper helper = ((__REApplicationMT_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Logout-only helpers have a null login delegate and never match here.
                            if (((helper.m_UserLoginDelegate != null) 
                                        && helper.m_UserLoginDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count of 1 means this was the last subscription of either
                                // event, so execution continues into the teardown below.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Shares the helper list and connection point with the login event, and calls Init only if
        /// neither event currently has subscribers.
        /// </summary>
        public void add_UserLogout(__REApplicationMT_UserLogoutEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __REApplicationMT_SinkHelper helper = new __REApplicationMT_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UserLogoutDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first helper whose logout delegate equals value. A login handler with the same
        /// target and method is not matched, because its logout field is null.
        /// </summary>
        public void remove_UserLogout(__REApplicationMT_UserLogoutEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            __REApplicationMT_SinkHelper helper = ((__REApplicationMT_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_UserLogoutDelegate != null) 
                                        && helper.m_UserLogoutDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Releases the shared connection point. Any later login or logout
                                // subscription creates a new list and looks up the connection
                                // point again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Construction succeeds without subscribing; events reach delegates only after an add
        /// method runs.
        /// </summary>
        public __REApplicationMT_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Explicit finalization followed by SuppressFinalize, as in the other providers.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
