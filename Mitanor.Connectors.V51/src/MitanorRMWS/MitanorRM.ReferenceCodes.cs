#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs when an asynchronous CancelDisposal call finishes and receives the framework's
        /// InvokeCompletedEventArgs typed as object. With no subscriber it returns at once, and the
        /// outcome, including any Error, is dropped without a trace.
        /// </summary>
        private void OnCancelDisposalOperationCompleted(object arg) {
            if ((this.CancelDisposalCompleted != null)) {
                // The cast assumes arg came from InvokeAsync. Any other object passed here would
                // throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result value is forwarded because the operation returns nothing. Subscribers
                // get only Error, Cancelled and the UserState given when the call started, so they
                // must check Error before treating the disposal as cancelled.
                this.CancelDisposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CancelDisposalWT", RequestElementName="CancelDisposalWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="CancelDisposalWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CancelDisposal1")]
        public void CancelDisposal(string strAuthToken, int id, int objectType) {
            // The string given to Invoke must equal this method's MessageName, because that name
            // is how the framework tells the two same-named overloads apart. The array order must
            // match the parameter order. With no SoapHeader attribute the token travels only in
            // the body, and a SOAP fault or transport error comes back as an exception from this
            // call.
            this.Invoke("CancelDisposal1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
        }
        
        /// <remarks/>
        public void CancelDisposal1Async(string strAuthToken, int id, int objectType) {
            // Forwards a null userState, so completions of calls started through this overload
            // carry no state that could tell them apart.
            this.CancelDisposal1Async(strAuthToken, id, objectType, null);
        }
        
        /// <remarks/>
        public void CancelDisposal1Async(string strAuthToken, int id, int objectType, object userState) {
            // The callback delegate is created on first use and reused by every later call of this
            // operation. If two threads race here, each stores an equivalent delegate bound to the
            // same handler, so either one serves.
            if ((this.CancelDisposal1OperationCompleted == null)) {
                this.CancelDisposal1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelDisposal1OperationCompleted);
            }
            // InvokeAsync returns without waiting. The cached callback later gets the outcome, and
            // userState is carried unchanged into the completion arguments so the caller can match
            // a completion to its call.
            this.InvokeAsync("CancelDisposal1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.CancelDisposal1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Same conversion as the CancelDisposal handler, but it raises CancelDisposal1Completed.
        /// Because the two events are separate, subscribers of one never see the other call's
        /// outcome.
        /// </summary>
        private void OnCancelDisposal1OperationCompleted(object arg) {
            if ((this.CancelDisposal1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelDisposal1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SelectReferenceCodePattern", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet SelectReferenceCodePattern(int ParentObjectId) {
            // The SoapHeader attribute makes the framework send whatever the
            // MitanorCredentialHeaderValue member holds at call time as a SOAP header. Only the
            // parent id goes in the body, and results[0] holds the deserialized return element.
            object[] results = this.Invoke("SelectReferenceCodePattern", new object[] {
                        ParentObjectId});
            // The cast may yield null if the response had no value. A value of another type would
            // throw InvalidCastException rather than return.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectReferenceCodePatternAsync(int ParentObjectId) {
            // Passes a null userState to the full overload, which does the actual work.
            this.SelectReferenceCodePatternAsync(ParentObjectId, null);
        }
        
        /// <remarks/>
        public void SelectReferenceCodePatternAsync(int ParentObjectId, object userState) {
            // The callback field stays null until the first asynchronous call of this operation,
            // then is kept for the life of the client.
            if ((this.SelectReferenceCodePatternOperationCompleted == null)) {
                this.SelectReferenceCodePatternOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectReferenceCodePatternOperationCompleted);
            }
            // The single-entry array must line up with the one body parameter of the
            // SelectReferenceCodePattern message.
            this.InvokeAsync("SelectReferenceCodePattern", new object[] {
                        ParentObjectId}, this.SelectReferenceCodePatternOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the SelectReferenceCodePatternCompleted event rather than a backing
        /// field. The handler returns silently when nobody is subscribed.
        /// </summary>
        private void OnSelectReferenceCodePatternOperationCompleted(object arg) {
            if ((this.SelectReferenceCodePatternCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes into SelectReferenceCodePatternCompletedEventArgs,
                // so that type decides how the data set is read from it.
                this.SelectReferenceCodePatternCompleted(this, new SelectReferenceCodePatternCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SelectReferenceCodePatternWT", RequestElementName="SelectReferenceCodePatternWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="SelectReferenceCodePatternWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SelectReferenceCodePattern1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SelectReferenceCodePatternWTResult")]
        public RMDataSet SelectReferenceCodePattern(string strAuthToken, int ParentObjectId) {
            // Sent as message SelectReferenceCodePattern1, whose request element is
            // SelectReferenceCodePatternWT. The return attribute names
            // SelectReferenceCodePatternWTResult as the element that becomes results[0]. For
            // example, token "t" with ParentObjectId 7 sends the array {"t", 7}.
            object[] results = this.Invoke("SelectReferenceCodePattern1", new object[] {
                        strAuthToken,
                        ParentObjectId});
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectReferenceCodePattern1Async(string strAuthToken, int ParentObjectId) {
            // Forwards a null userState. Otherwise it behaves exactly like the four-argument form.
            this.SelectReferenceCodePattern1Async(strAuthToken, ParentObjectId, null);
        }
        
        /// <remarks/>
        public void SelectReferenceCodePattern1Async(string strAuthToken, int ParentObjectId, object userState) {
            // Caches its own callback, separate from the header variant's, so each overload's
            // completion goes to its own handler.
            if ((this.SelectReferenceCodePattern1OperationCompleted == null)) {
                this.SelectReferenceCodePattern1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectReferenceCodePattern1OperationCompleted);
            }
            // The token is sent first, matching the parameter order of the
            // SelectReferenceCodePattern1 message.
            this.InvokeAsync("SelectReferenceCodePattern1", new object[] {
                        strAuthToken,
                        ParentObjectId}, this.SelectReferenceCodePattern1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the handler above, this one reads the private field
        /// selectReferenceCodePattern1Completed, the delegate behind the event with explicit add
        /// and remove accessors. The field is null until a handler is added and becomes null again
        /// after the last one is removed.
        /// </summary>
        private void OnSelectReferenceCodePattern1OperationCompleted(object arg) {
            if ((this.selectReferenceCodePattern1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handlers run one after another in the order they were added, on the thread
                // the completion is delivered on. An exception thrown by one stops the later ones.
                this.selectReferenceCodePattern1Completed(this, new SelectReferenceCodePattern1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GenerateReferenceCode", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenerateReferenceCode(int ParentObjectId) {
            // The generated code comes back as a string. It is whatever the service returned for
            // this parent id, and it may be null.
            object[] results = this.Invoke("GenerateReferenceCode", new object[] {
                        ParentObjectId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateReferenceCodeAsync(int ParentObjectId) {
            // Forwards a null userState.
            this.GenerateReferenceCodeAsync(ParentObjectId, null);
        }
        
        /// <remarks/>
        public void GenerateReferenceCodeAsync(int ParentObjectId, object userState) {
            // Lazy creation on the first asynchronous call, as for every operation in this class.
            if ((this.GenerateReferenceCodeOperationCompleted == null)) {
                this.GenerateReferenceCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateReferenceCodeOperationCompleted);
            }
            // Starts the call and returns. The result arrives only through
            // GenerateReferenceCodeCompleted.
            this.InvokeAsync("GenerateReferenceCode", new object[] {
                        ParentObjectId}, this.GenerateReferenceCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reads the generateReferenceCodeCompleted backing field directly. Subscribers added
        /// through the event's add accessor are the ones invoked here.
        /// </summary>
        private void OnGenerateReferenceCodeOperationCompleted(object arg) {
            if ((this.generateReferenceCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string is reached through GenerateReferenceCodeCompletedEventArgs,
                // which receives the raw Results array.
                this.generateReferenceCodeCompleted(this, new GenerateReferenceCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GenerateReferenceCodeWT", RequestElementName="GenerateReferenceCodeWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GenerateReferenceCodeWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateReferenceCode1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GenerateReferenceCodeWTResult")]
        public string GenerateReferenceCode(string strAuthToken, int ParentObjectId) {
            // The request shape is the same as the header overload with strAuthToken in front.
            // Message GenerateReferenceCode1 maps to element GenerateReferenceCodeWT, and the
            // response element GenerateReferenceCodeWTResult becomes results[0].
            object[] results = this.Invoke("GenerateReferenceCode1", new object[] {
                        strAuthToken,
                        ParentObjectId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateReferenceCode1Async(string strAuthToken, int ParentObjectId) {
            // Forwards a null userState to the overload below.
            this.GenerateReferenceCode1Async(strAuthToken, ParentObjectId, null);
        }
        
        /// <remarks/>
        public void GenerateReferenceCode1Async(string strAuthToken, int ParentObjectId, object userState) {
            // Uses its own cached callback field, distinct from
            // GenerateReferenceCodeOperationCompleted.
            if ((this.GenerateReferenceCode1OperationCompleted == null)) {
                this.GenerateReferenceCode1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateReferenceCode1OperationCompleted);
            }
            // Token first, then ParentObjectId, in the order the GenerateReferenceCode1 message
            // declares them.
            this.InvokeAsync("GenerateReferenceCode1", new object[] {
                        strAuthToken,
                        ParentObjectId}, this.GenerateReferenceCode1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only GenerateReferenceCode1Completed. A handler on GenerateReferenceCodeCompleted
        /// is not called for this call.
        /// </summary>
        private void OnGenerateReferenceCode1OperationCompleted(object arg) {
            if ((this.generateReferenceCode1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateReferenceCode1Completed(this, new GenerateReferenceCode1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ClearAllReferenceCodes", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearAllReferenceCodes(int objectId, int objectType) {
            // The results array is discarded because the operation returns nothing. Success shows
            // only as Invoke returning without an exception.
            this.Invoke("ClearAllReferenceCodes", new object[] {
                        objectId,
                        objectType});
        }
        
        /// <remarks/>
        public void ClearAllReferenceCodesAsync(int objectId, int objectType) {
            // Forwards a null userState.
            this.ClearAllReferenceCodesAsync(objectId, objectType, null);
        }
        
        /// <remarks/>
        public void ClearAllReferenceCodesAsync(int objectId, int objectType, object userState) {
            // Creates the callback on first use only.
            if ((this.ClearAllReferenceCodesOperationCompleted == null)) {
                this.ClearAllReferenceCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearAllReferenceCodesOperationCompleted);
            }
            // The two ids are sent in the order objectId, objectType. The framework pairs array
            // entries with parameters by position.
            this.InvokeAsync("ClearAllReferenceCodes", new object[] {
                        objectId,
                        objectType}, this.ClearAllReferenceCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there is no result, so any Results in the
        /// completion are ignored.
        /// </summary>
        private void OnClearAllReferenceCodesOperationCompleted(object arg) {
            if ((this.clearAllReferenceCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Invokes the clearAllReferenceCodesCompleted backing field. If all handlers were
                // removed before completion, the null check above skips delivery.
                this.clearAllReferenceCodesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ClearAllReferenceCodeWT", RequestElementName="ClearAllReferenceCodeWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="ClearAllReferenceCodeWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ClearAllReferenceCodes1")]
        public void ClearAllReferenceCodes(string strAuthToken, int objectId, int objectType) {
            // The wire element here is ClearAllReferenceCodeWT, as set by RequestElementName.
            // Changing the C# method name leaves the wire element as it is, while changing the
            // attribute changes what the service receives.
            this.Invoke("ClearAllReferenceCodes1", new object[] {
                        strAuthToken,
                        objectId,
                        objectType});
        }
        
        /// <remarks/>
        public void ClearAllReferenceCodes1Async(string strAuthToken, int objectId, int objectType) {
            // Forwards a null userState.
            this.ClearAllReferenceCodes1Async(strAuthToken, objectId, objectType, null);
        }
        
        /// <remarks/>
        public void ClearAllReferenceCodes1Async(string strAuthToken, int objectId, int objectType, object userState) {
            // The callback is cached separately from the header overload's.
            if ((this.ClearAllReferenceCodes1OperationCompleted == null)) {
                this.ClearAllReferenceCodes1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearAllReferenceCodes1OperationCompleted);
            }
            // Three values go out: the token, then objectId, then objectType.
            this.InvokeAsync("ClearAllReferenceCodes1", new object[] {
                        strAuthToken,
                        objectId,
                        objectType}, this.ClearAllReferenceCodes1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as the handler above, but bound to the token overload's completion event.
        /// </summary>
        private void OnClearAllReferenceCodes1OperationCompleted(object arg) {
            if ((this.clearAllReferenceCodes1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearAllReferenceCodes1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetReferenceCodePattern", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetReferenceCodePattern(int objectId) {
            // The attributes here are in a different order from the neighbouring methods, which
            // has no effect because attribute order on a member carries no meaning. The credential
            // header is still sent.
            object[] results = this.Invoke("GetReferenceCodePattern", new object[] {
                        objectId});
            // Returns the pattern data set for the object, or null if the response had none.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenceCodePatternAsync(int objectId) {
            // Forwards a null userState.
            this.GetReferenceCodePatternAsync(objectId, null);
        }
        
        /// <remarks/>
        public void GetReferenceCodePatternAsync(int objectId, object userState) {
            // Creates the callback on first use and keeps it.
            if ((this.GetReferenceCodePatternOperationCompleted == null)) {
                this.GetReferenceCodePatternOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceCodePatternOperationCompleted);
            }
            // Only objectId is sent in the body; the credential header is added by the framework.
            this.InvokeAsync("GetReferenceCodePattern", new object[] {
                        objectId}, this.GetReferenceCodePatternOperationCompleted, userState);
        }
        
        /// <summary>
        /// The whole Results array goes into GetReferenceCodePatternCompletedEventArgs for
        /// subscribers to read the data set.
        /// </summary>
        private void OnGetReferenceCodePatternOperationCompleted(object arg) {
            if ((this.getReferenceCodePatternCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReferenceCodePatternCompleted(this, new GetReferenceCodePatternCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetReferenceCodePatternWT", RequestElementName="GetReferenceCodePatternWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetReferenceCodePatternWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetReferenceCodePattern1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReferenceCodePatternWTResult")]
        public RMDataSet GetReferenceCodePattern(string strAuthToken, int objectId) {
            // Message GetReferenceCodePattern1 maps to request element GetReferenceCodePatternWT,
            // and the response element GetReferenceCodePatternWTResult becomes results[0].
            object[] results = this.Invoke("GetReferenceCodePattern1", new object[] {
                        strAuthToken,
                        objectId});
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenceCodePattern1Async(string strAuthToken, int objectId) {
            // Forwards a null userState.
            this.GetReferenceCodePattern1Async(strAuthToken, objectId, null);
        }
        
        /// <remarks/>
        public void GetReferenceCodePattern1Async(string strAuthToken, int objectId, object userState) {
            // Uses its own cached callback.
            if ((this.GetReferenceCodePattern1OperationCompleted == null)) {
                this.GetReferenceCodePattern1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceCodePattern1OperationCompleted);
            }
            // The token is sent first, then objectId.
            this.InvokeAsync("GetReferenceCodePattern1", new object[] {
                        strAuthToken,
                        objectId}, this.GetReferenceCodePattern1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers to getReferenceCodePattern1Completed subscribers only.
        /// </summary>
        private void OnGetReferenceCodePattern1OperationCompleted(object arg) {
            if ((this.getReferenceCodePattern1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReferenceCodePattern1Completed(this, new GetReferenceCodePattern1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetChildReferenceCodePattern", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetChildReferenceCodePattern(int objectId) {
            // Same request shape as GetReferenceCodePattern, but a separate SOAP action and
            // message, so the service treats it as a different operation on the same object id.
            object[] results = this.Invoke("GetChildReferenceCodePattern", new object[] {
                        objectId});
            // The cast may yield null if the service returned no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetChildReferenceCodePatternAsync(int objectId) {
            // Forwards a null userState.
            this.GetChildReferenceCodePatternAsync(objectId, null);
        }
        
        /// <remarks/>
        public void GetChildReferenceCodePatternAsync(int objectId, object userState) {
            // The callback is created once and cached.
            if ((this.GetChildReferenceCodePatternOperationCompleted == null)) {
                this.GetChildReferenceCodePatternOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChildReferenceCodePatternOperationCompleted);
            }
            // Sends objectId alone; credentials travel in the header.
            this.InvokeAsync("GetChildReferenceCodePattern", new object[] {
                        objectId}, this.GetChildReferenceCodePatternOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results array is wrapped in GetChildReferenceCodePatternCompletedEventArgs.
        /// </summary>
        private void OnGetChildReferenceCodePatternOperationCompleted(object arg) {
            if ((this.getChildReferenceCodePatternCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChildReferenceCodePatternCompleted(this, new GetChildReferenceCodePatternCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetChildReferenceCodePatternWT", RequestElementName="GetChildReferenceCodePatternWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetChildReferenceCodePatternWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetChildReferenceCodePattern1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetChildReferenceCodePatternWTResult")]
        public RMDataSet GetChildReferenceCodePattern(string strAuthToken, int objectId) {
            // Message GetChildReferenceCodePattern1 maps to element
            // GetChildReferenceCodePatternWT, with GetChildReferenceCodePatternWTResult read back
            // as results[0].
            object[] results = this.Invoke("GetChildReferenceCodePattern1", new object[] {
                        strAuthToken,
                        objectId});
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetChildReferenceCodePattern1Async(string strAuthToken, int objectId) {
            // Forwards a null userState.
            this.GetChildReferenceCodePattern1Async(strAuthToken, objectId, null);
        }
        
        /// <remarks/>
        public void GetChildReferenceCodePattern1Async(string strAuthToken, int objectId, object userState) {
            // Uses its own cached callback, separate from the header variant's.
            if ((this.GetChildReferenceCodePattern1OperationCompleted == null)) {
                this.GetChildReferenceCodePattern1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChildReferenceCodePattern1OperationCompleted);
            }
            // Token first, then objectId.
            this.InvokeAsync("GetChildReferenceCodePattern1", new object[] {
                        strAuthToken,
                        objectId}, this.GetChildReferenceCodePattern1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getChildReferenceCodePattern1Completed, so header-variant subscribers are not
        /// called.
        /// </summary>
        private void OnGetChildReferenceCodePattern1OperationCompleted(object arg) {
            if ((this.getChildReferenceCodePattern1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChildReferenceCodePattern1Completed(this, new GetChildReferenceCodePattern1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GenerateReferenceCodesForClassHierarchy", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GenerateReferenceCodesForClassHierarchy(int topMostClassObjectId, int classId, int subLevel) {
            // Three integers are sent in the order topMostClassObjectId, classId, subLevel.
            // Because the framework pairs array entries with parameter names by position, swapping
            // entries would send values under the wrong names. For example, arguments (10, 3, 2)
            // go out as topMostClassObjectId 10, classId 3, subLevel 2.
            this.Invoke("GenerateReferenceCodesForClassHierarchy", new object[] {
                        topMostClassObjectId,
                        classId,
                        subLevel});
        }
        
        /// <remarks/>
        public void GenerateReferenceCodesForClassHierarchyAsync(int topMostClassObjectId, int classId, int subLevel) {
            // Forwards a null userState.
            this.GenerateReferenceCodesForClassHierarchyAsync(topMostClassObjectId, classId, subLevel, null);
        }
        
        /// <remarks/>
        public void GenerateReferenceCodesForClassHierarchyAsync(int topMostClassObjectId, int classId, int subLevel, object userState) {
            // Creates the callback on first use.
            if ((this.GenerateReferenceCodesForClassHierarchyOperationCompleted == null)) {
                this.GenerateReferenceCodesForClassHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateReferenceCodesForClassHierarchyOperationCompleted);
            }
            // The same three values in the same order as the blocking call, plus the cached
            // callback and userState.
            this.InvokeAsync("GenerateReferenceCodesForClassHierarchy", new object[] {
                        topMostClassObjectId,
                        classId,
                        subLevel}, this.GenerateReferenceCodesForClassHierarchyOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result is returned, so only Error, Cancelled and UserState reach subscribers through
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnGenerateReferenceCodesForClassHierarchyOperationCompleted(object arg) {
            if ((this.generateReferenceCodesForClassHierarchyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateReferenceCodesForClassHierarchyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GenerateReferenceCodesForHierarchyWT", RequestElementName="GenerateReferenceCodesForHierarchyWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GenerateReferenceCodesForHierarchyWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateReferenceCodesForClassHierarchy1")]
        public void GenerateReferenceCodesForClassHierarchy(string strAuthToken, int topMostClassObjectId, int classId, int subLevel) {
            // Message GenerateReferenceCodesForClassHierarchy1 is sent under the request element
            // GenerateReferenceCodesForHierarchyWT taken from RequestElementName, so the element
            // name does not follow the method name. Four values go out, token first.
            this.Invoke("GenerateReferenceCodesForClassHierarchy1", new object[] {
                        strAuthToken,
                        topMostClassObjectId,
                        classId,
                        subLevel});
        }
        
        /// <remarks/>
        public void GenerateReferenceCodesForClassHierarchy1Async(string strAuthToken, int topMostClassObjectId, int classId, int subLevel) {
            // Forwards a null userState.
            this.GenerateReferenceCodesForClassHierarchy1Async(strAuthToken, topMostClassObjectId, classId, subLevel, null);
        }
        
        /// <remarks/>
        public void GenerateReferenceCodesForClassHierarchy1Async(string strAuthToken, int topMostClassObjectId, int classId, int subLevel, object userState) {
            // Uses its own cached callback.
            if ((this.GenerateReferenceCodesForClassHierarchy1OperationCompleted == null)) {
                this.GenerateReferenceCodesForClassHierarchy1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateReferenceCodesForClassHierarchy1OperationCompleted);
            }
            // Token, then the three hierarchy integers, in the order the message declares them.
            this.InvokeAsync("GenerateReferenceCodesForClassHierarchy1", new object[] {
                        strAuthToken,
                        topMostClassObjectId,
                        classId,
                        subLevel}, this.GenerateReferenceCodesForClassHierarchy1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only the numbered event, through its backing field.
        /// </summary>
        private void OnGenerateReferenceCodesForClassHierarchy1OperationCompleted(object arg) {
            if ((this.generateReferenceCodesForClassHierarchy1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateReferenceCodesForClassHierarchy1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassification", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMClassificationDataSet GetClassification(int objectid, bool getClassificationGuides) {
            // Sends the bool getClassificationGuides along with the id. The result is cast to
            // RMClassificationDataSet, a different type from the RMDataSet returned by the pattern
            // lookups.
            object[] results = this.Invoke("GetClassification", new object[] {
                        objectid,
                        getClassificationGuides});
            // If the service sends back a value that is not an RMClassificationDataSet, this cast
            // throws instead of returning.
            return ((RMClassificationDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassificationAsync(int objectid, bool getClassificationGuides) {
            // Forwards a null userState.
            this.GetClassificationAsync(objectid, getClassificationGuides, null);
        }
        
        /// <remarks/>
        public void GetClassificationAsync(int objectid, bool getClassificationGuides, object userState) {
            // Creates the callback on first use and keeps it.
            if ((this.GetClassificationOperationCompleted == null)) {
                this.GetClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationOperationCompleted);
            }
            // The id and the flag are sent in that order; the header carries the credentials.
            this.InvokeAsync("GetClassification", new object[] {
                        objectid,
                        getClassificationGuides}, this.GetClassificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results go into GetClassificationCompletedEventArgs, which exposes the classification
        /// data set to subscribers.
        /// </summary>
        private void OnGetClassificationOperationCompleted(object arg) {
            if ((this.getClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassificationCompleted(this, new GetClassificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassificationWT", RequestElementName="GetClassificationWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClassificationWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassification1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClassificationWTResult")]
        public RMClassificationDataSet GetClassification(string strAuthToken, int objectid, bool getClassificationGuides) {
            // Message GetClassification1 maps to element GetClassificationWT, with
            // GetClassificationWTResult read back as results[0]. For example, token "t", objectid
            // 5 and getClassificationGuides false send the array {"t", 5, false}.
            object[] results = this.Invoke("GetClassification1", new object[] {
                        strAuthToken,
                        objectid,
                        getClassificationGuides});
            // The cast may yield null if the response had no data set.
            return ((RMClassificationDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassification1Async(string strAuthToken, int objectid, bool getClassificationGuides) {
            // Forwards a null userState.
            this.GetClassification1Async(strAuthToken, objectid, getClassificationGuides, null);
        }
        
        /// <remarks/>
        public void GetClassification1Async(string strAuthToken, int objectid, bool getClassificationGuides, object userState) {
            // Uses its own cached callback, separate from GetClassificationOperationCompleted.
            if ((this.GetClassification1OperationCompleted == null)) {
                this.GetClassification1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassification1OperationCompleted);
            }
            // Token first, then objectid and the flag.
            this.InvokeAsync("GetClassification1", new object[] {
                        strAuthToken,
                        objectid,
                        getClassificationGuides}, this.GetClassification1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getClassification1Completed only. With no handler attached, the returned data set
        /// is discarded.
        /// </summary>
        private void OnGetClassification1OperationCompleted(object arg) {
            if ((this.getClassification1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassification1Completed(this, new GetClassification1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
