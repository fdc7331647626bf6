/*
 * Calls a remote SOAP service from the client side. Each remote operation is offered as a blocking
 * method that passes its arguments to the base class's Invoke and casts the first returned value.
 * Each operation is also offered as an event-based asynchronous pair. The Async overloads without
 * userState pass null. The full overload creates a SendOrPostCallback on first use and starts
 * InvokeAsync. Its private completion method later unpacks InvokeCompletedEventArgs and raises the
 * matching handler field if one is attached. Most operations come in two forms: one sends the SOAP
 * header held in MitanorCredentialHeaderValue, and the other, given its own MessageName, sends
 * strAuthToken as an ordinary first argument instead.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public event ConvertReplicasFromHomeSystemToOriginal1CompletedEventHandler ConvertReplicasFromHomeSystemToOriginal1Completed;

        /// <summary>
        /// This operation sends the SOAP header held in the member named
        /// MitanorCredentialHeaderValue. Whatever that member holds at the moment of the call is
        /// what is sent, so it must be set beforehand. The strAuthToken overload below does not
        /// send this header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassURL", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClassURL(int id) {
            // Invoke serializes the argument array, by position, into a wrapped GetClassURL
            // request element in the service namespace. It posts the request with the SOAPAction
            // from the attribute above and blocks until the reply arrives. A SOAP fault comes back
            // as a SoapException and a transport failure as a WebException, not as a return value.
            object[] results = this.Invoke("GetClassURL", new object[] {
                        id});
            // Invoke returns the deserialized output values as an object array whose element 0 is
            // the operation's return value. If element 0 is null, the string cast yields null
            // rather than throwing, so callers should be ready for a null URL.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no user state, so the completion args later report a null
        /// UserState.
        /// </summary>
        public void GetClassURLAsync(int id) {
            this.GetClassURLAsync(id, null);
        }
        
        /// <summary>
        /// userState passes unchanged to the completion handler through
        /// InvokeCompletedEventArgs.UserState, which lets one handler tell concurrent calls apart.
        /// The base class rejects a non-null state that a pending call is still using.
        /// </summary>
        public void GetClassURLAsync(int id, object userState) {
            // The callback delegate is created on first use and stored in this field, so later
            // calls reuse the same SendOrPostCallback instead of building a new one.
            if ((this.GetClassURLOperationCompleted == null)) {
                this.GetClassURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassURLOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange finishes, the base class posts the
            // callback through the synchronization context captured at this point, so in a UI
            // application the completion runs on the calling thread. Failures and cancellation are
            // reported in the completion args instead of being thrown here.
            this.InvokeAsync("GetClassURL", new object[] {
                        id}, this.GetClassURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this when the call completes. arg is the InvokeCompletedEventArgs
        /// it built, and this method repackages it as the operation-specific args before raising
        /// the handler.
        /// </summary>
        private void OnGetClassURLOperationCompleted(object arg) {
            // With no handler attached nothing is raised, and the result of the asynchronous call
            // is discarded.
            if ((this.getClassURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. Results
                // holds the URL only when Error is null and Cancelled is false.
                this.getClassURLCompleted(this, new GetClassURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName gives this overload its own name inside the proxy, separate from the
        /// int-only GetClassURL. Invoke and InvokeAsync look up that name, not the C# method name.
        /// RequestElementName and ResponseElementName keep the wire names GetClassURLWT and
        /// GetClassURLWTResponse.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassURL1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClassURLWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassURLWT", RequestElementName="GetClassURLWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClassURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClassURL(string strAuthToken, int id) {
            // The token is the first child element and id the second, in the order the method
            // declares them, and no SOAP header is attached. For example, GetClassURL(token, 7)
            // sends a GetClassURLWT element holding strAuthToken and id 7, with a SOAPAction
            // ending in GetClassURLWT.
            object[] results = this.Invoke("GetClassURL1", new object[] {
                        strAuthToken,
                        id});
            // The return value is read from the element named GetClassURLWTResult, as the return
            // attribute above declares, and arrives as element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the token form asynchronously with a null user state.
        /// </summary>
        public void GetClassURL1Async(string strAuthToken, int id) {
            this.GetClassURL1Async(strAuthToken, id, null);
        }
        
        /// <summary>
        /// Keeps its own callback field and completion method, separate from GetClassURLAsync, so
        /// completions of the two forms raise different handlers.
        /// </summary>
        public void GetClassURL1Async(string strAuthToken, int id, object userState) {
            if ((this.GetClassURL1OperationCompleted == null)) {
                this.GetClassURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassURL1OperationCompleted);
            }
            // The name GetClassURL1 must match the MessageName above; a different string would not
            // bind this call to the token-in-body operation.
            this.InvokeAsync("GetClassURL1", new object[] {
                        strAuthToken,
                        id}, this.GetClassURL1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the handler in getClassURL1Completed with GetClassURL1CompletedEventArgs. A
        /// subscriber to the header-based form's handler is not told about these calls.
        /// </summary>
        private void OnGetClassURL1OperationCompleted(object arg) {
            if ((this.getClassURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassURL1Completed(this, new GetClassURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a folder URL by id. Like the other header-based forms, it sends whatever
        /// MitanorCredentialHeaderValue holds at the moment of the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolderURL", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFolderURL(int id) {
            // For example, GetFolderURL(12) sends a GetFolderURL element containing id 12 and
            // returns the string found in element 0 of the reply.
            object[] results = this.Invoke("GetFolderURL", new object[] {
                        id});
            return ((string)(results[0]));
        }
        
        public void GetFolderURLAsync(int id) {
            this.GetFolderURLAsync(id, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback and InvokeAsync steps as GetClassURLAsync, with its own
        /// callback field, so folder completions never reach the class handler.
        /// </summary>
        public void GetFolderURLAsync(int id, object userState) {
            if ((this.GetFolderURLOperationCompleted == null)) {
                this.GetFolderURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderURLOperationCompleted);
            }
            this.InvokeAsync("GetFolderURL", new object[] {
                        id}, this.GetFolderURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base-class results in GetFolderURLCompletedEventArgs and raises
        /// getFolderURLCompleted only if a handler is attached.
        /// </summary>
        private void OnGetFolderURLOperationCompleted(object arg) {
            if ((this.getFolderURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderURLCompleted(this, new GetFolderURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The token form of the folder lookup. MessageName GetFolderURL1 is the key the proxy
        /// uses, while the wire elements are GetFolderURLWT, GetFolderURLWTResponse and
        /// GetFolderURLWTResult.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolderURL1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolderURLWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolderURLWT", RequestElementName="GetFolderURLWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFolderURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFolderURL(string strAuthToken, int id) {
            // No header is sent here; the token travels in the body ahead of id, and Invoke binds
            // the values by position.
            object[] results = this.Invoke("GetFolderURL1", new object[] {
                        strAuthToken,
                        id});
            return ((string)(results[0]));
        }
        
        public void GetFolderURL1Async(string strAuthToken, int id) {
            this.GetFolderURL1Async(strAuthToken, id, null);
        }
        
        /// <summary>
        /// The userState rules are the same as for the header form. A non-null state must not be
        /// reused while an earlier call that used it is still pending.
        /// </summary>
        public void GetFolderURL1Async(string strAuthToken, int id, object userState) {
            if ((this.GetFolderURL1OperationCompleted == null)) {
                this.GetFolderURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderURL1OperationCompleted);
            }
            this.InvokeAsync("GetFolderURL1", new object[] {
                        strAuthToken,
                        id}, this.GetFolderURL1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolderURL1Completed, which stays distinct from the handler for the
        /// header-based folder call.
        /// </summary>
        private void OnGetFolderURL1OperationCompleted(object arg) {
            if ((this.getFolderURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderURL1Completed(this, new GetFolderURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a part URL by id using the credential header read from
        /// MitanorCredentialHeaderValue when Invoke runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPartURL", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPartURL(int id) {
            object[] results = this.Invoke("GetPartURL", new object[] {
                        id});
            // Element 0 holds the deserialized string return value; a null there passes through
            // the cast as null.
            return ((string)(results[0]));
        }
        
        public void GetPartURLAsync(int id) {
            this.GetPartURLAsync(id, null);
        }
        
        /// <summary>
        /// Creates the part-lookup callback once, then starts the request. Completion arrives later
        /// through OnGetPartURLOperationCompleted.
        /// </summary>
        public void GetPartURLAsync(int id, object userState) {
            if ((this.GetPartURLOperationCompleted == null)) {
                this.GetPartURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartURLOperationCompleted);
            }
            this.InvokeAsync("GetPartURL", new object[] {
                        id}, this.GetPartURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// The result reaches callers only through getPartURLCompleted. Without a subscriber the
        /// reply is dropped after deserialization.
        /// </summary>
        private void OnGetPartURLOperationCompleted(object arg) {
            if ((this.getPartURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartURLCompleted(this, new GetPartURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The token form of the part lookup, sent as the GetPartURLWT element with its result read
        /// from GetPartURLWTResult.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetPartURL1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPartURLWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPartURLWT", RequestElementName="GetPartURLWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetPartURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPartURL(string strAuthToken, int id) {
            // For example, GetPartURL(token, 3) produces a GetPartURLWT element whose children are
            // strAuthToken followed by id 3.
            object[] results = this.Invoke("GetPartURL1", new object[] {
                        strAuthToken,
                        id});
            return ((string)(results[0]));
        }
        
        public void GetPartURL1Async(string strAuthToken, int id) {
            this.GetPartURL1Async(strAuthToken, id, null);
        }
        
        /// <summary>
        /// Uses the MessageName GetPartURL1 so the base class selects the token overload's binding,
        /// not the header overload's.
        /// </summary>
        public void GetPartURL1Async(string strAuthToken, int id, object userState) {
            if ((this.GetPartURL1OperationCompleted == null)) {
                this.GetPartURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartURL1OperationCompleted);
            }
            this.InvokeAsync("GetPartURL1", new object[] {
                        strAuthToken,
                        id}, this.GetPartURL1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the error and cancellation state through unchanged, so handlers must check Error
        /// and Cancelled before reading the result.
        /// </summary>
        private void OnGetPartURL1OperationCompleted(object arg) {
            if ((this.getPartURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartURL1Completed(this, new GetPartURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a record URL by id; the credential header comes from
        /// MitanorCredentialHeaderValue at call time.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordURL", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRecordURL(int id) {
            // The single id is wrapped in a GetRecordURL request element; the reply's first output
            // becomes element 0.
            object[] results = this.Invoke("GetRecordURL", new object[] {
                        id});
            return ((string)(results[0]));
        }
        
        public void GetRecordURLAsync(int id) {
            this.GetRecordURLAsync(id, null);
        }
        
        /// <summary>
        /// The same pattern as the other lookups: a lazily built callback and a non-blocking
        /// InvokeAsync that carries userState through to the handler.
        /// </summary>
        public void GetRecordURLAsync(int id, object userState) {
            if ((this.GetRecordURLOperationCompleted == null)) {
                this.GetRecordURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordURLOperationCompleted);
            }
            this.InvokeAsync("GetRecordURL", new object[] {
                        id}, this.GetRecordURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRecordURLCompleted with GetRecordURLCompletedEventArgs built from the
        /// base-class completion args.
        /// </summary>
        private void OnGetRecordURLOperationCompleted(object arg) {
            if ((this.getRecordURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordURLCompleted(this, new GetRecordURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The token form of the record lookup, with wire names GetRecordURLWT and
        /// GetRecordURLWTResponse and a result element named GetRecordURLWTResult.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecordURL1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordURLWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordURLWT", RequestElementName="GetRecordURLWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecordURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRecordURL(string strAuthToken, int id) {
            // The argument order here, token then id, must match the declared parameters, because
            // Invoke maps array entries to request elements by position.
            object[] results = this.Invoke("GetRecordURL1", new object[] {
                        strAuthToken,
                        id});
            return ((string)(results[0]));
        }
        
        public void GetRecordURL1Async(string strAuthToken, int id) {
            this.GetRecordURL1Async(strAuthToken, id, null);
        }
        
        /// <summary>
        /// Uses its own callback field, separate from the header-based record call, so the two
        /// completions raise separate handlers.
        /// </summary>
        public void GetRecordURL1Async(string strAuthToken, int id, object userState) {
            if ((this.GetRecordURL1OperationCompleted == null)) {
                this.GetRecordURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordURL1OperationCompleted);
            }
            this.InvokeAsync("GetRecordURL1", new object[] {
                        strAuthToken,
                        id}, this.GetRecordURL1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRecordURL1Completed when a handler is attached; otherwise the result is
        /// discarded.
        /// </summary>
        private void OnGetRecordURL1OperationCompleted(object arg) {
            if ((this.getRecordURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordURL1Completed(this, new GetRecordURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a marker URL by id, sending the SOAP header from MitanorCredentialHeaderValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetMarkerURL", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMarkerURL(int id) {
            // For example, GetMarkerURL(40) sends id 40 in a GetMarkerURL element and returns the
            // string in element 0 of the reply.
            object[] results = this.Invoke("GetMarkerURL", new object[] {
                        id});
            return ((string)(results[0]));
        }
        
        public void GetMarkerURLAsync(int id) {
            this.GetMarkerURLAsync(id, null);
        }
        
        /// <summary>
        /// Starts the marker lookup without blocking. The callback is created on first use and
        /// reused for later calls.
        /// </summary>
        public void GetMarkerURLAsync(int id, object userState) {
            if ((this.GetMarkerURLOperationCompleted == null)) {
                this.GetMarkerURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMarkerURLOperationCompleted);
            }
            this.InvokeAsync("GetMarkerURL", new object[] {
                        id}, this.GetMarkerURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion args into GetMarkerURLCompletedEventArgs for
        /// getMarkerURLCompleted.
        /// </summary>
        private void OnGetMarkerURLOperationCompleted(object arg) {
            if ((this.getMarkerURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMarkerURLCompleted(this, new GetMarkerURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The token form of the marker lookup; the proxy knows it as GetMarkerURL1 and the wire
        /// request as GetMarkerURLWT.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetMarkerURL1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMarkerURLWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetMarkerURLWT", RequestElementName="GetMarkerURLWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetMarkerURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMarkerURL(string strAuthToken, int id) {
            // The token goes in the body ahead of id, and no SOAP header is added.
            object[] results = this.Invoke("GetMarkerURL1", new object[] {
                        strAuthToken,
                        id});
            return ((string)(results[0]));
        }
        
        public void GetMarkerURL1Async(string strAuthToken, int id) {
            this.GetMarkerURL1Async(strAuthToken, id, null);
        }
        
        /// <summary>
        /// The string GetMarkerURL1 passed to InvokeAsync must match the MessageName so the call
        /// uses the token form's binding.
        /// </summary>
        public void GetMarkerURL1Async(string strAuthToken, int id, object userState) {
            if ((this.GetMarkerURL1OperationCompleted == null)) {
                this.GetMarkerURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMarkerURL1OperationCompleted);
            }
            this.InvokeAsync("GetMarkerURL1", new object[] {
                        strAuthToken,
                        id}, this.GetMarkerURL1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getMarkerURL1Completed, kept separate from the handler for the header-based
        /// marker call.
        /// </summary>
        private void OnGetMarkerURL1OperationCompleted(object arg) {
            if ((this.getMarkerURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMarkerURL1Completed(this, new GetMarkerURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends neither a credential header nor a token; its only inputs are the four parts of a
        /// version number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ResolveServiceUrl", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ResolveServiceUrl(int majorVersion, int minorVersion, int build, int revision) {
            // For example, ResolveServiceUrl(1, 2, 3, 4) sends majorVersion 1, minorVersion 2,
            // build 3 and revision 4 as four child elements in that order, and returns the string
            // in element 0.
            object[] results = this.Invoke("ResolveServiceUrl", new object[] {
                        majorVersion,
                        minorVersion,
                        build,
                        revision});
            return ((string)(results[0]));
        }
        
        public void ResolveServiceUrlAsync(int majorVersion, int minorVersion, int build, int revision) {
            this.ResolveServiceUrlAsync(majorVersion, minorVersion, build, revision, null);
        }
        
        /// <summary>
        /// The four version parts are passed in declared order, as in the blocking call, followed
        /// by the callback and userState.
        /// </summary>
        public void ResolveServiceUrlAsync(int majorVersion, int minorVersion, int build, int revision, object userState) {
            if ((this.ResolveServiceUrlOperationCompleted == null)) {
                this.ResolveServiceUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResolveServiceUrlOperationCompleted);
            }
            this.InvokeAsync("ResolveServiceUrl", new object[] {
                        majorVersion,
                        minorVersion,
                        build,
                        revision}, this.ResolveServiceUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises resolveServiceUrlCompleted with the resolved string in the args' results when the
        /// call succeeded.
        /// </summary>
        private void OnResolveServiceUrlOperationCompleted(object arg) {
            if ((this.resolveServiceUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resolveServiceUrlCompleted(this, new ResolveServiceUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and sends no header; the reply is deserialized into an RMDataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPropertyDefs", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetPropertyDefs() {
            // An empty array, not null, is passed because the operation declares no parameters.
            object[] results = this.Invoke("GetPropertyDefs", new object[0]);
            // Element 0 is cast to RMDataSet, so a reply holding any other type throws
            // InvalidCastException here.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetPropertyDefsAsync() {
            this.GetPropertyDefsAsync(null);
        }
        
        /// <summary>
        /// Only userState differs between calls to this method, since the request body is always
        /// empty.
        /// </summary>
        public void GetPropertyDefsAsync(object userState) {
            if ((this.GetPropertyDefsOperationCompleted == null)) {
                this.GetPropertyDefsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertyDefsOperationCompleted);
            }
            this.InvokeAsync("GetPropertyDefs", new object[0], this.GetPropertyDefsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPropertyDefsCompleted with GetPropertyDefsCompletedEventArgs wrapping the
        /// dataset result.
        /// </summary>
        private void OnGetPropertyDefsOperationCompleted(object arg) {
            if ((this.getPropertyDefsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertyDefsCompleted(this, new GetPropertyDefsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a configuration RMDataSet; like GetPropertyDefs, it sends no arguments and no
        /// header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetConfiguration", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetConfiguration() {
            object[] results = this.Invoke("GetConfiguration", new object[0]);
            return ((RMDataSet)(results[0]));
        }
        
        public void GetConfigurationAsync() {
            this.GetConfigurationAsync(null);
        }
        
        /// <summary>
        /// Builds the callback on first use, then starts an empty-bodied request whose completion
        /// goes to OnGetConfigurationOperationCompleted.
        /// </summary>
        public void GetConfigurationAsync(object userState) {
            if ((this.GetConfigurationOperationCompleted == null)) {
                this.GetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetConfiguration", new object[0], this.GetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// The configuration dataset reaches callers only through getConfigurationCompleted.
        /// </summary>
        private void OnGetConfigurationOperationCompleted(object arg) {
            if ((this.getConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConfigurationCompleted(this, new GetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an integer id and sends the header from MitanorCredentialHeaderValue; no
        /// arguments go in the body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFileplanRootId", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileplanRootId() {
            object[] results = this.Invoke("GetFileplanRootId", new object[0]);
            // results[0] is unboxed to int, so it must hold a boxed Int32. A null throws
            // NullReferenceException and any other type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        public void GetFileplanRootIdAsync() {
            this.GetFileplanRootIdAsync(null);
        }
        
        /// <summary>
        /// Starts the root-id request without blocking; the integer arrives later inside
        /// GetFileplanRootIdCompletedEventArgs.
        /// </summary>
        public void GetFileplanRootIdAsync(object userState) {
            if ((this.GetFileplanRootIdOperationCompleted == null)) {
                this.GetFileplanRootIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileplanRootIdOperationCompleted);
            }
            this.InvokeAsync("GetFileplanRootId", new object[0], this.GetFileplanRootIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFileplanRootIdCompleted only when a handler is attached.
        /// </summary>
        private void OnGetFileplanRootIdOperationCompleted(object arg) {
            if ((this.getFileplanRootIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFileplanRootIdCompleted(this, new GetFileplanRootIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The token form of the root-id lookup. MessageName GetFileplanRootId1 maps to the wire
        /// element GetFileplanRootIdWT, with strAuthToken as its only child.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFileplanRootId1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFileplanRootIdWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFileplanRootIdWT", RequestElementName="GetFileplanRootIdWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFileplanRootIdWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileplanRootId(string strAuthToken) {
            // The token is the only body argument, and no SOAP header is attached.
            object[] results = this.Invoke("GetFileplanRootId1", new object[] {
                        strAuthToken});
            // The same unboxing rule applies as in the header form: element 0 must be a boxed
            // Int32.
            return ((int)(results[0]));
        }
        
        public void GetFileplanRootId1Async(string strAuthToken) {
            this.GetFileplanRootId1Async(strAuthToken, null);
        }
        
        /// <summary>
        /// Uses a callback field separate from the header-based root-id call, so the two kinds of
        /// completion raise separate handlers.
        /// </summary>
        public void GetFileplanRootId1Async(string strAuthToken, object userState) {
            if ((this.GetFileplanRootId1OperationCompleted == null)) {
                this.GetFileplanRootId1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileplanRootId1OperationCompleted);
            }
            this.InvokeAsync("GetFileplanRootId1", new object[] {
                        strAuthToken}, this.GetFileplanRootId1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFileplanRootId1Completed with the results, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OnGetFileplanRootId1OperationCompleted(object arg) {
            if ((this.getFileplanRootId1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFileplanRootId1Completed(this, new GetFileplanRootId1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches an RMDataSet for the given id, sending the credential header. The two flags are
        /// sent as booleans; this client does not interpret them, it only places them in the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetExternalEvent", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetExternalEvent(int id, bool getPropDefs, bool getActivities) {
            // For example, GetExternalEvent(5, true, false) sends id 5, getPropDefs true and
            // getActivities false as three child elements in that order.
            object[] results = this.Invoke("GetExternalEvent", new object[] {
                        id,
                        getPropDefs,
                        getActivities});
            // The reply is deserialized into an RMDataSet and returned from element 0; a null
            // there passes through the cast as null.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetExternalEventAsync(int id, bool getPropDefs, bool getActivities) {
            this.GetExternalEventAsync(id, getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// The three values go in declared order, followed by the callback and userState.
        /// </summary>
        public void GetExternalEventAsync(int id, bool getPropDefs, bool getActivities, object userState) {
            if ((this.GetExternalEventOperationCompleted == null)) {
                this.GetExternalEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExternalEventOperationCompleted);
            }
            this.InvokeAsync("GetExternalEvent", new object[] {
                        id,
                        getPropDefs,
                        getActivities}, this.GetExternalEventOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getExternalEventCompleted with GetExternalEventCompletedEventArgs built from the
        /// completion args.
        /// </summary>
        private void OnGetExternalEventOperationCompleted(object arg) {
            if ((this.getExternalEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExternalEventCompleted(this, new GetExternalEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The token form of GetExternalEvent, known to the proxy as GetExternalEvent1 and on the
        /// wire as GetExternalEventWT, with the result read from GetExternalEventWTResult.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetExternalEvent1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExternalEventWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetExternalEventWT", RequestElementName="GetExternalEventWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetExternalEventWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetExternalEvent(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            // Four values in declared order: token, id, then the two flags. Reordering them would
            // shift each value into the wrong request element, because Invoke binds by position.
            object[] results = this.Invoke("GetExternalEvent1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities});
            // Element 0 is the deserialized dataset; the header form's cast rule applies here too.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the token form with a null user state, which the completion args then report as
        /// UserState.
        /// </summary>
        public void GetExternalEvent1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            this.GetExternalEvent1Async(strAuthToken, id, getPropDefs, getActivities, null);
        }
        
        /// <summary>
        /// A non-null userState must not be reused while an earlier call with it is pending, as for
        /// every other async method here.
        /// </summary>
        public void GetExternalEvent1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, object userState) {
            // The callback is created on first use and held in GetExternalEvent1OperationCompleted
            // for reuse by later calls.
            if ((this.GetExternalEvent1OperationCompleted == null)) {
                this.GetExternalEvent1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExternalEvent1OperationCompleted);
            }
            // The call is bound by the name GetExternalEvent1, and when the exchange finishes the
            // base class posts the result to the callback stored above.
            this.InvokeAsync("GetExternalEvent1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities}, this.GetExternalEvent1OperationCompleted, userState);
        }
    }
}
