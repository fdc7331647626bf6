/*
 * Client-side SOAP calls that fetch RMDataSet results for external events, event types, retention
 * periods, relocation history and related folders. Most operations come in pairs. One form
 * authenticates through the member named in its SoapHeader attribute. The other passes a token
 * string as its first argument, under a separate message name ending in 1. Blocking methods hand
 * their arguments to Invoke and cast the first result. Async starters create a SendOrPostCallback
 * field on first use and call InvokeAsync, and the matching On...Completed method raises the
 * stored event with typed args.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion target for the GetExternalEvent1 async call. It turns the untyped argument
        /// from the base async machinery into typed event args for subscribers.
        /// </summary>
        private void OnGetExternalEvent1OperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped here, including any Error, and
            // nothing is rethrown to the caller.
            if ((this.getExternalEvent1Completed != null)) {
                // The cast relies on the base class handing this callback an
                // InvokeCompletedEventArgs; any other object would throw InvalidCastException
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy itself, and UserState is the object given when the call
                // was started, so one handler can tell apart several pending calls.
                this.getExternalEvent1Completed(this, new GetExternalEvent1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call authenticated by the SOAP header taken from the member named in
        /// SoapHeader. The wrapped literal style sends both flags as child elements of one request
        /// element, and the thread waits for the reply or an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetExternalEventList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetExternalEventList(bool getPropDefs, bool getActivities) {
            // This string must equal the method's message name, because Invoke finds the SOAP
            // settings by it. The array order must follow the parameter order, since values are
            // matched to parameters by position.
            object[] results = this.Invoke("GetExternalEventList", new object[] {
                        getPropDefs,
                        getActivities});
            // Element 0 of the results is the return value. A null reply stays null, while a
            // non-RMDataSet object would throw InvalidCastException at this cast.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion carries no caller
        /// token to match it by.
        /// </summary>
        public void GetExternalEventListAsync(bool getPropDefs, bool getActivities) {
            // Forwarding keeps the callback setup in one place, in the longer overload.
            this.GetExternalEventListAsync(getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Returns at once without waiting. The result arrives later through
        /// getExternalEventListCompleted, and userState is handed back in the event args'
        /// UserState.
        /// </summary>
        public void GetExternalEventListAsync(bool getPropDefs, bool getActivities, object userState) {
            // The callback delegate is built on the first async call and reused for every later
            // call of this operation.
            if ((this.GetExternalEventListOperationCompleted == null)) {
                this.GetExternalEventListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExternalEventListOperationCompleted);
            }
            // InvokeAsync runs the request in the background and then calls the stored callback
            // with the outcome. The object array follows the same positional rule as the blocking
            // form.
            base.InvokeAsync("GetExternalEventList", new object[] {
                        getPropDefs,
                        getActivities}, this.GetExternalEventListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for the header-authenticated GetExternalEventList async call.
        /// </summary>
        private void OnGetExternalEventListOperationCompleted(object arg) {
            // Without a subscriber the result or error is discarded silently.
            if ((this.getExternalEventListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error and Cancelled are passed straight through, so a failed call
                // reaches the handler as a non-null Error rather than as an exception.
                this.getExternalEventListCompleted(this, new GetExternalEventListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-based twin of the method above. MessageName ending in 1 lets two C# overloads with
        /// the same name map to distinct SOAP operations. The request, response and return element
        /// names tie this method to the WT operation, and it carries no header attribute because
        /// the token travels in the body.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetExternalEventList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetExternalEventListWT", RequestElementName="GetExternalEventListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetExternalEventListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExternalEventListWTResult")]
        public RMDataSet GetExternalEventList(string strAuthToken, bool getPropDefs, bool getActivities) {
            // The message name is used here, not the C# name. Passing the plain name would select
            // the header form's settings instead.
            object[] results = this.Invoke("GetExternalEventList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities});
            // The first result is cast exactly as in the header form; null passes through
            // unchanged.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState, then forward to the full overload.
        /// </summary>
        public void GetExternalEventList1Async(string strAuthToken, bool getPropDefs, bool getActivities) {
            this.GetExternalEventList1Async(strAuthToken, getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Token form of the async start. Its completion goes to getExternalEventList1Completed,
        /// not to the header form's event.
        /// </summary>
        public void GetExternalEventList1Async(string strAuthToken, bool getPropDefs, bool getActivities, object userState) {
            // A separate callback field from the header form, so completions of the two variants
            // never reach each other's handler.
            if ((this.GetExternalEventList1OperationCompleted == null)) {
                this.GetExternalEventList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExternalEventList1OperationCompleted);
            }
            // The token goes first in the array to match the first parameter of the token-taking
            // method.
            base.InvokeAsync("GetExternalEventList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities}, this.GetExternalEventList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetExternalEventList1.
        /// </summary>
        private void OnGetExternalEventList1OperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.getExternalEventList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState lets the handler match this reply to the call that started it.
                this.getExternalEventList1Completed(this, new GetExternalEventList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion target for the header-authenticated GetEventTypeList async call.
        /// </summary>
        private void OnGetEventTypeListOperationCompleted(object arg) {
            // The outcome is ignored when nothing is subscribed.
            if ((this.getEventTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled reach the handler unchanged, so the handler must check them
                // before using the result.
                this.getEventTypeListCompleted(this, new GetEventTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking event-type query authenticated through the SOAP header member; both flags go to
        /// the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetEventTypeList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetEventTypeList(bool getPropDefs, bool getActivities) {
            // The message name and the argument order must match the method declaration for Invoke
            // to bind correctly.
            object[] results = this.Invoke("GetEventTypeList", new object[] {
                        getPropDefs,
                        getActivities});
            // The return value sits at index 0 and is cast to RMDataSet; a reply of another type
            // throws here.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetEventTypeListAsync(bool getPropDefs, bool getActivities) {
            this.GetEventTypeListAsync(getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Starts the header-authenticated call and returns immediately.
        /// </summary>
        public void GetEventTypeListAsync(bool getPropDefs, bool getActivities, object userState) {
            // Lazily creates the callback once per proxy instance and keeps it for reuse.
            if ((this.GetEventTypeListOperationCompleted == null)) {
                this.GetEventTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventTypeListOperationCompleted);
            }
            // The request runs in the background, and the stored callback receives the result.
            base.InvokeAsync("GetEventTypeList", new object[] {
                        getPropDefs,
                        getActivities}, this.GetEventTypeListOperationCompleted, userState);
        }
                
        /// <summary>
        /// Token form of GetEventTypeList, sent as the WT operation under message name
        /// GetEventTypeList1. It has no header attribute, so only strAuthToken authenticates it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetEventTypeListWT", RequestElementName="GetEventTypeListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetEventTypeListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetEventTypeList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEventTypeListWTResult")]
        public RMDataSet GetEventTypeList(string strAuthToken, bool getPropDefs, bool getActivities) {
            // The string GetEventTypeList1 selects this overload's SOAP settings; the token leads
            // the array.
            object[] results = this.Invoke("GetEventTypeList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities});
            // The cast of the first result matches the header form.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void GetEventTypeList1Async(string strAuthToken, bool getPropDefs, bool getActivities) {
            this.GetEventTypeList1Async(strAuthToken, getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Token form of the async start; its completion is raised on getEventTypeList1Completed.
        /// </summary>
        public void GetEventTypeList1Async(string strAuthToken, bool getPropDefs, bool getActivities, object userState) {
            // This callback field is kept apart from GetEventTypeListOperationCompleted so the two
            // variants route separately.
            if ((this.GetEventTypeList1OperationCompleted == null)) {
                this.GetEventTypeList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventTypeList1OperationCompleted);
            }
            // The argument order must match the blocking token method, with the token first.
            base.InvokeAsync("GetEventTypeList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities}, this.GetEventTypeList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetEventTypeList1.
        /// </summary>
        private void OnGetEventTypeList1OperationCompleted(object arg) {
            // The outcome is dropped without a subscriber.
            if ((this.getEventTypeList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base completion data is wrapped in GetEventTypeList1CompletedEventArgs.
                this.getEventTypeList1Completed(this, new GetEventTypeList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated event-type query with an extra integer filter. objectType is passed
        /// through without any range check, so any int reaches the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetEventTypeFilteredList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetEventTypeFilteredList(bool getPropDefs, bool getActivities, int objectType) {
            // Three values are sent in declared order, with objectType last.
            object[] results = this.Invoke("GetEventTypeFilteredList", new object[] {
                        getPropDefs,
                        getActivities,
                        objectType});
            // Index 0 holds the returned RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void GetEventTypeFilteredListAsync(bool getPropDefs, bool getActivities, int objectType) {
            this.GetEventTypeFilteredListAsync(getPropDefs, getActivities, objectType, null);
        }
        
        /// <summary>
        /// Starts the filtered query without blocking.
        /// </summary>
        public void GetEventTypeFilteredListAsync(bool getPropDefs, bool getActivities, int objectType, object userState) {
            // The callback is created on first use only.
            if ((this.GetEventTypeFilteredListOperationCompleted == null)) {
                this.GetEventTypeFilteredListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventTypeFilteredListOperationCompleted);
            }
            // objectType travels as an integer element after the two flags.
            base.InvokeAsync("GetEventTypeFilteredList", new object[] {
                        getPropDefs,
                        getActivities,
                        objectType}, this.GetEventTypeFilteredListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetEventTypeFilteredList.
        /// </summary>
        private void OnGetEventTypeFilteredListOperationCompleted(object arg) {
            // Skips raising when nothing is attached.
            if ((this.getEventTypeFilteredListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged.
                this.getEventTypeFilteredListCompleted(this, new GetEventTypeFilteredListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the filtered query, under message name GetEventTypeFilteredList1 and the
        /// WT request element. The token replaces the SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetEventTypeFilteredListWT", RequestElementName="GetEventTypeFilteredListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetEventTypeFilteredListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetEventTypeFilteredList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEventTypeFilteredListWTResult")]
        public RMDataSet GetEventTypeFilteredList(string strAuthToken, bool getPropDefs, bool getActivities, int objectType) {
            // Four values: the token first, then the same three as the header form.
            object[] results = this.Invoke("GetEventTypeFilteredList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        objectType});
            // The first result is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState forwarder.
        /// </summary>
        public void GetEventTypeFilteredList1Async(string strAuthToken, bool getPropDefs, bool getActivities, int objectType) {
            this.GetEventTypeFilteredList1Async(strAuthToken, getPropDefs, getActivities, objectType, null);
        }
        
        /// <summary>
        /// Token-based async start for the filtered query.
        /// </summary>
        public void GetEventTypeFilteredList1Async(string strAuthToken, bool getPropDefs, bool getActivities, int objectType, object userState) {
            // Its own lazily built callback, separate from the header variant.
            if ((this.GetEventTypeFilteredList1OperationCompleted == null)) {
                this.GetEventTypeFilteredList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventTypeFilteredList1OperationCompleted);
            }
            // The array order must mirror the parameter list for positional binding.
            base.InvokeAsync("GetEventTypeFilteredList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        objectType}, this.GetEventTypeFilteredList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetEventTypeFilteredList1.
        /// </summary>
        private void OnGetEventTypeFilteredList1OperationCompleted(object arg) {
            // Nothing happens if the event has no handler.
            if ((this.getEventTypeFilteredList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetEventTypeFilteredList1CompletedEventArgs.
                this.getEventTypeFilteredList1Completed(this, new GetEventTypeFilteredList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one retention period by id, authenticated by the header member. The four flags
        /// are sent unchanged, and the proxy does not check id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRetentionPeriod", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetRetentionPeriod(int id, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            // Five values in declared order, with id first.
            object[] results = this.Invoke("GetRetentionPeriod", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents});
            // The return value at index 0 is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRetentionPeriodAsync(int id, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            this.GetRetentionPeriodAsync(id, getPropDefs, getActivities, getEventTypes, getExternalEvents, null);
        }
        
        /// <summary>
        /// Starts the single-period query and returns at once.
        /// </summary>
        public void GetRetentionPeriodAsync(int id, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents, object userState) {
            // Builds the callback delegate on the first call only.
            if ((this.GetRetentionPeriodOperationCompleted == null)) {
                this.GetRetentionPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetentionPeriodOperationCompleted);
            }
            // The background request passes its outcome to GetRetentionPeriodOperationCompleted.
            base.InvokeAsync("GetRetentionPeriod", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents}, this.GetRetentionPeriodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetRetentionPeriod.
        /// </summary>
        private void OnGetRetentionPeriodOperationCompleted(object arg) {
            // The outcome is lost when no handler is subscribed.
            if ((this.getRetentionPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled must be checked by the handler before it reads the result.
                this.getRetentionPeriodCompleted(this, new GetRetentionPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of GetRetentionPeriod, sent as message GetRetentionPeriod1 to the WT
        /// operation with no header attribute.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRetentionPeriod1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRetentionPeriodWT", RequestElementName="GetRetentionPeriodWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRetentionPeriodWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRetentionPeriodWTResult")]
        public RMDataSet GetRetentionPeriod(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            // Six values: the token, then id and the four flags, all in declared order.
            object[] results = this.Invoke("GetRetentionPeriod1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents});
            // The first result is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetRetentionPeriod1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            this.GetRetentionPeriod1Async(strAuthToken, id, getPropDefs, getActivities, getEventTypes, getExternalEvents, null);
        }
        
        /// <summary>
        /// Token-based async start for a single retention period.
        /// </summary>
        public void GetRetentionPeriod1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents, object userState) {
            // A separate callback field keeps this completion apart from the header form's.
            if ((this.GetRetentionPeriod1OperationCompleted == null)) {
                this.GetRetentionPeriod1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetentionPeriod1OperationCompleted);
            }
            // The token leads, matching the blocking token method.
            base.InvokeAsync("GetRetentionPeriod1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents}, this.GetRetentionPeriod1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetRetentionPeriod1.
        /// </summary>
        private void OnGetRetentionPeriod1OperationCompleted(object arg) {
            // Skips when unsubscribed.
            if ((this.getRetentionPeriod1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the base completion data to GetRetentionPeriod1CompletedEventArgs.
                this.getRetentionPeriod1Completed(this, new GetRetentionPeriod1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion target for the header-authenticated GetRetentionPeriodList async call.
        /// </summary>
        private void OnGetRetentionPeriodListOperationCompleted(object arg) {
            // With no handler, the result and any error are discarded.
            if ((this.getRetentionPeriodListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState identifies which started call this reply belongs to.
                this.getRetentionPeriodListCompleted(this, new GetRetentionPeriodListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists retention periods using the header member for authentication; the same four flags
        /// as the single-period query are passed, without an id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRetentionPeriodList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRetentionPeriodList(bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            // Four flags, sent positionally.
            object[] results = this.Invoke("GetRetentionPeriodList", new object[] {
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents});
            // Index 0 is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState forwarder.
        /// </summary>
        public void GetRetentionPeriodListAsync(bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            this.GetRetentionPeriodListAsync(getPropDefs, getActivities, getEventTypes, getExternalEvents, null);
        }
        
        /// <summary>
        /// Starts the list query without blocking.
        /// </summary>
        public void GetRetentionPeriodListAsync(bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents, object userState) {
            // The callback is created once and then reused.
            if ((this.GetRetentionPeriodListOperationCompleted == null)) {
                this.GetRetentionPeriodListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetentionPeriodListOperationCompleted);
            }
            // The outcome is delivered to GetRetentionPeriodListOperationCompleted.
            base.InvokeAsync("GetRetentionPeriodList", new object[] {
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents}, this.GetRetentionPeriodListOperationCompleted, userState);
        }
                
        /// <summary>
        /// Token form of the list query, under message name GetRetentionPeriodList1 and the WT
        /// element names, with no header attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRetentionPeriodListWT", RequestElementName="GetRetentionPeriodListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRetentionPeriodListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRetentionPeriodList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRetentionPeriodListWTResult")]
        public RMDataSet GetRetentionPeriodList(string strAuthToken, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            // The token comes first, followed by the four flags.
            object[] results = this.Invoke("GetRetentionPeriodList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents});
            // The first result is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState.
        /// </summary>
        public void GetRetentionPeriodList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents) {
            this.GetRetentionPeriodList1Async(strAuthToken, getPropDefs, getActivities, getEventTypes, getExternalEvents, null);
        }
        
        /// <summary>
        /// Token-based async start for the list.
        /// </summary>
        public void GetRetentionPeriodList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getEventTypes, bool getExternalEvents, object userState) {
            // Lazily built callback, distinct from the header variant's field.
            if ((this.GetRetentionPeriodList1OperationCompleted == null)) {
                this.GetRetentionPeriodList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetentionPeriodList1OperationCompleted);
            }
            // The argument order matches the blocking token overload.
            base.InvokeAsync("GetRetentionPeriodList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getEventTypes,
                        getExternalEvents}, this.GetRetentionPeriodList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetRetentionPeriodList1.
        /// </summary>
        private void OnGetRetentionPeriodList1OperationCompleted(object arg) {
            // Does nothing without a subscriber.
            if ((this.getRetentionPeriodList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState.
                this.getRetentionPeriodList1Completed(this, new GetRetentionPeriodList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated relocation history for the item given by id and objectType. Neither
        /// integer is checked before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRelocationHistory", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRelocationHistory(int id, int objectType, bool getPropDefs) {
            // id, objectType and getPropDefs are sent in declared order; swapping the two ints
            // would silently query a different item.
            object[] results = this.Invoke("GetRelocationHistory", new object[] {
                        id,
                        objectType,
                        getPropDefs});
            // The return value at index 0 is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetRelocationHistoryAsync(int id, int objectType, bool getPropDefs) {
            this.GetRelocationHistoryAsync(id, objectType, getPropDefs, null);
        }
        
        /// <summary>
        /// Starts the history query and returns immediately.
        /// </summary>
        public void GetRelocationHistoryAsync(int id, int objectType, bool getPropDefs, object userState) {
            // Creates the callback on first use.
            if ((this.GetRelocationHistoryOperationCompleted == null)) {
                this.GetRelocationHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelocationHistoryOperationCompleted);
            }
            // The background call passes its outcome to GetRelocationHistoryOperationCompleted.
            base.InvokeAsync("GetRelocationHistory", new object[] {
                        id,
                        objectType,
                        getPropDefs}, this.GetRelocationHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetRelocationHistory.
        /// </summary>
        private void OnGetRelocationHistoryOperationCompleted(object arg) {
            // No handler means no notification.
            if ((this.getRelocationHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data for subscribers.
                this.getRelocationHistoryCompleted(this, new GetRelocationHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the relocation history, under message name GetRelocationHistory1 and the
        /// WT operation, with no header attribute.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRelocationHistory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRelocationHistoryWT", RequestElementName="GetRelocationHistoryWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRelocationHistoryWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRelocationHistoryWTResult")]
        public RMDataSet GetRelocationHistory(string strAuthToken, int id, int objectType, bool getPropDefs) {
            // The token comes first, then id, objectType and the flag.
            object[] results = this.Invoke("GetRelocationHistory1", new object[] {
                        strAuthToken,
                        id,
                        objectType,
                        getPropDefs});
            // The first result is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void GetRelocationHistory1Async(string strAuthToken, int id, int objectType, bool getPropDefs) {
            this.GetRelocationHistory1Async(strAuthToken, id, objectType, getPropDefs, null);
        }
        
        /// <summary>
        /// Token-based async start for relocation history.
        /// </summary>
        public void GetRelocationHistory1Async(string strAuthToken, int id, int objectType, bool getPropDefs, object userState) {
            // Its own callback field, built once.
            if ((this.GetRelocationHistory1OperationCompleted == null)) {
                this.GetRelocationHistory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelocationHistory1OperationCompleted);
            }
            // Four values, in the same order as the blocking token form.
            base.InvokeAsync("GetRelocationHistory1", new object[] {
                        strAuthToken,
                        id,
                        objectType,
                        getPropDefs}, this.GetRelocationHistory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetRelocationHistory1.
        /// </summary>
        private void OnGetRelocationHistory1OperationCompleted(object arg) {
            // Skips raising when unsubscribed.
            if ((this.getRelocationHistory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through for the handler to check.
                this.getRelocationHistory1Completed(this, new GetRelocationHistory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion target for the header-authenticated GetRelatedFolders async call.
        /// </summary>
        private void OnGetRelatedFoldersOperationCompleted(object arg) {
            // The outcome is dropped with no subscriber.
            if ((this.getRelatedFoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState returns the object given to GetRelatedFoldersAsync.
                this.getRelatedFoldersCompleted(this, new GetRelatedFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated folder lookup around id; getParents and getChildren are passed
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRelatedFolders", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRelatedFolders(int id, bool getParents, bool getChildren) {
            // id comes first, then the two direction flags, positionally.
            object[] results = this.Invoke("GetRelatedFolders", new object[] {
                        id,
                        getParents,
                        getChildren});
            // Index 0 is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetRelatedFoldersAsync(int id, bool getParents, bool getChildren) {
            this.GetRelatedFoldersAsync(id, getParents, getChildren, null);
        }
        
        /// <summary>
        /// Starts the folder lookup without blocking.
        /// </summary>
        public void GetRelatedFoldersAsync(int id, bool getParents, bool getChildren, object userState) {
            // Builds the callback on the first call and reuses it afterwards.
            if ((this.GetRelatedFoldersOperationCompleted == null)) {
                this.GetRelatedFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelatedFoldersOperationCompleted);
            }
            // The outcome is delivered to GetRelatedFoldersOperationCompleted.
            base.InvokeAsync("GetRelatedFolders", new object[] {
                        id,
                        getParents,
                        getChildren}, this.GetRelatedFoldersOperationCompleted, userState);
        }
                
        /// <summary>
        /// Token form of the folder lookup, under message name GetRelatedFolders1 and the WT
        /// element names, with no header attribute.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRelatedFolders1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRelatedFoldersWT", RequestElementName="GetRelatedFoldersWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRelatedFoldersWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRelatedFoldersWTResult")]
        public RMDataSet GetRelatedFolders(string strAuthToken, int id, bool getParents, bool getChildren) {
            // The token leads, followed by id and the two flags.
            object[] results = this.Invoke("GetRelatedFolders1", new object[] {
                        strAuthToken,
                        id,
                        getParents,
                        getChildren});
            // The first result is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void GetRelatedFolders1Async(string strAuthToken, int id, bool getParents, bool getChildren) {
            this.GetRelatedFolders1Async(strAuthToken, id, getParents, getChildren, null);
        }
        
        /// <summary>
        /// Token-based async start for related folders.
        /// </summary>
        public void GetRelatedFolders1Async(string strAuthToken, int id, bool getParents, bool getChildren, object userState) {
            // This field's callback is OnGetRelatedFolders1OperationCompleted, created on first
            // use.
            if ((this.GetRelatedFolders1OperationCompleted == null)) {
                this.GetRelatedFolders1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelatedFolders1OperationCompleted);
            }
            // The argument order mirrors the blocking token overload, so positional binding lines
            // up.
            base.InvokeAsync("GetRelatedFolders1", new object[] {
                        strAuthToken,
                        id,
                        getParents,
                        getChildren}, this.GetRelatedFolders1OperationCompleted, userState);
        }
    }
}
