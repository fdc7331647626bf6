/*
 * Builds a client for a remote SOAP records service in which every call returns an RMDataSet. Most
 * operations come in two credential forms. One relies on the SOAP header member set on the client.
 * The other takes a token string as its first argument and uses its own message name. Each form
 * has a blocking method that calls Invoke and casts the first result. It also has a pair of Async
 * methods that start InvokeAsync with a callback delegate created once and cached in a field. That
 * callback unpacks the base class's completion arguments into typed event arguments and raises the
 * operation's completed event when a handler is attached.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each call through this overload sends the MitanorCredentialHeaderValue member as a SOAP
        /// header, so set that member before calling. The token overloads below have no such
        /// attribute and carry their credential in the request body instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalInstructionList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalInstructionList(bool getPropDefs) {
            // Invoke blocks until the response arrives. It serializes this array by position, so
            // the element order must follow the method's parameter order. A SOAP fault or
            // transport failure surfaces as an exception thrown here rather than as a return
            // value.
            object[] results = this.Invoke("GetDisposalInstructionList", new object[] {
                        getPropDefs});
            // The single return value sits at index zero. If the service sends no data set the
            // cast yields null, so callers should allow for a null result rather than an empty
            // one.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completed event for a call started this way reports
        /// UserState as null and cannot be matched to its caller by that value.
        /// </summary>
        public void GetDisposalInstructionListAsync(bool getPropDefs) {
            // Both Async overloads send the same message and share the same cached callback and
            // completed event.
            this.GetDisposalInstructionListAsync(getPropDefs, null);
        }
        
        /// <summary>
        /// Starts the same request as the blocking method without waiting. The result arrives later
        /// through the completed event instead of a return value.
        /// </summary>
        public void GetDisposalInstructionListAsync(bool getPropDefs, object userState) {
            // The delegate is built only on the first async call and kept in the field. Later
            // calls reuse it instead of allocating a new one each time.
            if ((this.GetDisposalInstructionListOperationCompleted == null)) {
                // The callback points at the private handler below, which is the only place the
                // typed event arguments for this operation are built.
                this.GetDisposalInstructionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalInstructionListOperationCompleted);
            }
            // InvokeAsync returns at once. Under the base class's event-based pattern, the
            // callback is posted back to the synchronization context captured here, such as a UI
            // thread, and userState is carried through unchanged.
            this.InvokeAsync("GetDisposalInstructionList", new object[] {
                        getPropDefs}, this.GetDisposalInstructionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion as a plain object, which is the base class's
        /// InvokeCompletedEventArgs. Re-raises it through this operation's own completed event.
        /// </summary>
        private void OnGetDisposalInstructionListOperationCompleted(object arg) {
            // When no handler is attached, the completion is dropped, including any error it
            // carries, and nothing is thrown.
            if ((this.getDisposalInstructionListCompleted != null)) {
                // The cast holds because this handler is only reached through the callback passed
                // to InvokeAsync above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A fault from the
                // service therefore appears in the event arguments' Error rather than as an
                // exception on this thread.
                this.getDisposalInstructionListCompleted(this, new GetDisposalInstructionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The MessageName separates this token overload from the header overload that has the same
        /// C# name. The blocking call and both Async methods below pass this exact string, so all
        /// four must stay in step. The SOAP action and request element use the WT-suffixed names.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalInstructionList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalInstructionListWT", RequestElementName="GetDisposalInstructionListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalInstructionListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalInstructionListWTResult")]
        public RMDataSet GetDisposalInstructionList(string strAuthToken, bool getPropDefs) {
            // The token travels in the request body as the first element. For example, ("abc",
            // true) sends {"abc", true}.
            object[] results = this.Invoke("GetDisposalInstructionList1", new object[] {
                        strAuthToken,
                        getPropDefs});
            // As with the header form, a missing data set in the response comes back as null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// The suffix 1 in this name matches the message name, since two methods named
        /// GetDisposalInstructionListAsync with different arguments would otherwise both exist.
        /// </summary>
        public void GetDisposalInstructionList1Async(string strAuthToken, bool getPropDefs) {
            // A null user state means the completed event cannot tell apart several calls started
            // this way.
            this.GetDisposalInstructionList1Async(strAuthToken, getPropDefs, null);
        }
        
        /// <summary>
        /// Uses its own callback field and completed event, separate from the header form's.
        /// Subscribing to one does not report completions of the other.
        /// </summary>
        public void GetDisposalInstructionList1Async(string strAuthToken, bool getPropDefs, object userState) {
            // Creates the callback lazily, exactly like the header form, but in a field of its
            // own.
            if ((this.GetDisposalInstructionList1OperationCompleted == null)) {
                this.GetDisposalInstructionList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalInstructionList1OperationCompleted);
            }
            // Sends the same two-element payload as the blocking token overload, under the same
            // message name.
            this.InvokeAsync("GetDisposalInstructionList1", new object[] {
                        strAuthToken,
                        getPropDefs}, this.GetDisposalInstructionList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the completion for the token form and hands it to the token form's own completed
        /// event.
        /// </summary>
        private void OnGetDisposalInstructionList1OperationCompleted(object arg) {
            // With no subscriber, the result and any error are discarded.
            if ((this.getDisposalInstructionList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the raw result array. Reading the data set is left to
                // that class, where an error or cancellation is reported rather than thrown here.
                this.getDisposalInstructionList1Completed(this, new GetDisposalInstructionList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the credential header member with the request. The schedule history is selected
        /// only by id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleHistory", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleHistory(int id) {
            // The client does not range-check id. Zero or a negative value is sent as is, and the
            // service decides the outcome.
            object[] results = this.Invoke("GetDisposalScheduleHistory", new object[] {
                        id});
            // The cast gives null when the response holds no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetDisposalScheduleHistoryAsync(int id) {
            // The forwarding keeps a single code path for building the request.
            this.GetDisposalScheduleHistoryAsync(id, null);
        }
        
        /// <summary>
        /// Non-blocking form of the header call. The header member is read when the request is
        /// built, so set it before starting the call.
        /// </summary>
        public void GetDisposalScheduleHistoryAsync(int id, object userState) {
            // Creates the callback delegate once per client instance.
            if ((this.GetDisposalScheduleHistoryOperationCompleted == null)) {
                this.GetDisposalScheduleHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleHistoryOperationCompleted);
            }
            // The one-element payload matches the blocking call, so both produce the same request.
            this.InvokeAsync("GetDisposalScheduleHistory", new object[] {
                        id}, this.GetDisposalScheduleHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped completion to this operation's typed event.
        /// </summary>
        private void OnGetDisposalScheduleHistoryOperationCompleted(object arg) {
            // No handler means no notification, and any error goes unseen.
            if ((this.getDisposalScheduleHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four completion values straight into the typed event arguments, in
                // their constructor's order.
                this.getDisposalScheduleHistoryCompleted(this, new GetDisposalScheduleHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The message name GetDisposalScheduleHistory1 ties this token overload to the string
        /// passed to Invoke and InvokeAsync below. The wire element names use the WT suffix
        /// instead.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleHistory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleHistoryWT", RequestElementName="GetDisposalScheduleHistoryWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleHistoryWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleHistoryWTResult")]
        public RMDataSet GetDisposalScheduleHistory(string strAuthToken, int id) {
            // For example, ("abc", 12) sends {"abc", 12}, with the token first and the id second.
            object[] results = this.Invoke("GetDisposalScheduleHistory1", new object[] {
                        strAuthToken,
                        id});
            // A response with no data set yields null here.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state, as in the other forwarding overloads.
        /// </summary>
        public void GetDisposalScheduleHistory1Async(string strAuthToken, int id) {
            this.GetDisposalScheduleHistory1Async(strAuthToken, id, null);
        }
        
        /// <summary>
        /// Kept separate from the header form's async method by the suffix 1, so each has its own
        /// callback field and event.
        /// </summary>
        public void GetDisposalScheduleHistory1Async(string strAuthToken, int id, object userState) {
            // Lazily creates and caches the callback.
            if ((this.GetDisposalScheduleHistory1OperationCompleted == null)) {
                this.GetDisposalScheduleHistory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleHistory1OperationCompleted);
            }
            // The payload order is token then id, the same as the blocking token call.
            this.InvokeAsync("GetDisposalScheduleHistory1", new object[] {
                        strAuthToken,
                        id}, this.GetDisposalScheduleHistory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the token form of the schedule history call.
        /// </summary>
        private void OnGetDisposalScheduleHistory1OperationCompleted(object arg) {
            // Skips everything when nothing is subscribed.
            if ((this.getDisposalScheduleHistory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel inside the event arguments. A handler must check them
                // before reading the result.
                this.getDisposalScheduleHistory1Completed(this, new GetDisposalScheduleHistory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the credential header member. One id plus three flags make up the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingCategory", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetProtectiveMarkingCategory(int id, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            // All three flags are bool and go in the order propDefs, activities, markingDefs.
            // Swapping two of them still compiles but asks the service for different content. For
            // example, (7, true, false, true) sends {7, true, false, true}.
            object[] results = this.Invoke("GetProtectiveMarkingCategory", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs});
            // The result is null if the service returns no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four values and a null user state.
        /// </summary>
        public void GetProtectiveMarkingCategoryAsync(int id, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            this.GetProtectiveMarkingCategoryAsync(id, getPropDefs, getActivities, getProtectiveMarkingDefs, null);
        }
        
        /// <summary>
        /// The flag order in this signature must match the array below, since InvokeAsync maps
        /// arguments by position.
        /// </summary>
        public void GetProtectiveMarkingCategoryAsync(int id, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, object userState) {
            // The callback is built on first use and reused afterwards.
            if ((this.GetProtectiveMarkingCategoryOperationCompleted == null)) {
                this.GetProtectiveMarkingCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingCategoryOperationCompleted);
            }
            // Same four-element payload as the blocking header call.
            this.InvokeAsync("GetProtectiveMarkingCategory", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs}, this.GetProtectiveMarkingCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into this operation's typed event arguments.
        /// </summary>
        private void OnGetProtectiveMarkingCategoryOperationCompleted(object arg) {
            // Without a subscriber the outcome is discarded silently.
            if ((this.getProtectiveMarkingCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are passed along without change.
                this.getProtectiveMarkingCategoryCompleted(this, new GetProtectiveMarkingCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The message name GetProtectiveMarkingCategory1 must match the strings used by the
        /// blocking and Async token methods. The request and result elements use the WT names.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingCategory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingCategoryWT", RequestElementName="GetProtectiveMarkingCategoryWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingCategoryWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingCategoryWTResult")]
        public RMDataSet GetProtectiveMarkingCategory(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            // The token comes first, followed by the same id and three flags as the header form.
            // For example, ("abc", 7, true, false, true) becomes a five-element array in that
            // order.
            object[] results = this.Invoke("GetProtectiveMarkingCategory1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs});
            // The result is null when the response holds no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProtectiveMarkingCategory1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            this.GetProtectiveMarkingCategory1Async(strAuthToken, id, getPropDefs, getActivities, getProtectiveMarkingDefs, null);
        }
        
        /// <summary>
        /// Has its own callback field and event, apart from the header form of the category call.
        /// </summary>
        public void GetProtectiveMarkingCategory1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, object userState) {
            // The delegate is created once and cached.
            if ((this.GetProtectiveMarkingCategory1OperationCompleted == null)) {
                this.GetProtectiveMarkingCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingCategory1OperationCompleted);
            }
            // The five-element payload matches the blocking token overload element for element.
            this.InvokeAsync("GetProtectiveMarkingCategory1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs}, this.GetProtectiveMarkingCategory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the token form of the category call.
        /// </summary>
        private void OnGetProtectiveMarkingCategory1OperationCompleted(object arg) {
            // Nothing happens if no handler is attached.
            if ((this.getProtectiveMarkingCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fault appears as Error in these arguments and is not rethrown here.
                this.getProtectiveMarkingCategory1Completed(this, new GetProtectiveMarkingCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the credential header member. This is the shortest of the four list overloads and
        /// takes only the three content flags.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingCategoryList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetProtectiveMarkingCategoryList(bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            // Three bool values in a fixed order. Their positions, not their names, decide what
            // the service receives.
            object[] results = this.Invoke("GetProtectiveMarkingCategoryList", new object[] {
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs});
            // The result is null when no data set comes back.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state forwarding overload.
        /// </summary>
        public void GetProtectiveMarkingCategoryListAsync(bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            this.GetProtectiveMarkingCategoryListAsync(getPropDefs, getActivities, getProtectiveMarkingDefs, null);
        }
        
        /// <summary>
        /// Async form of the three-flag header list call, with its own callback and event.
        /// </summary>
        public void GetProtectiveMarkingCategoryListAsync(bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, object userState) {
            // Lazily creates the cached callback.
            if ((this.GetProtectiveMarkingCategoryListOperationCompleted == null)) {
                this.GetProtectiveMarkingCategoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingCategoryListOperationCompleted);
            }
            // The payload matches the blocking three-flag call.
            this.InvokeAsync("GetProtectiveMarkingCategoryList", new object[] {
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs}, this.GetProtectiveMarkingCategoryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the base completion to the typed event of the three-flag list call.
        /// </summary>
        private void OnGetProtectiveMarkingCategoryListOperationCompleted(object arg) {
            // The result is dropped if no handler is subscribed.
            if ((this.getProtectiveMarkingCategoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values through unchanged.
                this.getProtectiveMarkingCategoryListCompleted(this, new GetProtectiveMarkingCategoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload shares the C# name GetProtectiveMarkingCategoryList but is dispatched as
        /// message GetProtectiveMarkingCategoryList1. Its SOAP action, request element and result
        /// element all use GetProtectiveMarkingDefFilter, and it sends the credential header.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingCategoryList1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingDefFilter", RequestElementName="GetProtectiveMarkingDefFilter", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingDefFilterResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingDefFilterResult")]
        public RMDataSet GetProtectiveMarkingCategoryList(bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, bool filterDefList) {
            // filterDefList is appended as the fourth element, after the three flags shared with
            // the shorter overload. For example, (true, true, false, true) sends those four values
            // in that order.
            object[] results = this.Invoke("GetProtectiveMarkingCategoryList1", new object[] {
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs,
                        filterDefList});
            // The result is null when the response has no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProtectiveMarkingCategoryList1Async(bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, bool filterDefList) {
            this.GetProtectiveMarkingCategoryList1Async(getPropDefs, getActivities, getProtectiveMarkingDefs, filterDefList, null);
        }
        
        /// <summary>
        /// The suffix 1 matches the message name used below. It keeps this method distinct from the
        /// three-flag Async method.
        /// </summary>
        public void GetProtectiveMarkingCategoryList1Async(bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, bool filterDefList, object userState) {
            // The callback delegate is created once per client.
            if ((this.GetProtectiveMarkingCategoryList1OperationCompleted == null)) {
                this.GetProtectiveMarkingCategoryList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingCategoryList1OperationCompleted);
            }
            // Same four-element payload and message name as the blocking filter call.
            this.InvokeAsync("GetProtectiveMarkingCategoryList1", new object[] {
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs,
                        filterDefList}, this.GetProtectiveMarkingCategoryList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the header filter call.
        /// </summary>
        private void OnGetProtectiveMarkingCategoryList1OperationCompleted(object arg) {
            // If nothing is subscribed, the completion is ignored.
            if ((this.getProtectiveMarkingCategoryList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState reach the handler as received.
                this.getProtectiveMarkingCategoryList1Completed(this, new GetProtectiveMarkingCategoryList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This token overload also carries the header attribute. The credential header member is
        /// sent as well as the token in the body. Its message name is
        /// GetProtectiveMarkingCategoryList2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingCategoryListWT", RequestElementName="GetProtectiveMarkingCategoryListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingCategoryListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingCategoryListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingCategoryList2")]
        public RMDataSet GetProtectiveMarkingCategoryList(string strAuthToken, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            // The token leads, followed by the three flags. For example, ("abc", false, true,
            // true) sends {"abc", false, true, true}.
            object[] results = this.Invoke("GetProtectiveMarkingCategoryList2", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs});
            // The result is null when no data set is returned.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProtectiveMarkingCategoryList2Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs) {
            this.GetProtectiveMarkingCategoryList2Async(strAuthToken, getPropDefs, getActivities, getProtectiveMarkingDefs, null);
        }
        
        /// <summary>
        /// The header member is read when the request is built, even though a token is passed too.
        /// </summary>
        public void GetProtectiveMarkingCategoryList2Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, object userState) {
            // The callback is lazily created and reused.
            if ((this.GetProtectiveMarkingCategoryList2OperationCompleted == null)) {
                this.GetProtectiveMarkingCategoryList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingCategoryList2OperationCompleted);
            }
            // The four-element payload matches the blocking call under message name
            // GetProtectiveMarkingCategoryList2.
            this.InvokeAsync("GetProtectiveMarkingCategoryList2", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs}, this.GetProtectiveMarkingCategoryList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the List2 message.
        /// </summary>
        private void OnGetProtectiveMarkingCategoryList2OperationCompleted(object arg) {
            // No subscriber means the result is lost.
            if ((this.getProtectiveMarkingCategoryList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed arguments from the four completion values.
                this.getProtectiveMarkingCategoryList2Completed(this, new GetProtectiveMarkingCategoryList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The longest list overload combines the token with the filter flag under message name
        /// GetProtectiveMarkingCategoryList3. The wire names use ListFilterWT, and no header
        /// attribute is present.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingCategoryList3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingCategoryListFilterWT", RequestElementName="GetProtectiveMarkingCategoryListFilterWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingCategoryListFilterWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingCategoryListFilterWTResult")]
        public RMDataSet GetProtectiveMarkingCategoryList(string strAuthToken, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, bool filterDefList) {
            // Five elements are sent: token, three content flags, then filterDefList. For example,
            // ("abc", true, false, false, true) keeps exactly that order.
            object[] results = this.Invoke("GetProtectiveMarkingCategoryList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs,
                        filterDefList});
            // The result is null for an empty response.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProtectiveMarkingCategoryList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, bool filterDefList) {
            this.GetProtectiveMarkingCategoryList3Async(strAuthToken, getPropDefs, getActivities, getProtectiveMarkingDefs, filterDefList, null);
        }
        
        /// <summary>
        /// The suffix 3 pairs this method with the List3 message and its own callback and event.
        /// </summary>
        public void GetProtectiveMarkingCategoryList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getProtectiveMarkingDefs, bool filterDefList, object userState) {
            // Creates the callback only on the first call.
            if ((this.GetProtectiveMarkingCategoryList3OperationCompleted == null)) {
                this.GetProtectiveMarkingCategoryList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingCategoryList3OperationCompleted);
            }
            // The payload matches the blocking List3 call element for element.
            this.InvokeAsync("GetProtectiveMarkingCategoryList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getProtectiveMarkingDefs,
                        filterDefList}, this.GetProtectiveMarkingCategoryList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the List3 message.
        /// </summary>
        private void OnGetProtectiveMarkingCategoryList3OperationCompleted(object arg) {
            // The completion is ignored when no handler is attached.
            if ((this.getProtectiveMarkingCategoryList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values pass through unchanged.
                this.getProtectiveMarkingCategoryList3Completed(this, new GetProtectiveMarkingCategoryList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the credential header member. A single definition is selected by id, with two
        /// content flags.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingDef", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetProtectiveMarkingDef(int id, bool getPropDefs, bool getActivities) {
            // The order is id, propDefs, then activities. For example, (4, false, true) sends {4,
            // false, true}.
            object[] results = this.Invoke("GetProtectiveMarkingDef", new object[] {
                        id,
                        getPropDefs,
                        getActivities});
            // The result is null when the service returns no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProtectiveMarkingDefAsync(int id, bool getPropDefs, bool getActivities) {
            this.GetProtectiveMarkingDefAsync(id, getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Async header form of the definition call, with its own callback and event.
        /// </summary>
        public void GetProtectiveMarkingDefAsync(int id, bool getPropDefs, bool getActivities, object userState) {
            // The delegate is built once and cached in the field.
            if ((this.GetProtectiveMarkingDefOperationCompleted == null)) {
                this.GetProtectiveMarkingDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingDefOperationCompleted);
            }
            // The payload is identical to the blocking header call.
            this.InvokeAsync("GetProtectiveMarkingDef", new object[] {
                        id,
                        getPropDefs,
                        getActivities}, this.GetProtectiveMarkingDefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion into this operation's typed arguments.
        /// </summary>
        private void OnGetProtectiveMarkingDefOperationCompleted(object arg) {
            // Nothing is raised if no handler is subscribed.
            if ((this.getProtectiveMarkingDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors surface in the event arguments, not as exceptions here.
                this.getProtectiveMarkingDefCompleted(this, new GetProtectiveMarkingDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The message name GetProtectiveMarkingDef1 separates this token overload from the header
        /// form. It must match the strings passed to Invoke and InvokeAsync below.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingDef1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingDefWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingDefWT", RequestElementName="GetProtectiveMarkingDefWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingDefWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetProtectiveMarkingDef(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            // The token is prepended to the header form's three values. For example, ("abc", 4,
            // false, true) sends four elements in that order.
            object[] results = this.Invoke("GetProtectiveMarkingDef1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities});
            // The result is null when no data set is returned.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProtectiveMarkingDef1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            this.GetProtectiveMarkingDef1Async(strAuthToken, id, getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Uses the Def1 callback field and event, separate from the header form.
        /// </summary>
        public void GetProtectiveMarkingDef1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, object userState) {
            // Lazily creates the callback delegate.
            if ((this.GetProtectiveMarkingDef1OperationCompleted == null)) {
                this.GetProtectiveMarkingDef1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingDef1OperationCompleted);
            }
            // The payload and message name are the same as the blocking token call.
            this.InvokeAsync("GetProtectiveMarkingDef1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities}, this.GetProtectiveMarkingDef1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the token form of the definition call.
        /// </summary>
        private void OnGetProtectiveMarkingDef1OperationCompleted(object arg) {
            // Ignored when there is no subscriber.
            if ((this.getProtectiveMarkingDef1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState into the typed arguments.
                this.getProtectiveMarkingDef1Completed(this, new GetProtectiveMarkingDef1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the credential header member. Takes no id, only the two content flags.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingDefList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetProtectiveMarkingDefList(bool getPropDefs, bool getActivities) {
            // Two bool values, propDefs then activities. For example, (true, false) sends {true,
            // false}.
            object[] results = this.Invoke("GetProtectiveMarkingDefList", new object[] {
                        getPropDefs,
                        getActivities});
            // The result is null when the response has no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProtectiveMarkingDefListAsync(bool getPropDefs, bool getActivities) {
            this.GetProtectiveMarkingDefListAsync(getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// Async form of the definition list call.
        /// </summary>
        public void GetProtectiveMarkingDefListAsync(bool getPropDefs, bool getActivities, object userState) {
            // The callback is created on the first call and kept for reuse.
            if ((this.GetProtectiveMarkingDefListOperationCompleted == null)) {
                this.GetProtectiveMarkingDefListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingDefListOperationCompleted);
            }
            // Same two-element payload as the blocking call.
            this.InvokeAsync("GetProtectiveMarkingDefList", new object[] {
                        getPropDefs,
                        getActivities}, this.GetProtectiveMarkingDefListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion into the definition list's typed event.
        /// </summary>
        private void OnGetProtectiveMarkingDefListOperationCompleted(object arg) {
            // A missing handler means the result and any error are discarded.
            if ((this.getProtectiveMarkingDefListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion values are forwarded unchanged to the event's subscribers.
                this.getProtectiveMarkingDefListCompleted(this, new GetProtectiveMarkingDefListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
