/*
 * A SOAP client for disposal-schedule queries: one schedule by id, schedule chains, chain lists,
 * plain schedule lists and a filtered list. Each blocking method passes its arguments to Invoke
 * and casts the first returned element to RMDataSet. Most operations also have an Async pair: the
 * shorter overload forwards a null userState, and the longer one creates a cached
 * SendOrPostCallback once and hands it to InvokeAsync. That callback later turns the framework's
 * InvokeCompletedEventArgs into a typed event for subscribers. Overloads share a C# name but
 * differ by MessageName, and the string given to Invoke selects which overload's serialization
 * metadata is used. Credentials arrive either as a SOAP header read from the credential member at
 * call time, or as a token passed as the first body parameter.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        
        /// <summary>
        /// Completion callback for the related-folders operation. It runs on the synchronization
        /// context InvokeAsync captured, so a UI subscriber can touch controls directly.
        /// </summary>
        private void OnGetRelatedFolders1OperationCompleted(object arg) {
            // If nobody is subscribed, the result, including any error, is dropped silently.
            // Subscribe before starting the async call, not after.
            if ((this.getRelatedFolders1Completed != null)) {
                // The framework always passes an InvokeCompletedEventArgs here, so the cast
                // matches what InvokeAsync supplies and does not test the type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args
                // unchanged. A server fault therefore reaches the handler through Error rather
                // than as an exception thrown on this thread.
                this.getRelatedFolders1Completed(this, new GetRelatedFolders1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The credential header is read from the MitanorCredentialHeaderValue member when the call
        /// is made and sent with this request. Set that member before calling, and again if it must
        /// change between calls on the same instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalSchedule", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalSchedule(int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            // Invoke serializes the array by position, so its order must match the parameter order
            // the attributes describe. For example, swapping getActivities and
            // getDisposalInstructions here would send each flag under the other's element. A SOAP
            // fault from the server is thrown from this call.
            object[] results = this.Invoke("GetDisposalSchedule", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods});
            // The wrapped response carries one return value, which ends up at index 0. The cast
            // assumes the deserializer produced an RMDataSet, as the method signature declares.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: it passes a null userState, so the completion event reports null
        /// and the call cannot be told apart from others by its state.
        /// </summary>
        public void GetDisposalScheduleAsync(int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            this.GetDisposalScheduleAsync(id, getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, null);
        }
        
        /// <summary>
        /// userState is echoed back in the completed event and is the key that CancelAsync uses to
        /// cancel this particular call.
        /// </summary>
        public void GetDisposalScheduleAsync(int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, object userState) {
            // The callback delegate is created on first use only and reused afterwards, so
            // repeated async calls don't allocate a new delegate each time.
            if ((this.GetDisposalScheduleOperationCompleted == null)) {
                this.GetDisposalScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleOperationCompleted);
            }
            // InvokeAsync returns at once, and the result arrives later through the callback
            // cached above. The argument order must match the synchronous GetDisposalSchedule
            // overload that shares this operation name.
            this.InvokeAsync("GetDisposalSchedule", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods}, this.GetDisposalScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event for the five-argument header-authenticated
        /// GetDisposalSchedule. When there are no subscribers it does nothing.
        /// </summary>
        private void OnGetDisposalScheduleOperationCompleted(object arg) {
            if ((this.getDisposalScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw object array, so the RMDataSet sits at index 0 of
                // Results, just as in the blocking call.
                this.getDisposalScheduleCompleted(this, new GetDisposalScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName differs from the wire names set below. Inside the client this overload is
        /// "GetDisposalSchedule1", but the request element and SOAPAction both say
        /// GetDisposalSchedule2. Renaming one doesn't rename the other, so keep both in step with
        /// the service contract.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalSchedule1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalSchedule2Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalSchedule2", RequestElementName="GetDisposalSchedule2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalSchedule2Response", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalSchedule(int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions) {
            // "GetDisposalSchedule1" is the MessageName, not the wire name. Passing the plain
            // method name here would select the five-flag overload's metadata instead.
            object[] results = this.Invoke("GetDisposalSchedule1", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions});
            // Same result handling as the other overloads: element 0 of the wrapped response, cast
            // to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the overload below.
        /// </summary>
        public void GetDisposalSchedule1Async(int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions) {
            this.GetDisposalSchedule1Async(id, getPropDefs, getActivities, getDisposalInstructions, null);
        }
        
        /// <summary>
        /// The credential header applies to this operation as well, because its metadata comes from
        /// the synchronous method that carries the SoapHeader attribute. Set the header member
        /// before starting the call.
        /// </summary>
        public void GetDisposalSchedule1Async(int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, object userState) {
            if ((this.GetDisposalSchedule1OperationCompleted == null)) {
                this.GetDisposalSchedule1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalSchedule1OperationCompleted);
            }
            // Uses its own cached callback field, separate from the five-flag operation's, so
            // completions for the two overloads raise different events.
            this.InvokeAsync("GetDisposalSchedule1", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions}, this.GetDisposalSchedule1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalSchedule1Completed with typed args. As with the other handlers, a
        /// missing subscriber means the outcome is lost.
        /// </summary>
        private void OnGetDisposalSchedule1OperationCompleted(object arg) {
            if ((this.getDisposalSchedule1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalSchedule1Completed(this, new GetDisposalSchedule1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload has no SoapHeader attribute, so no credential header is sent.
        /// Authentication rides in strAuthToken as the first body parameter, under the wire request
        /// element GetDisposalScheduleWT.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalSchedule2")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleWT", RequestElementName="GetDisposalScheduleWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalSchedule(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            // strAuthToken must stay first in the array, ahead of id, to line up with the
            // parameter order that the wire element is serialized from.
            object[] results = this.Invoke("GetDisposalSchedule2", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods});
            // Returns the deserialized data set from the GetDisposalScheduleWTResult element,
            // which sits at position 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so CancelAsync cannot target this call by state.
        /// </summary>
        public void GetDisposalSchedule2Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            this.GetDisposalSchedule2Async(strAuthToken, id, getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, null);
        }
        
        /// <summary>
        /// Starts the token-authenticated five-flag request and does not block. The result arrives
        /// through OnGetDisposalSchedule2OperationCompleted.
        /// </summary>
        public void GetDisposalSchedule2Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, object userState) {
            if ((this.GetDisposalSchedule2OperationCompleted == null)) {
                this.GetDisposalSchedule2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalSchedule2OperationCompleted);
            }
            // The seven values are sent in the same order as the synchronous token overload: the
            // token, then id, then the four flags.
            this.InvokeAsync("GetDisposalSchedule2", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods}, this.GetDisposalSchedule2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework args in GetDisposalSchedule2CompletedEventArgs and raises the event
        /// when at least one handler is attached.
        /// </summary>
        private void OnGetDisposalSchedule2OperationCompleted(object arg) {
            if ((this.getDisposalSchedule2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalSchedule2Completed(this, new GetDisposalSchedule2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the token-authenticated variant without getRetentionPeriods. Inside the client
        /// it is called "GetDisposalSchedule3", while its wire request element is
        /// GetDisposalScheduleWT2. It sends no credential header.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalSchedule3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleWT2Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleWT2", RequestElementName="GetDisposalScheduleWT2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleWT2Response", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalSchedule(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions) {
            // The token is sent first, then id and three flags. Removing or reordering an element
            // here would shift every later value into the wrong wire parameter.
            object[] results = this.Invoke("GetDisposalSchedule3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions});
            // Index 0 holds the GetDisposalScheduleWT2Result element, deserialized as RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full async overload.
        /// </summary>
        public void GetDisposalSchedule3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions) {
            this.GetDisposalSchedule3Async(strAuthToken, id, getPropDefs, getActivities, getDisposalInstructions, null);
        }
        
        /// <summary>
        /// The callback is created lazily once and kept for later calls on this instance.
        /// </summary>
        public void GetDisposalSchedule3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalInstructions, object userState) {
            if ((this.GetDisposalSchedule3OperationCompleted == null)) {
                this.GetDisposalSchedule3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalSchedule3OperationCompleted);
            }
            // Five values, in the same order as the synchronous overload with MessageName
            // GetDisposalSchedule3.
            this.InvokeAsync("GetDisposalSchedule3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions}, this.GetDisposalSchedule3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalSchedule3Completed. Errors and cancellation reach the handler through
        /// the args rather than being thrown.
        /// </summary>
        private void OnGetDisposalSchedule3OperationCompleted(object arg) {
            if ((this.getDisposalSchedule3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalSchedule3Completed(this, new GetDisposalSchedule3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Authenticated by the SOAP header. The header member is read when the call is made, so
        /// set it before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChain", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleChain(int id, bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            // The flags are sent in the order id, getPropDefs, getActivities,
            // getDisposalSchedules. Unlike the single-schedule calls, this one asks about nested
            // schedules rather than retention periods.
            object[] results = this.Invoke("GetDisposalScheduleChain", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules});
            // As elsewhere, the single return value is element 0 of the results array.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the overload that takes one.
        /// </summary>
        public void GetDisposalScheduleChainAsync(int id, bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            this.GetDisposalScheduleChainAsync(id, getPropDefs, getActivities, getDisposalSchedules, null);
        }
        
        /// <summary>
        /// Async form of the header-authenticated chain query. The credential header is read when
        /// InvokeAsync builds the request.
        /// </summary>
        public void GetDisposalScheduleChainAsync(int id, bool getPropDefs, bool getActivities, bool getDisposalSchedules, object userState) {
            if ((this.GetDisposalScheduleChainOperationCompleted == null)) {
                this.GetDisposalScheduleChainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainOperationCompleted);
            }
            // Uses GetDisposalScheduleChainOperationCompleted, which is created on first use
            // above, as the completion callback.
            this.InvokeAsync("GetDisposalScheduleChain", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules}, this.GetDisposalScheduleChainOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in GetDisposalScheduleChainCompletedEventArgs for subscribers. Without
        /// subscribers the result is discarded.
        /// </summary>
        private void OnGetDisposalScheduleChainOperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainCompleted(this, new GetDisposalScheduleChainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A token-based chain overload with no credential header. Inside the client it is
        /// "GetDisposalScheduleChain1", and on the wire it is GetDisposalScheduleChainWT.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleChain1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleChainWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainWT", RequestElementName="GetDisposalScheduleChainWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleChainWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleChain(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            // The token comes first, followed by id and the three flags, in declaration order.
            object[] results = this.Invoke("GetDisposalScheduleChain1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules});
            // Returns the GetDisposalScheduleChainWTResult element as RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GetDisposalScheduleChain1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            this.GetDisposalScheduleChain1Async(strAuthToken, id, getPropDefs, getActivities, getDisposalSchedules, null);
        }
        
        /// <summary>
        /// Async form of the token-authenticated chain query. It has its own cached callback and
        /// its own completion event.
        /// </summary>
        public void GetDisposalScheduleChain1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getDisposalSchedules, object userState) {
            if ((this.GetDisposalScheduleChain1OperationCompleted == null)) {
                this.GetDisposalScheduleChain1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChain1OperationCompleted);
            }
            // The argument order must match the synchronous overload that shares the MessageName
            // GetDisposalScheduleChain1.
            this.InvokeAsync("GetDisposalScheduleChain1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules}, this.GetDisposalScheduleChain1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalScheduleChain1Completed when a handler is attached.
        /// </summary>
        private void OnGetDisposalScheduleChain1OperationCompleted(object arg) {
            if ((this.getDisposalScheduleChain1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChain1Completed(this, new GetDisposalScheduleChain1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A list query with no id, authenticated by the SOAP header. Only the three flags go into
        /// the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleChainList(bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            // The three flags are sent in declaration order. Since all of them are bool, a swap
            // would still compile but would send the wrong values.
            object[] results = this.Invoke("GetDisposalScheduleChainList", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules});
            // Element 0 of the wrapped response holds the resulting data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetDisposalScheduleChainListAsync(bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            this.GetDisposalScheduleChainListAsync(getPropDefs, getActivities, getDisposalSchedules, null);
        }
        
        /// <summary>
        /// Caches the completion callback on first use, then starts the request without waiting for
        /// it.
        /// </summary>
        public void GetDisposalScheduleChainListAsync(bool getPropDefs, bool getActivities, bool getDisposalSchedules, object userState) {
            if ((this.GetDisposalScheduleChainListOperationCompleted == null)) {
                this.GetDisposalScheduleChainListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainListOperationCompleted);
            }
            // Same three flags in the same order as the synchronous list call.
            this.InvokeAsync("GetDisposalScheduleChainList", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules}, this.GetDisposalScheduleChainListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalScheduleChainListCompleted. Results, Error, Cancelled and UserState
        /// are passed through as-is.
        /// </summary>
        private void OnGetDisposalScheduleChainListOperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainListCompleted(this, new GetDisposalScheduleChainListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-authenticated chain list. Inside the client it is "GetDisposalScheduleChainList1",
        /// and on the wire it is GetDisposalScheduleChainListWT. No header is attached.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleChainList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleChainListWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainListWT", RequestElementName="GetDisposalScheduleChainListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleChainListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleChainList(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            // Token first, then the three flags. The array has four elements, matching the four
            // wire parameters.
            object[] results = this.Invoke("GetDisposalScheduleChainList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules});
            // Returns the GetDisposalScheduleChainListWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetDisposalScheduleChainList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules) {
            this.GetDisposalScheduleChainList1Async(strAuthToken, getPropDefs, getActivities, getDisposalSchedules, null);
        }
        
        /// <summary>
        /// Async token chain-list call, using its own lazily created callback field.
        /// </summary>
        public void GetDisposalScheduleChainList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules, object userState) {
            if ((this.GetDisposalScheduleChainList1OperationCompleted == null)) {
                this.GetDisposalScheduleChainList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainList1OperationCompleted);
            }
            // Parameter order matches the synchronous GetDisposalScheduleChainList token overload.
            this.InvokeAsync("GetDisposalScheduleChainList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules}, this.GetDisposalScheduleChainList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalScheduleChainList1Completed when subscribed.
        /// </summary>
        private void OnGetDisposalScheduleChainList1OperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainList1Completed(this, new GetDisposalScheduleChainList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The smallest list query: two flags, with credentials taken from the SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleList(bool getPropDefs, bool getActivities) {
            // Both flags are positional, so getPropDefs must come first and getActivities second.
            object[] results = this.Invoke("GetDisposalScheduleList", new object[] {
                        getPropDefs,
                        getActivities});
            // Element 0 is the returned RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetDisposalScheduleListAsync(bool getPropDefs, bool getActivities) {
            this.GetDisposalScheduleListAsync(getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Starts the two-flag list query, caching its callback delegate the first time.
        /// </summary>
        public void GetDisposalScheduleListAsync(bool getPropDefs, bool getActivities, object userState) {
            if ((this.GetDisposalScheduleListOperationCompleted == null)) {
                this.GetDisposalScheduleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleListOperationCompleted);
            }
            // Sends the same two flags, in order, under the "GetDisposalScheduleList" method name.
            this.InvokeAsync("GetDisposalScheduleList", new object[] {
                        getPropDefs,
                        getActivities}, this.GetDisposalScheduleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalScheduleListCompleted. When no handler is attached, nothing happens.
        /// </summary>
        private void OnGetDisposalScheduleListOperationCompleted(object arg) {
            if ((this.getDisposalScheduleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleListCompleted(this, new GetDisposalScheduleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A header-authenticated list query with four flags. Inside the client it is
        /// "GetDisposalScheduleList1", while the wire request element and SOAPAction say
        /// GetDisposalScheduleList2.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleList1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleList2Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleList2", RequestElementName="GetDisposalScheduleList2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleList2Response", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleList(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            // Passing "GetDisposalScheduleList1" selects this overload's metadata. The plain name
            // would select the two-flag overload instead.
            object[] results = this.Invoke("GetDisposalScheduleList1", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods});
            // Reads the GetDisposalScheduleList2Result element from index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetDisposalScheduleList1Async(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            this.GetDisposalScheduleList1Async(getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, null);
        }
        
        /// <summary>
        /// Async four-flag list query. The credential header still applies, because the metadata
        /// comes from the synchronous overload above.
        /// </summary>
        public void GetDisposalScheduleList1Async(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, object userState) {
            if ((this.GetDisposalScheduleList1OperationCompleted == null)) {
                this.GetDisposalScheduleList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleList1OperationCompleted);
            }
            // The four flags are sent in the same order as the synchronous method.
            this.InvokeAsync("GetDisposalScheduleList1", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods}, this.GetDisposalScheduleList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalScheduleList1Completed for subscribers.
        /// </summary>
        private void OnGetDisposalScheduleList1OperationCompleted(object arg) {
            if ((this.getDisposalScheduleList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleList1Completed(this, new GetDisposalScheduleList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-authenticated two-flag list. Inside the client it is "GetDisposalScheduleList2",
        /// and on the wire it is GetDisposalScheduleListWT, with no header attribute.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleList2")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleListWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleListWT", RequestElementName="GetDisposalScheduleListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleList(string strAuthToken, bool getPropDefs, bool getActivities) {
            // The token is sent ahead of the two flags.
            object[] results = this.Invoke("GetDisposalScheduleList2", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities});
            // Returns the GetDisposalScheduleListWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetDisposalScheduleList2Async(string strAuthToken, bool getPropDefs, bool getActivities) {
            this.GetDisposalScheduleList2Async(strAuthToken, getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Async form of the token two-flag list. It shares no callback field with the header-based
        /// list calls.
        /// </summary>
        public void GetDisposalScheduleList2Async(string strAuthToken, bool getPropDefs, bool getActivities, object userState) {
            if ((this.GetDisposalScheduleList2OperationCompleted == null)) {
                this.GetDisposalScheduleList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleList2OperationCompleted);
            }
            // Argument order must match the synchronous overload that carries the MessageName
            // GetDisposalScheduleList2.
            this.InvokeAsync("GetDisposalScheduleList2", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities}, this.GetDisposalScheduleList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalScheduleList2Completed when a handler is attached.
        /// </summary>
        private void OnGetDisposalScheduleList2OperationCompleted(object arg) {
            if ((this.getDisposalScheduleList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleList2Completed(this, new GetDisposalScheduleList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-authenticated four-flag list. Inside the client it is "GetDisposalScheduleList3",
        /// and on the wire it is GetDisposalScheduleListWT2.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleList3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleListWT2Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleListWT2", RequestElementName="GetDisposalScheduleListWT2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleListWT2Response", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleList(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            // The token is sent first, followed by the four flags in declaration order.
            object[] results = this.Invoke("GetDisposalScheduleList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods});
            // Returns the GetDisposalScheduleListWT2Result element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetDisposalScheduleList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods) {
            this.GetDisposalScheduleList3Async(strAuthToken, getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, null);
        }
        
        /// <summary>
        /// Async token four-flag list query, using its own cached callback.
        /// </summary>
        public void GetDisposalScheduleList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, object userState) {
            if ((this.GetDisposalScheduleList3OperationCompleted == null)) {
                this.GetDisposalScheduleList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleList3OperationCompleted);
            }
            // Five values, in the same order as the synchronous overload.
            this.InvokeAsync("GetDisposalScheduleList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods}, this.GetDisposalScheduleList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDisposalScheduleList3Completed, passing along any error or cancellation.
        /// </summary>
        private void OnGetDisposalScheduleList3OperationCompleted(object arg) {
            if ((this.getDisposalScheduleList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleList3Completed(this, new GetDisposalScheduleList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated list narrowed by objectType. It is a single overload, so no
        /// MessageName is needed, and Invoke uses the method name itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleFilteredList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleFilteredList(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType) {
            // objectType is sent last, after the four flags. It is passed as an int without any
            // check here, so validation is left to the server.
            object[] results = this.Invoke("GetDisposalScheduleFilteredList", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType});
            // Element 0 of the wrapped response is the filtered data set, cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
    }
}
