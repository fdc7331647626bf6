/*
 * Wraps the records service's conflict-listing operations and its disposal call as SOAP requests
 * over HTTP, with transport, XML serialization and async plumbing inherited from
 * SoapHttpClientProtocol. Each listing operation comes in two forms: one authenticated through the
 * MitanorCredentialHeaderValue SOAP header, and one that takes strAuthToken as a body parameter
 * under a separate message name ending in 1. Every operation has a blocking method that calls
 * Invoke and casts the first result to RMDataSet. Each also has an event-based pair: an Async
 * method starts InvokeAsync with a callback created on first use, and a private completion handler
 * turns the library's completion arguments into event args raised on the matching event field.
 * ExecuteDisposal follows the same pattern but returns nothing.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes Invoke read the MitanorCredentialHeaderValue member at
        /// call time and write it into the request's SOAP header, so that member has to hold the
        /// caller's credentials before this overload is used. No token travels in the body here.
        /// The request wrapper element and the response wrapper are both named after this method,
        /// in the service namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetFolderConflictingItemList", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolderConflictingItemList(int id, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Invoke finds this method by the name passed here, serializes the array into the
            // wrapped request element in parameter order, and blocks until the response arrives. A
            // SOAP fault from the server is thrown as an exception rather than returned.
            object[] results = this.Invoke("GetFolderConflictingItemList", new object[] {
                        id,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // The return value is the first element of the results array. The cast passes a null
            // through as null and throws InvalidCastException for any other type.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no user state, so the UserState seen by the completed event is null
        /// and concurrent calls cannot be told apart by it.
        /// </summary>
        public void GetFolderConflictingItemListAsync(int id, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetFolderConflictingItemListAsync(id, getRecords, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetFolderConflictingItemListAsync(int id, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // The SendOrPostCallback is built only on the first async call and kept in a field, so
            // later calls reuse the same delegate, which always targets
            // OnGetFolderConflictingItemListOperationCompleted.
            if ((this.GetFolderConflictingItemListOperationCompleted == null)) {
                this.GetFolderConflictingItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderConflictingItemListOperationCompleted);
            }
            // InvokeAsync returns at once. The response comes back through the callback on the
            // synchronization context captured by this call: the UI thread in a Windows Forms app,
            // or a pool thread when there is none. userState is handed back unchanged so a caller
            // can match overlapping requests.
            this.InvokeAsync("GetFolderConflictingItemList", new object[] {
                        id,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetFolderConflictingItemListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. If no handler is attached to
        /// getFolderConflictingItemListCompleted, the outcome is dropped, including any server
        /// error, so an unobserved failure is never reported.
        /// </summary>
        private void OnGetFolderConflictingItemListOperationCompleted(object arg) {
            if ((this.getFolderConflictingItemListCompleted != null)) {
                // The cast holds because InvokeAsync completes with an InvokeCompletedEventArgs
                // carrying Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the raw results array together with the error and
                // cancellation flags, so it sees the failure cases in the same event as successful
                // data.
                this.getFolderConflictingItemListCompleted(this, new GetFolderConflictingItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName gives this overload the internal name GetFolderConflictingItemList1, which
        /// Invoke and InvokeAsync use to find it, so that string and the calls below must stay in
        /// step. On the wire the request element is GetFolderConflictingItemListWT and the result
        /// is read from GetFolderConflictingItemListWTResult. There is no SoapHeader attribute, so
        /// the credential header is not attached and authentication rests on strAuthToken.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolderConflictingItemList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetFolderConflictingItemListWT", RequestElementName="GetFolderConflictingItemListWT", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseElementName="GetFolderConflictingItemListWTResponse", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolderConflictingItemListWTResult")]
        public RMDataSet GetFolderConflictingItemList(string strAuthToken, int id, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // strAuthToken goes first to match the parameter list. For example,
            // GetFolderConflictingItemList("tok", 42, true, false, "x", true) sends strAuthToken
            // tok, id 42, getRecords true, getDisposalSchedules false, filter x and
            // getCustomProperties true inside GetFolderConflictingItemListWT.
            object[] results = this.Invoke("GetFolderConflictingItemList1", new object[] {
                        strAuthToken,
                        id,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // Same cast as the header form: a null result stays null and any other type throws.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// The name carries the 1 suffix of the message name, and completion is reported through
        /// getFolderConflictingItemList1Completed, separate from the header-authenticated variant's
        /// event.
        /// </summary>
        public void GetFolderConflictingItemList1Async(string strAuthToken, int id, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetFolderConflictingItemList1Async(strAuthToken, id, getRecords, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetFolderConflictingItemList1Async(string strAuthToken, int id, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // Its own callback field is filled on first use, so completions of the token form
            // never reach the handler of the header form.
            if ((this.GetFolderConflictingItemList1OperationCompleted == null)) {
                this.GetFolderConflictingItemList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderConflictingItemList1OperationCompleted);
            }
            // The message name passed here selects the token overload's serializer and SOAP
            // action, not the header overload's, even though the C# method names differ only by
            // suffix.
            this.InvokeAsync("GetFolderConflictingItemList1", new object[] {
                        strAuthToken,
                        id,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetFolderConflictingItemList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the token variant's event only when a handler is attached. Without one, results
        /// and errors from this call are discarded.
        /// </summary>
        private void OnGetFolderConflictingItemList1OperationCompleted(object arg) {
            if ((this.getFolderConflictingItemList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderConflictingItemList1Completed(this, new GetFolderConflictingItemList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header authentication as the folder lookup, but there is no getRecords flag, so the
        /// request has four elements: id, getDisposalSchedules, filter and getCustomProperties.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetPartConflictingItemList", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetPartConflictingItemList(int id, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // The array order must follow the method's parameters, because the serializer maps
            // array positions to the parameter list of the method found under this name.
            object[] results = this.Invoke("GetPartConflictingItemList", new object[] {
                        id,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // The first result element is the data set; a null reply stays null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void GetPartConflictingItemListAsync(int id, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetPartConflictingItemListAsync(id, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetPartConflictingItemListAsync(int id, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // The callback delegate is created once and then reused for every later
            // GetPartConflictingItemListAsync call on this proxy.
            if ((this.GetPartConflictingItemListOperationCompleted == null)) {
                this.GetPartConflictingItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartConflictingItemListOperationCompleted);
            }
            // Returns without waiting. The response is delivered through
            // OnGetPartConflictingItemListOperationCompleted on the captured synchronization
            // context.
            this.InvokeAsync("GetPartConflictingItemList", new object[] {
                        id,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetPartConflictingItemListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to getPartConflictingItemListCompleted only when something has
        /// subscribed; otherwise the outcome, success or error, is lost.
        /// </summary>
        private void OnGetPartConflictingItemListOperationCompleted(object arg) {
            if ((this.getPartConflictingItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartConflictingItemListCompleted(this, new GetPartConflictingItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the part lookup. Its internal name GetPartConflictingItemList1 must
        /// match the string given to Invoke, and it sends the GetPartConflictingItemListWT element
        /// without the credential header.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetPartConflictingItemList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetPartConflictingItemListWT", RequestElementName="GetPartConflictingItemListWT", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseElementName="GetPartConflictingItemListWTResponse", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPartConflictingItemListWTResult")]
        public RMDataSet GetPartConflictingItemList(string strAuthToken, int id, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Five values in parameter order. For example, ("tok", 7, false, "x", true) sends
            // strAuthToken tok, id 7, getDisposalSchedules false, filter x and getCustomProperties
            // true.
            object[] results = this.Invoke("GetPartConflictingItemList1", new object[] {
                        strAuthToken,
                        id,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // Returns results[0] cast to RMDataSet. A server fault was already thrown by Invoke,
            // so reaching this line means a response was parsed.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the token form with no user state attached.
        /// </summary>
        public void GetPartConflictingItemList1Async(string strAuthToken, int id, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetPartConflictingItemList1Async(strAuthToken, id, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetPartConflictingItemList1Async(string strAuthToken, int id, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // Builds the token variant's callback only if none exists yet, keeping it apart from
            // the header variant's callback field.
            if ((this.GetPartConflictingItemList1OperationCompleted == null)) {
                this.GetPartConflictingItemList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartConflictingItemList1OperationCompleted);
            }
            // Posts the request asynchronously; userState comes back in the completed event so the
            // caller can tell which request finished.
            this.InvokeAsync("GetPartConflictingItemList1", new object[] {
                        strAuthToken,
                        id,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetPartConflictingItemList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes results, error, cancellation and user state to
        /// getPartConflictingItemList1Completed. If no handler is attached, nothing is raised.
        /// </summary>
        private void OnGetPartConflictingItemList1OperationCompleted(object arg) {
            if ((this.getPartConflictingItemList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartConflictingItemList1Completed(this, new GetPartConflictingItemList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the folder and part lookups there is no getCustomProperties flag: only id,
        /// getDisposalSchedules and filter are sent, with credentials carried in the SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetRecordConflictingPartList", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecordConflictingPartList(int id, bool getDisposalSchedules, string filter) {
            // Three elements in parameter order. An extra or missing entry would not line up with
            // the method's parameter list.
            object[] results = this.Invoke("GetRecordConflictingPartList", new object[] {
                        id,
                        getDisposalSchedules,
                        filter});
            // The data set is the single result element; null passes through the cast unchanged.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience form that supplies a null user state.
        /// </summary>
        public void GetRecordConflictingPartListAsync(int id, bool getDisposalSchedules, string filter) {
            this.GetRecordConflictingPartListAsync(id, getDisposalSchedules, filter, null);
        }
        
        public void GetRecordConflictingPartListAsync(int id, bool getDisposalSchedules, string filter, object userState) {
            // First use creates and stores the callback; every later call reuses it.
            if ((this.GetRecordConflictingPartListOperationCompleted == null)) {
                this.GetRecordConflictingPartListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordConflictingPartListOperationCompleted);
            }
            // Sends the three-value request without blocking; completion arrives through
            // OnGetRecordConflictingPartListOperationCompleted.
            this.InvokeAsync("GetRecordConflictingPartList", new object[] {
                        id,
                        getDisposalSchedules,
                        filter}, this.GetRecordConflictingPartListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion only when getRecordConflictingPartListCompleted has a subscriber, so
        /// errors from an unobserved call go nowhere.
        /// </summary>
        private void OnGetRecordConflictingPartListOperationCompleted(object arg) {
            if ((this.getRecordConflictingPartListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordConflictingPartListCompleted(this, new GetRecordConflictingPartListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the record lookup, reached through the internal name
        /// GetRecordConflictingPartList1 and sent as GetRecordConflictingPartListWT. The credential
        /// header is not attached.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecordConflictingPartList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetRecordConflictingPartListWT", RequestElementName="GetRecordConflictingPartListWT", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseElementName="GetRecordConflictingPartListWTResponse", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordConflictingPartListWTResult")]
        public RMDataSet GetRecordConflictingPartList(string strAuthToken, int id, bool getDisposalSchedules, string filter) {
            // strAuthToken first, then id, getDisposalSchedules and filter. For example, ("tok",
            // 3, true, "x") produces four child elements in that order.
            object[] results = this.Invoke("GetRecordConflictingPartList1", new object[] {
                        strAuthToken,
                        id,
                        getDisposalSchedules,
                        filter});
            // Casts the first result element; a null result yields null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void GetRecordConflictingPartList1Async(string strAuthToken, int id, bool getDisposalSchedules, string filter) {
            this.GetRecordConflictingPartList1Async(strAuthToken, id, getDisposalSchedules, filter, null);
        }
        
        public void GetRecordConflictingPartList1Async(string strAuthToken, int id, bool getDisposalSchedules, string filter, object userState) {
            // Callback for the token form, created once and kept separately from the header form's
            // callback.
            if ((this.GetRecordConflictingPartList1OperationCompleted == null)) {
                this.GetRecordConflictingPartList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordConflictingPartList1OperationCompleted);
            }
            // Starts the request and returns at once; the token-form completion handler receives
            // the result.
            this.InvokeAsync("GetRecordConflictingPartList1", new object[] {
                        strAuthToken,
                        id,
                        getDisposalSchedules,
                        filter}, this.GetRecordConflictingPartList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on getRecordConflictingPartList1Completed only when subscribed. The typed args
        /// carry the raw result array.
        /// </summary>
        private void OnGetRecordConflictingPartList1OperationCompleted(object arg) {
            if ((this.getRecordConflictingPartList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordConflictingPartList1Completed(this, new GetRecordConflictingPartList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A list query with no id: it sends only getDisposalSchedules, filter and
        /// getCustomProperties, with credentials taken from the SOAP header member at call time.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetFoldersWithConflictsList", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFoldersWithConflictsList(bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Blocks until the list arrives; a server fault is thrown as an exception.
            object[] results = this.Invoke("GetFoldersWithConflictsList", new object[] {
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // First result element cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the query with a null user state.
        /// </summary>
        public void GetFoldersWithConflictsListAsync(bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetFoldersWithConflictsListAsync(getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetFoldersWithConflictsListAsync(bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // The callback is created only once per proxy instance and reused afterwards.
            if ((this.GetFoldersWithConflictsListOperationCompleted == null)) {
                this.GetFoldersWithConflictsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFoldersWithConflictsListOperationCompleted);
            }
            // Non-blocking send; completion runs OnGetFoldersWithConflictsListOperationCompleted
            // on the captured context.
            this.InvokeAsync("GetFoldersWithConflictsList", new object[] {
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetFoldersWithConflictsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber on getFoldersWithConflictsListCompleted, the result and any error
        /// are dropped.
        /// </summary>
        private void OnGetFoldersWithConflictsListOperationCompleted(object arg) {
            if ((this.getFoldersWithConflictsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFoldersWithConflictsListCompleted(this, new GetFoldersWithConflictsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant, named GetFoldersWithConflictsList1 internally and sent as
        /// GetFoldersWithConflictsListWT. Because it has no SoapHeader attribute, strAuthToken is
        /// the only credential in the request.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFoldersWithConflictsList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetFoldersWithConflictsListWT", RequestElementName="GetFoldersWithConflictsListWT", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseElementName="GetFoldersWithConflictsListWTResponse", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFoldersWithConflictsListWTResult")]
        public RMDataSet GetFoldersWithConflictsList(string strAuthToken, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Four values: token, getDisposalSchedules, filter, getCustomProperties. For example,
            // ("tok", false, "x", false) sends those four elements in that order.
            object[] results = this.Invoke("GetFoldersWithConflictsList1", new object[] {
                        strAuthToken,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // The result is the data set in the first position; null stays null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void GetFoldersWithConflictsList1Async(string strAuthToken, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetFoldersWithConflictsList1Async(strAuthToken, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetFoldersWithConflictsList1Async(string strAuthToken, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // Lazily creates the token variant's callback, distinct from the header variant's
            // callback field.
            if ((this.GetFoldersWithConflictsList1OperationCompleted == null)) {
                this.GetFoldersWithConflictsList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFoldersWithConflictsList1OperationCompleted);
            }
            // Sends asynchronously under the token message name, so the WT SOAP action and element
            // names are used.
            this.InvokeAsync("GetFoldersWithConflictsList1", new object[] {
                        strAuthToken,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetFoldersWithConflictsList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to getFoldersWithConflictsList1Completed when it has handlers; otherwise the
        /// completion is discarded.
        /// </summary>
        private void OnGetFoldersWithConflictsList1OperationCompleted(object arg) {
            if ((this.getFoldersWithConflictsList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFoldersWithConflictsList1Completed(this, new GetFoldersWithConflictsList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The shortest request in this group: getDisposalSchedules and filter only, with no id and
        /// no custom-properties flag. Credentials come from the SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetPartsWithConflictsList", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetPartsWithConflictsList(bool getDisposalSchedules, string filter) {
            // Two-element array matching the two parameters, in order.
            object[] results = this.Invoke("GetPartsWithConflictsList", new object[] {
                        getDisposalSchedules,
                        filter});
            // Returns the first result element as RMDataSet; a null result stays null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without user state.
        /// </summary>
        public void GetPartsWithConflictsListAsync(bool getDisposalSchedules, string filter) {
            this.GetPartsWithConflictsListAsync(getDisposalSchedules, filter, null);
        }
        
        public void GetPartsWithConflictsListAsync(bool getDisposalSchedules, string filter, object userState) {
            // The callback delegate is created on first use and reused on later calls.
            if ((this.GetPartsWithConflictsListOperationCompleted == null)) {
                this.GetPartsWithConflictsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartsWithConflictsListOperationCompleted);
            }
            // Returns immediately; the reply is handled by
            // OnGetPartsWithConflictsListOperationCompleted.
            this.InvokeAsync("GetPartsWithConflictsList", new object[] {
                        getDisposalSchedules,
                        filter}, this.GetPartsWithConflictsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPartsWithConflictsListCompleted only when a handler is attached; an unobserved
        /// error is lost.
        /// </summary>
        private void OnGetPartsWithConflictsListOperationCompleted(object arg) {
            if ((this.getPartsWithConflictsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartsWithConflictsListCompleted(this, new GetPartsWithConflictsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant under the internal name GetPartsWithConflictsList1, sent as
        /// GetPartsWithConflictsListWT without the credential header.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetPartsWithConflictsList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetPartsWithConflictsListWT", RequestElementName="GetPartsWithConflictsListWT", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseElementName="GetPartsWithConflictsListWTResponse", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPartsWithConflictsListWTResult")]
        public RMDataSet GetPartsWithConflictsList(string strAuthToken, bool getDisposalSchedules, string filter) {
            // Three values: strAuthToken, getDisposalSchedules and filter. For example, ("tok",
            // true, "x") sends them in that order.
            object[] results = this.Invoke("GetPartsWithConflictsList1", new object[] {
                        strAuthToken,
                        getDisposalSchedules,
                        filter});
            // Casts results[0]; null passes through as null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the full overload with a null user state.
        /// </summary>
        public void GetPartsWithConflictsList1Async(string strAuthToken, bool getDisposalSchedules, string filter) {
            this.GetPartsWithConflictsList1Async(strAuthToken, getDisposalSchedules, filter, null);
        }
        
        public void GetPartsWithConflictsList1Async(string strAuthToken, bool getDisposalSchedules, string filter, object userState) {
            // Created once, this callback routes token-variant completions to their own handler.
            if ((this.GetPartsWithConflictsList1OperationCompleted == null)) {
                this.GetPartsWithConflictsList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartsWithConflictsList1OperationCompleted);
            }
            // Asynchronous send under the token message name.
            this.InvokeAsync("GetPartsWithConflictsList1", new object[] {
                        strAuthToken,
                        getDisposalSchedules,
                        filter}, this.GetPartsWithConflictsList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to getPartsWithConflictsList1Completed only if subscribed.
        /// </summary>
        private void OnGetPartsWithConflictsList1OperationCompleted(object arg) {
            if ((this.getPartsWithConflictsList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartsWithConflictsList1Completed(this, new GetPartsWithConflictsList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter set as the folder list query, sent under the record list action with the
        /// header credential.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetRecordsWithConflictsList", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecordsWithConflictsList(bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Blocks for the response; faults are thrown, not returned.
            object[] results = this.Invoke("GetRecordsWithConflictsList", new object[] {
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // The data set is the first result element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state.
        /// </summary>
        public void GetRecordsWithConflictsListAsync(bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetRecordsWithConflictsListAsync(getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetRecordsWithConflictsListAsync(bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // First call builds the callback and later calls reuse it.
            if ((this.GetRecordsWithConflictsListOperationCompleted == null)) {
                this.GetRecordsWithConflictsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordsWithConflictsListOperationCompleted);
            }
            // Non-blocking; OnGetRecordsWithConflictsListOperationCompleted receives the result on
            // the captured context.
            this.InvokeAsync("GetRecordsWithConflictsList", new object[] {
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetRecordsWithConflictsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is forwarded to getRecordsWithConflictsListCompleted only when someone
        /// listens; errors are otherwise lost.
        /// </summary>
        private void OnGetRecordsWithConflictsListOperationCompleted(object arg) {
            if ((this.getRecordsWithConflictsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordsWithConflictsListCompleted(this, new GetRecordsWithConflictsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant named GetRecordsWithConflictsList1 internally and sent as
        /// GetRecordsWithConflictsListWT. It has no SoapHeader attribute.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecordsWithConflictsList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/GetRecordsWithConflictsListWT", RequestElementName="GetRecordsWithConflictsListWT", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseElementName="GetRecordsWithConflictsListWTResponse", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordsWithConflictsListWTResult")]
        public RMDataSet GetRecordsWithConflictsList(string strAuthToken, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Token first, then the same three values as the header form, all in parameter order.
            object[] results = this.Invoke("GetRecordsWithConflictsList1", new object[] {
                        strAuthToken,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // Returns results[0] cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the token form with a null user state.
        /// </summary>
        public void GetRecordsWithConflictsList1Async(string strAuthToken, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            this.GetRecordsWithConflictsList1Async(strAuthToken, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetRecordsWithConflictsList1Async(string strAuthToken, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // Separate lazily built callback for the token form.
            if ((this.GetRecordsWithConflictsList1OperationCompleted == null)) {
                this.GetRecordsWithConflictsList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordsWithConflictsList1OperationCompleted);
            }
            // Sends under the token message name and returns without waiting.
            this.InvokeAsync("GetRecordsWithConflictsList1", new object[] {
                        strAuthToken,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetRecordsWithConflictsList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRecordsWithConflictsList1Completed only when a handler is attached.
        /// </summary>
        private void OnGetRecordsWithConflictsList1OperationCompleted(object arg) {
            if ((this.getRecordsWithConflictsList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordsWithConflictsList1Completed(this, new GetRecordsWithConflictsList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that changes data rather than reading it. It sends id,
        /// objectType and the two approval flags with the header credential. The reply has no
        /// return value, so success is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.example/MitanorRMWS/ExecuteDisposal", RequestNamespace="http://www.mitanor.example/MitanorRMWS", ResponseNamespace="http://www.mitanor.example/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteDisposal(int id, int objectType, bool markDocumentsForDelete, bool approvePhysicalItemDispose) {
            // The results array from Invoke is ignored because the response carries no value; a
            // server fault still surfaces as an exception.
            this.Invoke("ExecuteDisposal", new object[] {
                        id,
                        objectType,
                        markDocumentsForDelete,
                        approvePhysicalItemDispose});
        }
        
        /// <summary>
        /// Starts the disposal with a null user state.
        /// </summary>
        public void ExecuteDisposalAsync(int id, int objectType, bool markDocumentsForDelete, bool approvePhysicalItemDispose) {
            this.ExecuteDisposalAsync(id, objectType, markDocumentsForDelete, approvePhysicalItemDispose, null);
        }
        
        public void ExecuteDisposalAsync(int id, int objectType, bool markDocumentsForDelete, bool approvePhysicalItemDispose, object userState) {
            // The callback is created once and reused for later disposal calls.
            if ((this.ExecuteDisposalOperationCompleted == null)) {
                this.ExecuteDisposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteDisposalOperationCompleted);
            }
            // Returns before the server has acted; the caller learns the outcome only through the
            // completed event.
            this.InvokeAsync("ExecuteDisposal", new object[] {
                        id,
                        objectType,
                        markDocumentsForDelete,
                        approvePhysicalItemDispose}, this.ExecuteDisposalOperationCompleted, userState);
        }
        
        /// <summary>
        /// If executeDisposalCompleted has no subscriber, a failed disposal started asynchronously
        /// is never reported.
        /// </summary>
        private void OnExecuteDisposalOperationCompleted(object arg) {
            if ((this.executeDisposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to return; the
                // handler gets only Error, Cancelled and UserState.
                this.executeDisposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
