/*
 * Wraps operations of a records-management SOAP service as methods on a partial client proxy:
 * executing a disposal, reading recent folder and part lists, suggesting folders and parts for a
 * document, and reading privilege, lookup and system lookup lists. Most operations come in two
 * shapes. One sends credentials through the SOAP header held in MitanorCredentialHeaderValue. The
 * other takes strAuthToken as a body parameter and targets a separate "WT" action. Each shape has
 * a blocking method built on Invoke and two Async methods built on InvokeAsync, and an
 * On...OperationCompleted handler that turns the raw completion into an event on a shared field.
 * The string given to Invoke or InvokeAsync must equal the method's MessageName, because that name
 * is what ties an overload to its attributes and wire action.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ExecuteDisposalWT", RequestElementName="ExecuteDisposalWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="ExecuteDisposalWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ExecuteDisposal1")]
        public void ExecuteDisposal(string strAuthToken, int id, int objectType, bool markDocumentsForDelete, bool approvePhysicalItemDispose) {
            // Invoke finds this method by the MessageName "ExecuteDisposal1", not by its C# name,
            // and sends the wrapped ExecuteDisposalWT element. The arguments go out by position,
            // so their order here must match the parameter list. Reordering them would put values
            // under the wrong elements. There is no return value to read, and a SOAP fault from
            // the server surfaces as a SoapException thrown from Invoke.
            this.Invoke("ExecuteDisposal1", new object[] {
                        strAuthToken,
                        id,
                        objectType,
                        markDocumentsForDelete,
                        approvePhysicalItemDispose});
        }

        /// <remarks/>
        public void ExecuteDisposal1Async(string strAuthToken, int id, int objectType, bool markDocumentsForDelete, bool approvePhysicalItemDispose) {
            // Forwards with a null userState, so a completion handler cannot tell this call apart
            // from others started through this shorter overload.
            this.ExecuteDisposal1Async(strAuthToken, id, objectType, markDocumentsForDelete, approvePhysicalItemDispose, null);
        }

        /// <remarks/>
        public void ExecuteDisposal1Async(string strAuthToken, int id, int objectType, bool markDocumentsForDelete, bool approvePhysicalItemDispose, object userState) {
            // The callback delegate is built only on first use and kept in a field, so repeated
            // asynchronous disposals reuse one SendOrPostCallback instead of allocating a new one
            // per call.
            if ((this.ExecuteDisposal1OperationCompleted == null)) {
                // Binds the handler below. InvokeAsync posts completions through the
                // synchronization context that was current when the call started, so in a UI
                // application the handler runs on that thread.
                this.ExecuteDisposal1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteDisposal1OperationCompleted);
            }
            // Uses the same MessageName and argument order as the blocking ExecuteDisposal. The
            // method returns at once, and the outcome arrives later through the stored callback,
            // with userState handed back unchanged.
            this.InvokeAsync("ExecuteDisposal1", new object[] {
                        strAuthToken,
                        id,
                        objectType,
                        markDocumentsForDelete,
                        approvePhysicalItemDispose}, this.ExecuteDisposal1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the disposal operation returns nothing, only the error, the cancellation flag
        /// and the user state are passed on, in a plain AsyncCompletedEventArgs rather than a typed
        /// results class.
        /// </summary>
        private void OnExecuteDisposal1OperationCompleted(object arg) {
            // When nothing is subscribed to executeDisposal1Completed, the completion is dropped
            // and any error from the call is not reported by this code.
            if ((this.executeDisposal1Completed != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled disposal still raises the event, so subscribers have to
                // check Error and Cancelled before treating the items as disposed.
                this.executeDisposal1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecentFolderList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecentFolderList() {
            // In this header form the request body is empty. The credentials are taken from
            // whatever MitanorCredentialHeaderValue holds at the moment of the call, as directed
            // by the SoapHeaderAttribute.
            object[] results = this.Invoke("GetRecentFolderList", new object[0]);
            // Invoke returns the deserialized outputs with the return value first. With no out
            // parameters, index 0 is the only entry and is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentFolderListAsync() {
            // Starts the header-authenticated call with a null userState.
            this.GetRecentFolderListAsync(null);
        }
        
        /// <remarks/>
        public void GetRecentFolderListAsync(object userState) {
            // The delegate is created once per proxy instance and shared by every later
            // GetRecentFolderListAsync call.
            if ((this.GetRecentFolderListOperationCompleted == null)) {
                this.GetRecentFolderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentFolderListOperationCompleted);
            }
            // The empty argument array matches the parameterless signature. The SOAP header is
            // attached from the proxy member just as in the blocking call.
            this.InvokeAsync("GetRecentFolderList", new object[0], this.GetRecentFolderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes and turns the raw completion into a typed
        /// event.
        /// </summary>
        private void OnGetRecentFolderListOperationCompleted(object arg) {
            // With no subscriber on getRecentFolderListCompleted, the result is discarded.
            if ((this.getRecentFolderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results carries the output array in the same order Invoke would
                // return it. The typed event args are given that whole array along with the error,
                // cancellation and state.
                this.getRecentFolderListCompleted(this, new GetRecentFolderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecentFolderListWT", RequestElementName="GetRecentFolderListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecentFolderListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecentFolderListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecentFolderList1")]
        public RMDataSet GetRecentFolderList(string strAuthToken) {
            // The MessageName "GetRecentFolderList1" selects this overload's attributes. The
            // request therefore goes out as GetRecentFolderListWT with the token as its only child
            // element. No SOAP header is attached, because this overload carries no
            // SoapHeaderAttribute.
            object[] results = this.Invoke("GetRecentFolderList1", new object[] {
                        strAuthToken});
            // The return value is read from the GetRecentFolderListWTResult element named by the
            // return attribute, and it lands at index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentFolderList1Async(string strAuthToken) {
            // The async name carries the 1 suffix from the MessageName, so it pairs with
            // GetRecentFolderList(string) and not with the parameterless form.
            this.GetRecentFolderList1Async(strAuthToken, null);
        }
        
        /// <remarks/>
        public void GetRecentFolderList1Async(string strAuthToken, object userState) {
            // This callback field is separate from the header form's field, so both forms can be
            // pending at once, each with its own handler.
            if ((this.GetRecentFolderList1OperationCompleted == null)) {
                this.GetRecentFolderList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentFolderList1OperationCompleted);
            }
            // The token travels in the request body, so it reaches the server even when no
            // credential header is set on the proxy.
            this.InvokeAsync("GetRecentFolderList1", new object[] {
                        strAuthToken}, this.GetRecentFolderList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the token-based recent folder call only.
        /// </summary>
        private void OnGetRecentFolderList1OperationCompleted(object arg) {
            // Subscribers of getRecentFolderList1Completed receive token-form results. Subscribers
            // of the header form's event are not notified.
            if ((this.getRecentFolderList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the call, including SOAP faults, appear in invokeArgs.Error here
                // instead of being thrown.
                this.getRecentFolderList1Completed(this, new GetRecentFolderList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecentPartList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecentPartList() {
            // The parameterless header form of the recent part list, sent under the default
            // GetRecentPartList element with credentials in the header.
            object[] results = this.Invoke("GetRecentPartList", new object[0]);
            // Index 0 holds the single return value.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentPartListAsync() {
            // Begins the header form without a state object.
            this.GetRecentPartListAsync(null);
        }
        
        /// <remarks/>
        public void GetRecentPartListAsync(object userState) {
            // The callback is created lazily, in the same pattern used for every operation in this
            // class.
            if ((this.GetRecentPartListOperationCompleted == null)) {
                this.GetRecentPartListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentPartListOperationCompleted);
            }
            // Sends no body arguments. The server identifies the caller through the header alone.
            this.InvokeAsync("GetRecentPartList", new object[0], this.GetRecentPartListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the completion of the parameterless part list call to its event.
        /// </summary>
        private void OnGetRecentPartListOperationCompleted(object arg) {
            // The event fires only when getRecentPartListCompleted has a subscriber.
            if ((this.getRecentPartListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result array is passed on whole for GetRecentPartListCompletedEventArgs to
                // expose.
                this.getRecentPartListCompleted(this, new GetRecentPartListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecentPartListWT", RequestElementName="GetRecentPartListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecentPartListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecentPartListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecentPartList1")]
        public RMDataSet GetRecentPartList(string strAuthToken) {
            // GetRecentPartList has four overloads that are told apart only by MessageName. This
            // one, GetRecentPartList1, maps to the GetRecentPartListWT action and sends just the
            // token.
            object[] results = this.Invoke("GetRecentPartList1", new object[] {
                        strAuthToken});
            // Reads the value named GetRecentPartListWTResult, found at index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentPartList1Async(string strAuthToken) {
            // Matches the MessageName GetRecentPartList1.
            this.GetRecentPartList1Async(strAuthToken, null);
        }
        
        /// <remarks/>
        public void GetRecentPartList1Async(string strAuthToken, object userState) {
            // The field is distinct for each of the four part-list shapes, so their completions
            // never share a handler.
            if ((this.GetRecentPartList1OperationCompleted == null)) {
                this.GetRecentPartList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentPartList1OperationCompleted);
            }
            // The token is the only argument, in the same position as in the blocking call.
            this.InvokeAsync("GetRecentPartList1", new object[] {
                        strAuthToken}, this.GetRecentPartList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the token-only part list completion.
        /// </summary>
        private void OnGetRecentPartList1OperationCompleted(object arg) {
            if ((this.getRecentPartList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and state pass straight through to
                // GetRecentPartList1CompletedEventArgs.
                this.getRecentPartList1Completed(this, new GetRecentPartList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecentPartList2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecentPartList2")]
        public RMDataSet GetRecentPartList(int homeSystemId) {
            // Here GetRecentPartList2 is both the MessageName and the action name. homeSystemId is
            // sent in the body, while credentials come from the SOAP header.
            object[] results = this.Invoke("GetRecentPartList2", new object[] {
                        homeSystemId});
            // Index 0 carries the RMDataSet for the given home system.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentPartList2Async(int homeSystemId) {
            // Calls the state overload with null, so concurrent calls of this kind cannot be told
            // apart in the handler.
            this.GetRecentPartList2Async(homeSystemId, null);
        }
        
        /// <remarks/>
        public void GetRecentPartList2Async(int homeSystemId, object userState) {
            // Created lazily, like the other part-list callbacks.
            if ((this.GetRecentPartList2OperationCompleted == null)) {
                this.GetRecentPartList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentPartList2OperationCompleted);
            }
            // homeSystemId is boxed into the argument array, and InvokeAsync serializes it as an
            // integer element.
            this.InvokeAsync("GetRecentPartList2", new object[] {
                        homeSystemId}, this.GetRecentPartList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion of the homeSystemId header call into its event.
        /// </summary>
        private void OnGetRecentPartList2OperationCompleted(object arg) {
            if ((this.getRecentPartList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // getRecentPartList2Completed receives the outputs wrapped in
                // GetRecentPartList2CompletedEventArgs.
                this.getRecentPartList2Completed(this, new GetRecentPartList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecentPartList2WT", RequestElementName="GetRecentPartList2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecentPartList2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecentPartList2WTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecentPartList3")]
        public RMDataSet GetRecentPartList(string strAuthToken, int homeSystemId) {
            // Worked mapping: the MessageName GetRecentPartList3 selects the GetRecentPartList2WT
            // action. A call with a token and homeSystemId 7 therefore sends a
            // GetRecentPartList2WT element holding the token first and 7 second. The number in the
            // MessageName and the number in the action name differ, so they cannot be inferred
            // from each other.
            object[] results = this.Invoke("GetRecentPartList3", new object[] {
                        strAuthToken,
                        homeSystemId});
            // The value comes from the GetRecentPartList2WTResult element at index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentPartList3Async(string strAuthToken, int homeSystemId) {
            // The 3 suffix follows the MessageName. It is not the count of parameters or the
            // suffix in the action name.
            this.GetRecentPartList3Async(strAuthToken, homeSystemId, null);
        }
        
        /// <remarks/>
        public void GetRecentPartList3Async(string strAuthToken, int homeSystemId, object userState) {
            // The lazy creation of the delegate means the first asynchronous call also allocates
            // this callback.
            if ((this.GetRecentPartList3OperationCompleted == null)) {
                this.GetRecentPartList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentPartList3OperationCompleted);
            }
            // The token must come before homeSystemId, matching the order of the blocking
            // overload's parameters.
            this.InvokeAsync("GetRecentPartList3", new object[] {
                        strAuthToken,
                        homeSystemId}, this.GetRecentPartList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the token and homeSystemId part list call.
        /// </summary>
        private void OnGetRecentPartList3OperationCompleted(object arg) {
            if ((this.getRecentPartList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw result array and expose the RMDataSet from it.
                this.getRecentPartList3Completed(this, new GetRecentPartList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SuggestFoldersForDocument", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet SuggestFoldersForDocument(int documentOrRecordId) {
            // Sends documentOrRecordId in the body of the default SuggestFoldersForDocument
            // element and attaches the credential header. The reply is a dataset of folder
            // suggestions.
            object[] results = this.Invoke("SuggestFoldersForDocument", new object[] {
                        documentOrRecordId});
            // Casts index 0 to RMDataSet, so a reply of another type would fail here with an
            // InvalidCastException.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SuggestFoldersForDocumentAsync(int documentOrRecordId) {
            // Starts the header-based folder suggestion call with no state.
            this.SuggestFoldersForDocumentAsync(documentOrRecordId, null);
        }
        
        /// <remarks/>
        public void SuggestFoldersForDocumentAsync(int documentOrRecordId, object userState) {
            // Creates the callback on first use only.
            if ((this.SuggestFoldersForDocumentOperationCompleted == null)) {
                this.SuggestFoldersForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuggestFoldersForDocumentOperationCompleted);
            }
            // The single id argument goes out exactly as in the blocking form.
            this.InvokeAsync("SuggestFoldersForDocument", new object[] {
                        documentOrRecordId}, this.SuggestFoldersForDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion of the folder suggestion call into its event.
        /// </summary>
        private void OnSuggestFoldersForDocumentOperationCompleted(object arg) {
            // Without a subscriber, the suggestions are discarded.
            if ((this.suggestFoldersForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped in SuggestFoldersForDocumentCompletedEventArgs for
                // subscribers.
                this.suggestFoldersForDocumentCompleted(this, new SuggestFoldersForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SuggestFoldersForDocumentWT", RequestElementName="SuggestFoldersForDocumentWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="SuggestFoldersForDocumentWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SuggestFoldersForDocumentWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SuggestFoldersForDocument1")]
        public RMDataSet SuggestFoldersForDocument(string strAuthToken, int documentOrRecordId) {
            // The MessageName SuggestFoldersForDocument1 routes this overload to the
            // SuggestFoldersForDocumentWT action, with the token first and the id second in the
            // body, and no header.
            object[] results = this.Invoke("SuggestFoldersForDocument1", new object[] {
                        strAuthToken,
                        documentOrRecordId});
            // Reads the value named SuggestFoldersForDocumentWTResult from index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SuggestFoldersForDocument1Async(string strAuthToken, int documentOrRecordId) {
            // Pairs with the token overload through its MessageName suffix.
            this.SuggestFoldersForDocument1Async(strAuthToken, documentOrRecordId, null);
        }
        
        /// <remarks/>
        public void SuggestFoldersForDocument1Async(string strAuthToken, int documentOrRecordId, object userState) {
            // Lazily creates the callback for the token-based folder suggestions.
            if ((this.SuggestFoldersForDocument1OperationCompleted == null)) {
                this.SuggestFoldersForDocument1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuggestFoldersForDocument1OperationCompleted);
            }
            // Sends the arguments in the same order as the blocking call.
            this.InvokeAsync("SuggestFoldersForDocument1", new object[] {
                        strAuthToken,
                        documentOrRecordId}, this.SuggestFoldersForDocument1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the token-based folder suggestion call.
        /// </summary>
        private void OnSuggestFoldersForDocument1OperationCompleted(object arg) {
            if ((this.suggestFoldersForDocument1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and state unchanged.
                this.suggestFoldersForDocument1Completed(this, new SuggestFoldersForDocument1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SuggestPartsForDocument", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet SuggestPartsForDocument(int documentOrRecordId) {
            // The header form of part suggestions for a document or record id. Credentials come
            // from MitanorCredentialHeaderValue.
            object[] results = this.Invoke("SuggestPartsForDocument", new object[] {
                        documentOrRecordId});
            // Index 0 holds the suggested parts as an RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SuggestPartsForDocumentAsync(int documentOrRecordId) {
            // Starts the header-based part suggestion call with a null state.
            this.SuggestPartsForDocumentAsync(documentOrRecordId, null);
        }
        
        /// <remarks/>
        public void SuggestPartsForDocumentAsync(int documentOrRecordId, object userState) {
            // The delegate is created once and kept for later calls.
            if ((this.SuggestPartsForDocumentOperationCompleted == null)) {
                this.SuggestPartsForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuggestPartsForDocumentOperationCompleted);
            }
            // The id is the only body argument.
            this.InvokeAsync("SuggestPartsForDocument", new object[] {
                        documentOrRecordId}, this.SuggestPartsForDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion of the header-based part suggestion call.
        /// </summary>
        private void OnSuggestPartsForDocumentOperationCompleted(object arg) {
            if ((this.suggestPartsForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers of suggestPartsForDocumentCompleted get the typed results.
                this.suggestPartsForDocumentCompleted(this, new SuggestPartsForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SuggestPartsForDocumentWT", RequestElementName="SuggestPartsForDocumentWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="SuggestPartsForDocumentWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SuggestPartsForDocumentWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SuggestPartsForDocument1")]
        public RMDataSet SuggestPartsForDocument(string strAuthToken, int documentOrRecordId) {
            // The MessageName SuggestPartsForDocument1 sends the SuggestPartsForDocumentWT element
            // with the token and then the id.
            object[] results = this.Invoke("SuggestPartsForDocument1", new object[] {
                        strAuthToken,
                        documentOrRecordId});
            // Reads SuggestPartsForDocumentWTResult from index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SuggestPartsForDocument1Async(string strAuthToken, int documentOrRecordId) {
            // Forwards with a null state.
            this.SuggestPartsForDocument1Async(strAuthToken, documentOrRecordId, null);
        }
        
        /// <remarks/>
        public void SuggestPartsForDocument1Async(string strAuthToken, int documentOrRecordId, object userState) {
            // Lazily creates the callback for the token-based part suggestions.
            if ((this.SuggestPartsForDocument1OperationCompleted == null)) {
                this.SuggestPartsForDocument1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuggestPartsForDocument1OperationCompleted);
            }
            // Uses the same MessageName as the blocking token overload, so both reach the same
            // action.
            this.InvokeAsync("SuggestPartsForDocument1", new object[] {
                        strAuthToken,
                        documentOrRecordId}, this.SuggestPartsForDocument1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the token-based part suggestions.
        /// </summary>
        private void OnSuggestPartsForDocument1OperationCompleted(object arg) {
            // The event field consulted here is SuggestPartsForDocument1Completed, and only its
            // subscribers are notified.
            if ((this.SuggestPartsForDocument1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array into SuggestPartsForDocument1CompletedEventArgs.
                this.SuggestPartsForDocument1Completed(this, new SuggestPartsForDocument1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetUserPrivilegeList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetUserPrivilegeList(int id) {
            // Header form: sends the id in the body of the default GetUserPrivilegeList element,
            // with credentials in the header.
            object[] results = this.Invoke("GetUserPrivilegeList", new object[] {
                        id});
            // Index 0 holds the privilege dataset.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPrivilegeListAsync(int id) {
            // Starts the call with no state object.
            this.GetUserPrivilegeListAsync(id, null);
        }
        
        /// <remarks/>
        public void GetUserPrivilegeListAsync(int id, object userState) {
            // Creates the callback on first use.
            if ((this.GetUserPrivilegeListOperationCompleted == null)) {
                this.GetUserPrivilegeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPrivilegeListOperationCompleted);
            }
            // The id is boxed into the argument array in the same position as in the blocking
            // call.
            this.InvokeAsync("GetUserPrivilegeList", new object[] {
                        id}, this.GetUserPrivilegeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the header-based privilege call.
        /// </summary>
        private void OnGetUserPrivilegeListOperationCompleted(object arg) {
            // Checks GetUserPrivilegeListCompleted and raises nothing when it is empty.
            if ((this.GetUserPrivilegeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outputs in GetUserPrivilegeListCompletedEventArgs.
                this.GetUserPrivilegeListCompleted(this, new GetUserPrivilegeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetUserPrivilegeListWT", RequestElementName="GetUserPrivilegeListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetUserPrivilegeListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserPrivilegeListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserPrivilegeList1")]
        public RMDataSet GetUserPrivilegeList(string strAuthToken, int id) {
            // The MessageName GetUserPrivilegeList1 maps to the GetUserPrivilegeListWT action. The
            // token comes first and the id second.
            object[] results = this.Invoke("GetUserPrivilegeList1", new object[] {
                        strAuthToken,
                        id});
            // The value comes from GetUserPrivilegeListWTResult at index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPrivilegeList1Async(string strAuthToken, int id) {
            // Forwards with a null state.
            this.GetUserPrivilegeList1Async(strAuthToken, id, null);
        }
        
        /// <remarks/>
        public void GetUserPrivilegeList1Async(string strAuthToken, int id, object userState) {
            // Created once per proxy and then reused.
            if ((this.GetUserPrivilegeList1OperationCompleted == null)) {
                this.GetUserPrivilegeList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPrivilegeList1OperationCompleted);
            }
            // Keeps the blocking overload's argument order.
            this.InvokeAsync("GetUserPrivilegeList1", new object[] {
                        strAuthToken,
                        id}, this.GetUserPrivilegeList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the token-based privilege call.
        /// </summary>
        private void OnGetUserPrivilegeList1OperationCompleted(object arg) {
            if ((this.GetUserPrivilegeList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Notifies GetUserPrivilegeList1Completed subscribers with the typed args.
                this.GetUserPrivilegeList1Completed(this, new GetUserPrivilegeList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetLookupValueList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetLookupValueList(int id) {
            // Header form of the lookup value list for the given id.
            object[] results = this.Invoke("GetLookupValueList", new object[] {
                        id});
            // Index 0 holds the lookup values.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetLookupValueListAsync(int id) {
            // Starts the header-based lookup call with a null state.
            this.GetLookupValueListAsync(id, null);
        }
        
        /// <remarks/>
        public void GetLookupValueListAsync(int id, object userState) {
            // Lazily creates the callback.
            if ((this.GetLookupValueListOperationCompleted == null)) {
                this.GetLookupValueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLookupValueListOperationCompleted);
            }
            // The id is the only argument.
            this.InvokeAsync("GetLookupValueList", new object[] {
                        id}, this.GetLookupValueListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the header-based lookup call.
        /// </summary>
        private void OnGetLookupValueListOperationCompleted(object arg) {
            if ((this.GetLookupValueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the result array in GetLookupValueListCompletedEventArgs.
                this.GetLookupValueListCompleted(this, new GetLookupValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetLookupValueListWT", RequestElementName="GetLookupValueListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetLookupValueListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLookupValueListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetLookupValueList1")]
        public RMDataSet GetLookupValueList(string strAuthToken, int id) {
            // The MessageName GetLookupValueList1 sends a GetLookupValueListWT element carrying
            // the token and the id.
            object[] results = this.Invoke("GetLookupValueList1", new object[] {
                        strAuthToken,
                        id});
            // Reads GetLookupValueListWTResult from index 0.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetLookupValueList1Async(string strAuthToken, int id) {
            // Pairs with the token lookup overload through its suffix.
            this.GetLookupValueList1Async(strAuthToken, id, null);
        }
        
        /// <remarks/>
        public void GetLookupValueList1Async(string strAuthToken, int id, object userState) {
            // Creates the callback on first use only.
            if ((this.GetLookupValueList1OperationCompleted == null)) {
                this.GetLookupValueList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLookupValueList1OperationCompleted);
            }
            // Keeps the argument order of the blocking call.
            this.InvokeAsync("GetLookupValueList1", new object[] {
                        strAuthToken,
                        id}, this.GetLookupValueList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the token-based lookup call.
        /// </summary>
        private void OnGetLookupValueList1OperationCompleted(object arg) {
            if ((this.GetLookupValueList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Notifies GetLookupValueList1Completed subscribers when there are any.
                this.GetLookupValueList1Completed(this, new GetLookupValueList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetSystemLookupAndValueList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetSystemLookupAndValueList() {
            // Takes no arguments and relies only on the credential header. In this class the
            // system lookup list has only this header form.
            object[] results = this.Invoke("GetSystemLookupAndValueList", new object[0]);
            // Index 0 holds the dataset of system lookups and their values.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSystemLookupAndValueListAsync() {
            // Starts the call with a null state.
            this.GetSystemLookupAndValueListAsync(null);
        }
        
        /// <remarks/>
        public void GetSystemLookupAndValueListAsync(object userState) {
            // Lazily creates the callback for the system lookup call.
            if ((this.GetSystemLookupAndValueListOperationCompleted == null)) {
                this.GetSystemLookupAndValueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemLookupAndValueListOperationCompleted);
            }
            // An empty argument array matches the parameterless blocking method.
            this.InvokeAsync("GetSystemLookupAndValueList", new object[0], this.GetSystemLookupAndValueListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion bridge in this class. It follows the same check-cast-raise steps as
        /// the others.
        /// </summary>
        private void OnGetSystemLookupAndValueListOperationCompleted(object arg) {
            if ((this.GetSystemLookupAndValueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the outputs, error, cancellation flag and state to
                // GetSystemLookupAndValueListCompleted subscribers.
                this.GetSystemLookupAndValueListCompleted(this, new GetSystemLookupAndValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
