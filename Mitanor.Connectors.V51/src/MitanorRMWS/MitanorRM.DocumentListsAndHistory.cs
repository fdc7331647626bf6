/*
 * Client-side SOAP calls to the MitanorRMWS service. They cover document part and folder lists,
 * request checkout details, release and review histories, and effective item lists, and
 * ApplyChanges sends an RMDataSet back. Most operations come in pairs. One form sends the
 * MitanorCredentialHeaderValue member as a SOAP header. The other passes strAuthToken as the first
 * body argument and is named on the wire by a WT element and by a MessageName ending in 1. Each
 * blocking form calls Invoke and casts result zero to RMDataSet. Each Async form calls InvokeAsync
 * through a callback field that is filled in on first use; later a private On...Completed method
 * wraps the outcome in an event-args object and raises the matching completed handler.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the GetRecordFolderList1 operation without blocking and returns at once. The four
        /// values are matched by position to the parameters of the method that carries that message
        /// name, so their order here must follow that signature exactly: token first, then id,
        /// getPropDefs and getActivities.
        /// </summary>
        public void GetRecordFolderList1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, object userState) {
            // The SendOrPostCallback is built only on the first async call for this operation and
            // then kept in the field. Every later call on the same proxy instance reuses it, so
            // all completions route to OnGetRecordFolderList1OperationCompleted.
            if ((this.GetRecordFolderList1OperationCompleted == null)) {
                this.GetRecordFolderList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordFolderList1OperationCompleted);
            }
            // userState is not sent to the service; InvokeAsync keeps it and hands it back
            // unchanged in the completion arguments, which is how a caller with several requests
            // in flight can match each answer to its request.
            this.InvokeAsync("GetRecordFolderList1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities}, this.GetRecordFolderList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the exchange ends, through the synchronization context it
        /// captured when the call started. arg is always the InvokeCompletedEventArgs built by the
        /// protocol base class, which is why the cast below is unconditional.
        /// </summary>
        private void OnGetRecordFolderList1OperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, including any server fault
            // or cancellation, because nothing else reads the results.
            if ((this.getRecordFolderList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. On the async
                // path a server fault therefore shows up as Error on the event args instead of
                // being thrown to the caller.
                this.getRecordFolderList1Completed(this, new GetRecordFolderList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form. The SoapHeader attribute makes Invoke write the current value of the
        /// MitanorCredentialHeaderValue member into the request header, so whatever that member
        /// holds at call time is what the service receives. The body carries only documentId. No
        /// MessageName is set, so the message name is the method's own name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDocumentPartList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDocumentPartList(int documentId) {
            // Invoke blocks the calling thread until the response is read and parsed. A SOAP fault
            // comes back as a thrown SoapException, and transport failures surface as web
            // exceptions, so callers of the blocking form need their own error handling.
            object[] results = this.Invoke("GetDocumentPartList", new object[] {
                        documentId});
            // Only the return value comes back, as element zero of the results array. A missing or
            // nil result element gives null here, not an empty dataset.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Completions from overlapping calls made through this overload
        /// carry no state to tell them apart.
        /// </summary>
        public void GetDocumentPartListAsync(int documentId) {
            this.GetDocumentPartListAsync(documentId, null);
        }
        
        public void GetDocumentPartListAsync(int documentId, object userState) {
            // Shares the lazy setup used by every async method in this class. Each operation has
            // its own callback field, so the header and token forms never cross-deliver results.
            if ((this.GetDocumentPartListOperationCompleted == null)) {
                this.GetDocumentPartListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentPartListOperationCompleted);
            }
            // Only documentId goes into the body. The credential header is picked up from the
            // SoapHeader attribute on the blocking method with this message name, not from
            // anything passed here.
            this.InvokeAsync("GetDocumentPartList", new object[] {
                        documentId}, this.GetDocumentPartListOperationCompleted, userState);
        }
        
        private void OnGetDocumentPartListOperationCompleted(object arg) {
            // A null check alone decides whether anyone is told. An exception thrown by a
            // subscriber is not caught here.
            if ((this.getDocumentPartListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentPartListCompleted(this, new GetDocumentPartListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the same operation. MessageName GetDocumentPartList1 gives this overload a
        /// distinct name inside the proxy, while the SOAP action, request element and result
        /// element all use the WT spelling on the wire. There is no SoapHeader attribute, so the
        /// credential header member is not sent with this call.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentPartList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDocumentPartListWT", RequestElementName="GetDocumentPartListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDocumentPartListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentPartListWTResult")]
        public RMDataSet GetDocumentPartList(string strAuthToken, int documentId) {
            // The string must be the MessageName, not the C# name. Two methods share the name
            // GetDocumentPartList, and the plain name would select the header form's metadata and
            // its one-parameter request shape.
            object[] results = this.Invoke("GetDocumentPartList1", new object[] {
                        strAuthToken,
                        documentId});
            // The result is read from the element named GetDocumentPartListWTResult, as the return
            // attribute states; renaming that attribute would break deserialization of the answer.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetDocumentPartList1Async(string strAuthToken, int documentId) {
            // Null userState overload for the token form, kept apart from the header form by the 1
            // in its name.
            this.GetDocumentPartList1Async(strAuthToken, documentId, null);
        }
        
        public void GetDocumentPartList1Async(string strAuthToken, int documentId, object userState) {
            // This uses a different callback field from GetDocumentPartListAsync, so each form
            // raises only its own completed handler.
            if ((this.GetDocumentPartList1OperationCompleted == null)) {
                this.GetDocumentPartList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentPartList1OperationCompleted);
            }
            // The token goes in the body ahead of documentId. Swapping the two would not compile,
            // since their types differ, but the message name string must still be
            // GetDocumentPartList1.
            this.InvokeAsync("GetDocumentPartList1", new object[] {
                        strAuthToken,
                        documentId}, this.GetDocumentPartList1OperationCompleted, userState);
        }
        
        private void OnGetDocumentPartList1OperationCompleted(object arg) {
            // Raises getDocumentPartList1Completed only. Subscribers to the header form's handler
            // see nothing from calls made through the token form.
            if ((this.getDocumentPartList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentPartList1Completed(this, new GetDocumentPartList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of GetDocumentFolderList. The request shape matches GetDocumentPartList, a
        /// single documentId in the body; only the SOAP action and operation name differ, so the
        /// service decides what comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDocumentFolderList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDocumentFolderList(int documentId) {
            // The string passed to Invoke is this method's own name, since no MessageName is set
            // on it.
            object[] results = this.Invoke("GetDocumentFolderList", new object[] {
                        documentId});
            // The answer is an RMDataSet like the other calls here; which tables it fills is
            // decided by the service, not by this code.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetDocumentFolderListAsync(int documentId) {
            this.GetDocumentFolderListAsync(documentId, null);
        }
        
        public void GetDocumentFolderListAsync(int documentId, object userState) {
            // First async call creates the callback, later ones reuse it.
            if ((this.GetDocumentFolderListOperationCompleted == null)) {
                this.GetDocumentFolderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentFolderListOperationCompleted);
            }
            this.InvokeAsync("GetDocumentFolderList", new object[] {
                        documentId}, this.GetDocumentFolderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in GetDocumentFolderListCompletedEventArgs, passing the raw results
        /// array on for that type to read.
        /// </summary>
        private void OnGetDocumentFolderListOperationCompleted(object arg) {
            if ((this.getDocumentFolderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentFolderListCompleted(this, new GetDocumentFolderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form. The MessageName GetDocumentFolderList1 has to match the string passed to
        /// Invoke and InvokeAsync below, and the WT names set the wire elements. No credential
        /// header is attached.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentFolderList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDocumentFolderListWT", RequestElementName="GetDocumentFolderListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDocumentFolderListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentFolderListWTResult")]
        public RMDataSet GetDocumentFolderList(string strAuthToken, int documentId) {
            // Token first, then documentId: the same positional order as the method's parameters.
            object[] results = this.Invoke("GetDocumentFolderList1", new object[] {
                        strAuthToken,
                        documentId});
            return ((RMDataSet)(results[0]));
        }
        
        public void GetDocumentFolderList1Async(string strAuthToken, int documentId) {
            // Passes a null userState to the full overload.
            this.GetDocumentFolderList1Async(strAuthToken, documentId, null);
        }
        
        public void GetDocumentFolderList1Async(string strAuthToken, int documentId, object userState) {
            // Own callback field, separate from the header form of this operation.
            if ((this.GetDocumentFolderList1OperationCompleted == null)) {
                this.GetDocumentFolderList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentFolderList1OperationCompleted);
            }
            this.InvokeAsync("GetDocumentFolderList1", new object[] {
                        strAuthToken,
                        documentId}, this.GetDocumentFolderList1OperationCompleted, userState);
        }
        
        private void OnGetDocumentFolderList1OperationCompleted(object arg) {
            // Without a subscriber the completion is ignored.
            if ((this.getDocumentFolderList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentFolderList1Completed(this, new GetDocumentFolderList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of GetRequestCheckoutDetails. Seven values travel in the body in this exact
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRequestCheckoutDetails", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRequestCheckoutDetails(int userId, RMRequestStateType requestState, string filter, bool getFolders, bool getParts, bool getMarkers, bool getPropDefs) {
            // Four adjacent bools mean a call site that swaps getFolders, getParts, getMarkers or
            // getPropDefs still compiles but asks for different data. requestState is an enum that
            // XmlSerializer writes by member name, or by an XmlEnum value if one is set, so
            // renaming its members changes the request.
            object[] results = this.Invoke("GetRequestCheckoutDetails", new object[] {
                        userId,
                        requestState,
                        filter,
                        getFolders,
                        getParts,
                        getMarkers,
                        getPropDefs});
            // Whatever the flags ask for comes back inside the one returned RMDataSet; this code
            // does not split or check its tables.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetRequestCheckoutDetailsAsync(int userId, RMRequestStateType requestState, string filter, bool getFolders, bool getParts, bool getMarkers, bool getPropDefs) {
            // Forwards all seven values and a null userState, keeping their order.
            this.GetRequestCheckoutDetailsAsync(userId, requestState, filter, getFolders, getParts, getMarkers, getPropDefs, null);
        }
        
        public void GetRequestCheckoutDetailsAsync(int userId, RMRequestStateType requestState, string filter, bool getFolders, bool getParts, bool getMarkers, bool getPropDefs, object userState) {
            // Lazy creation of the shared callback for this operation.
            if ((this.GetRequestCheckoutDetailsOperationCompleted == null)) {
                this.GetRequestCheckoutDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestCheckoutDetailsOperationCompleted);
            }
            // This array must list the same seven values in the same order as the blocking
            // method's parameters, because InvokeAsync maps them onto that method's signature by
            // position.
            this.InvokeAsync("GetRequestCheckoutDetails", new object[] {
                        userId,
                        requestState,
                        filter,
                        getFolders,
                        getParts,
                        getMarkers,
                        getPropDefs}, this.GetRequestCheckoutDetailsOperationCompleted, userState);
        }
        
        private void OnGetRequestCheckoutDetailsOperationCompleted(object arg) {
            // Raised through the context captured when InvokeAsync was called, so UI subscribers
            // can touch controls directly.
            if ((this.getRequestCheckoutDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRequestCheckoutDetailsCompleted(this, new GetRequestCheckoutDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form with eight parameters. MessageName GetRequestCheckoutDetails1 separates it
        /// from the header form, and the WT element names set the wire shape. The credential header
        /// is not sent.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRequestCheckoutDetails1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRequestCheckoutDetailsWT", RequestElementName="GetRequestCheckoutDetailsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRequestCheckoutDetailsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRequestCheckoutDetailsWTResult")]
        public RMDataSet GetRequestCheckoutDetails(string strAuthToken, int userId, RMRequestStateType requestState, string filter, bool getFolders, bool getParts, bool getMarkers, bool getPropDefs) {
            // strAuthToken is a string like filter. Putting the token into the filter position
            // would compile and send the wrong values without any error here.
            object[] results = this.Invoke("GetRequestCheckoutDetails1", new object[] {
                        strAuthToken,
                        userId,
                        requestState,
                        filter,
                        getFolders,
                        getParts,
                        getMarkers,
                        getPropDefs});
            // Read from the GetRequestCheckoutDetailsWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetRequestCheckoutDetails1Async(string strAuthToken, int userId, RMRequestStateType requestState, string filter, bool getFolders, bool getParts, bool getMarkers, bool getPropDefs) {
            // Null userState overload.
            this.GetRequestCheckoutDetails1Async(strAuthToken, userId, requestState, filter, getFolders, getParts, getMarkers, getPropDefs, null);
        }
        
        public void GetRequestCheckoutDetails1Async(string strAuthToken, int userId, RMRequestStateType requestState, string filter, bool getFolders, bool getParts, bool getMarkers, bool getPropDefs, object userState) {
            // Separate callback field from the header form of this operation.
            if ((this.GetRequestCheckoutDetails1OperationCompleted == null)) {
                this.GetRequestCheckoutDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestCheckoutDetails1OperationCompleted);
            }
            // Same eight values, same order as the blocking token form.
            this.InvokeAsync("GetRequestCheckoutDetails1", new object[] {
                        strAuthToken,
                        userId,
                        requestState,
                        filter,
                        getFolders,
                        getParts,
                        getMarkers,
                        getPropDefs}, this.GetRequestCheckoutDetails1OperationCompleted, userState);
        }
        
        private void OnGetRequestCheckoutDetails1OperationCompleted(object arg) {
            // Only getRequestCheckoutDetails1Completed is raised for this message.
            if ((this.getRequestCheckoutDetails1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRequestCheckoutDetails1Completed(this, new GetRequestCheckoutDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of GetReleaseHistory. id and objectType are both plain ints sent as they
        /// are; nothing here checks objectType, and swapping the two arguments would compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetReleaseHistory", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetReleaseHistory(int id, int objectType) {
            // Positional order: id, then objectType.
            object[] results = this.Invoke("GetReleaseHistory", new object[] {
                        id,
                        objectType});
            // Element zero of the results array holds the returned dataset.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetReleaseHistoryAsync(int id, int objectType) {
            // Forwards with a null userState.
            this.GetReleaseHistoryAsync(id, objectType, null);
        }
        
        public void GetReleaseHistoryAsync(int id, int objectType, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.GetReleaseHistoryOperationCompleted == null)) {
                this.GetReleaseHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReleaseHistoryOperationCompleted);
            }
            this.InvokeAsync("GetReleaseHistory", new object[] {
                        id,
                        objectType}, this.GetReleaseHistoryOperationCompleted, userState);
        }
        
        private void OnGetReleaseHistoryOperationCompleted(object arg) {
            // An unsubscribed handler means the result is lost.
            if ((this.getReleaseHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReleaseHistoryCompleted(this, new GetReleaseHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of GetReleaseHistory. It is selected by MessageName GetReleaseHistory1, and
        /// the request and response are named with WT. No header is attached.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetReleaseHistory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetReleaseHistoryWT", RequestElementName="GetReleaseHistoryWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetReleaseHistoryWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReleaseHistoryWTResult")]
        public RMDataSet GetReleaseHistory(string strAuthToken, int id, int objectType) {
            // The message name string routes Invoke to this overload's metadata, not to the header
            // form's.
            object[] results = this.Invoke("GetReleaseHistory1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
            // Read from the GetReleaseHistoryWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetReleaseHistory1Async(string strAuthToken, int id, int objectType) {
            // Null userState overload.
            this.GetReleaseHistory1Async(strAuthToken, id, objectType, null);
        }
        
        public void GetReleaseHistory1Async(string strAuthToken, int id, int objectType, object userState) {
            // Own callback field for the 1 message.
            if ((this.GetReleaseHistory1OperationCompleted == null)) {
                this.GetReleaseHistory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReleaseHistory1OperationCompleted);
            }
            // Token, id, objectType: same order as the blocking method.
            this.InvokeAsync("GetReleaseHistory1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.GetReleaseHistory1OperationCompleted, userState);
        }
        
        private void OnGetReleaseHistory1OperationCompleted(object arg) {
            // Raises only getReleaseHistory1Completed.
            if ((this.getReleaseHistory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReleaseHistory1Completed(this, new GetReleaseHistory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of GetReviewHistoryList. It takes the same id and objectType pair as
        /// GetReleaseHistory and has the same risk that swapped ints compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetReviewHistoryList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetReviewHistoryList(int id, int objectType) {
            // The method's own name is the message name.
            object[] results = this.Invoke("GetReviewHistoryList", new object[] {
                        id,
                        objectType});
            // Returns element zero as an RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetReviewHistoryListAsync(int id, int objectType) {
            // Forwards with a null userState.
            this.GetReviewHistoryListAsync(id, objectType, null);
        }
        
        public void GetReviewHistoryListAsync(int id, int objectType, object userState) {
            // The callback is built once per proxy instance.
            if ((this.GetReviewHistoryListOperationCompleted == null)) {
                this.GetReviewHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReviewHistoryListOperationCompleted);
            }
            this.InvokeAsync("GetReviewHistoryList", new object[] {
                        id,
                        objectType}, this.GetReviewHistoryListOperationCompleted, userState);
        }
        
        private void OnGetReviewHistoryListOperationCompleted(object arg) {
            // Skips notification when nobody has subscribed.
            if ((this.getReviewHistoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReviewHistoryListCompleted(this, new GetReviewHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute order differs from the pairs above but has no effect. As there,
        /// MessageName GetReviewHistoryList1 must match the string given to Invoke, and the WT
        /// names set the wire elements. No credential header is attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetReviewHistoryListWT", RequestElementName="GetReviewHistoryListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetReviewHistoryListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetReviewHistoryList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReviewHistoryListWTResult")]
        public RMDataSet GetReviewHistoryList(string strAuthToken, int id, int objectType) {
            // The message name string, not the C# name, picks this overload.
            object[] results = this.Invoke("GetReviewHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
            // Read from the GetReviewHistoryListWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetReviewHistoryList1Async(string strAuthToken, int id, int objectType) {
            // Null userState overload.
            this.GetReviewHistoryList1Async(strAuthToken, id, objectType, null);
        }
        
        public void GetReviewHistoryList1Async(string strAuthToken, int id, int objectType, object userState) {
            // Separate callback field from the header form.
            if ((this.GetReviewHistoryList1OperationCompleted == null)) {
                this.GetReviewHistoryList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReviewHistoryList1OperationCompleted);
            }
            // Token, id, objectType, in the order of the blocking method.
            this.InvokeAsync("GetReviewHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.GetReviewHistoryList1OperationCompleted, userState);
        }
        
        private void OnGetReviewHistoryList1OperationCompleted(object arg) {
            // Raises only getReviewHistoryList1Completed.
            if ((this.getReviewHistoryList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReviewHistoryList1Completed(this, new GetReviewHistoryList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of ApplyChanges. It sends the whole RMDataSet in the request body and
        /// returns the dataset in the response. The returned object is a new deserialized instance,
        /// so anything the service changes is visible only in the return value, never in ds.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ApplyChanges", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet ApplyChanges(RMDataSet ds) {
            // No null check is made on ds before it is handed to the serializer inside Invoke.
            object[] results = this.Invoke("ApplyChanges", new object[] {
                        ds});
            // Callers that want the service's version of the data must use this return value
            // rather than keep working with ds.
            return ((RMDataSet)(results[0]));
        }
        
        public void ApplyChangesAsync(RMDataSet ds) {
            // Null userState overload.
            this.ApplyChangesAsync(ds, null);
        }
        
        public void ApplyChangesAsync(RMDataSet ds, object userState) {
            // Callback created once and reused.
            if ((this.ApplyChangesOperationCompleted == null)) {
                this.ApplyChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyChangesOperationCompleted);
            }
            // On this path the service's returned dataset reaches the caller only through the
            // completed event args.
            this.InvokeAsync("ApplyChanges", new object[] {
                        ds}, this.ApplyChangesOperationCompleted, userState);
        }
        
        private void OnApplyChangesOperationCompleted(object arg) {
            // Without a subscriber the returned dataset is discarded, so the caller has no way to
            // see what the service sent back.
            if ((this.applyChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.applyChangesCompleted(this, new ApplyChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of ApplyChanges, selected by MessageName ApplyChanges1 and named
        /// ApplyChangesWT on the wire. No credential header is attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ApplyChangesWT", RequestElementName="ApplyChangesWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="ApplyChangesWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ApplyChanges1")]
        [return: System.Xml.Serialization.XmlElementAttribute("ApplyChangesWTResult")]
        public RMDataSet ApplyChanges(string strAuthToken, RMDataSet ds) {
            // Token first, then the dataset, matching the method signature.
            object[] results = this.Invoke("ApplyChanges1", new object[] {
                        strAuthToken,
                        ds});
            // As with the header form, the answer is a new instance separate from ds.
            return ((RMDataSet)(results[0]));
        }
        
        public void ApplyChanges1Async(string strAuthToken, RMDataSet ds) {
            // Null userState overload.
            this.ApplyChanges1Async(strAuthToken, ds, null);
        }
        
        public void ApplyChanges1Async(string strAuthToken, RMDataSet ds, object userState) {
            // Separate callback field from the header form.
            if ((this.ApplyChanges1OperationCompleted == null)) {
                this.ApplyChanges1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyChanges1OperationCompleted);
            }
            // The message name string picks this overload's two-parameter request shape.
            this.InvokeAsync("ApplyChanges1", new object[] {
                        strAuthToken,
                        ds}, this.ApplyChanges1OperationCompleted, userState);
        }
        
        private void OnApplyChanges1OperationCompleted(object arg) {
            // Raises only applyChanges1Completed.
            if ((this.applyChanges1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.applyChanges1Completed(this, new ApplyChanges1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of GetEffectiveItemList. It takes five bool flags with the filter string
        /// placed between getDisposalSchedules and getCustomProperties.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetEffectiveItemList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetEffectiveItemList(bool getFolders, bool getParts, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Values are matched by position. A call that misorders any of the five bools still
            // compiles and asks the service for a different mix.
            object[] results = this.Invoke("GetEffectiveItemList", new object[] {
                        getFolders,
                        getParts,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // Everything requested comes back in the one RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetEffectiveItemListAsync(bool getFolders, bool getParts, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Forwards all six values with a null userState.
            this.GetEffectiveItemListAsync(getFolders, getParts, getRecords, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetEffectiveItemListAsync(bool getFolders, bool getParts, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // Lazy one-time creation of the callback for this operation.
            if ((this.GetEffectiveItemListOperationCompleted == null)) {
                this.GetEffectiveItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEffectiveItemListOperationCompleted);
            }
            // Same six values and order as the blocking method.
            this.InvokeAsync("GetEffectiveItemList", new object[] {
                        getFolders,
                        getParts,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetEffectiveItemListOperationCompleted, userState);
        }
        
        private void OnGetEffectiveItemListOperationCompleted(object arg) {
            // Ignored when nobody has subscribed.
            if ((this.getEffectiveItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEffectiveItemListCompleted(this, new GetEffectiveItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of GetEffectiveItemList, selected by MessageName GetEffectiveItemList1 with
        /// WT wire names. No credential header is attached. Its attribute order matches the other
        /// late pairs and has no effect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetEffectiveItemListWT", RequestElementName="GetEffectiveItemListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetEffectiveItemListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetEffectiveItemList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEffectiveItemListWTResult")]
        public RMDataSet GetEffectiveItemList(string strAuthToken, bool getFolders, bool getParts, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // strAuthToken and filter are both strings, so swapping them compiles and sends the
            // token as the filter.
            object[] results = this.Invoke("GetEffectiveItemList1", new object[] {
                        strAuthToken,
                        getFolders,
                        getParts,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties});
            // Read from the GetEffectiveItemListWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetEffectiveItemList1Async(string strAuthToken, bool getFolders, bool getParts, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties) {
            // Null userState overload for the token form.
            this.GetEffectiveItemList1Async(strAuthToken, getFolders, getParts, getRecords, getDisposalSchedules, filter, getCustomProperties, null);
        }
        
        public void GetEffectiveItemList1Async(string strAuthToken, bool getFolders, bool getParts, bool getRecords, bool getDisposalSchedules, string filter, bool getCustomProperties, object userState) {
            // Own callback field, separate from the header form.
            if ((this.GetEffectiveItemList1OperationCompleted == null)) {
                this.GetEffectiveItemList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEffectiveItemList1OperationCompleted);
            }
            // Seven values in the same order as the blocking token method.
            this.InvokeAsync("GetEffectiveItemList1", new object[] {
                        strAuthToken,
                        getFolders,
                        getParts,
                        getRecords,
                        getDisposalSchedules,
                        filter,
                        getCustomProperties}, this.GetEffectiveItemList1OperationCompleted, userState);
        }
        
        private void OnGetEffectiveItemList1OperationCompleted(object arg) {
            // Raises only getEffectiveItemList1Completed. Like every completion method here, it
            // lets a subscriber's exception propagate.
            if ((this.getEffectiveItemList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEffectiveItemList1Completed(this, new GetEffectiveItemList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
