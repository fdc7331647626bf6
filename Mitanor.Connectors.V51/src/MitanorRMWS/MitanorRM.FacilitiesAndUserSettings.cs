/*
 * Client-side SOAP proxy operations for facilities, per-user settings, cascaded dataset changes,
 * object contents and disposal approval or cancellation, all aimed at one service namespace. Each
 * operation comes in two forms: one that identifies the caller through the
 * MitanorCredentialHeaderValue member sent as a SOAP header, and a twin that takes strAuthToken as
 * its first body parameter and carries its own MessageName. Every operation has a blocking method
 * that calls Invoke and, when it returns data, casts results[0] to an RMDataSet or a string. Each
 * also has Async methods that call InvokeAsync with a SendOrPostCallback field created on first
 * use. The On...OperationCompleted handlers wrap the raw InvokeCompletedEventArgs into a typed
 * event for whoever subscribed.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The header attribute makes the proxy read the MitanorCredentialHeaderValue member at
        /// call time and send it as a SOAP header. The parameters carry no credential, so that
        /// member must be set before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFacility", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFacility(int id, bool getPropDefs) {
            // Invoke finds this proxy method by the name "GetFacility" and serializes the array by
            // position. The values must therefore follow the declared parameter order, id and then
            // getPropDefs. The call blocks until the response arrives, and a SOAP fault or
            // transport failure surfaces as an exception thrown here.
            object[] results = this.Invoke("GetFacility", new object[] {
                        id,
                        getPropDefs});
            // Index 0 holds the deserialized return value; the cast raises InvalidCastException if
            // the response element does not deserialize to RMDataSet.
            return ((RMDataSet)(results[0]));
        }

        /// <summary>
        /// Passing null as userState means the completed event cannot tell several pending
        /// GetFacility calls apart; use the four-argument overload when more than one may be in
        /// flight.
        /// </summary>
        public void GetFacilityAsync(int id, bool getPropDefs) {
            this.GetFacilityAsync(id, getPropDefs, null);
        }

        public void GetFacilityAsync(int id, bool getPropDefs, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse the same delegate bound to OnGetFacilityOperationCompleted.
            if ((this.GetFacilityOperationCompleted == null)) {
                this.GetFacilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFacilityOperationCompleted);
            }
            // This returns at once. The outcome reaches the callback through the
            // SynchronizationContext captured at this call, for example the UI thread in a Windows
            // Forms app. Failures arrive in the Error property of the event args instead of being
            // thrown.
            this.InvokeAsync("GetFacility", new object[] {
                        id,
                        getPropDefs}, this.GetFacilityOperationCompleted, userState);
        }

        private void OnGetFacilityOperationCompleted(object arg) {
            // With no subscriber attached the response is simply dropped. Handlers should be
            // attached before GetFacilityAsync is called, or an early reply is lost.
            if ((this.GetFacilityCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded, together with Error, Cancelled and the
                // caller's UserState, so the typed args can expose the RMDataSet from index 0.
                this.GetFacilityCompleted(this, new GetFacilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the token-based twin of GetFacility. It has no SoapHeader attribute, so
        /// MitanorCredentialHeaderValue is not sent; the token travels as the first body parameter
        /// instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFacilityWT", RequestElementName="GetFacilityWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFacilityWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFacilityWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetFacility1")]
        public RMDataSet GetFacility(string strAuthToken, int id, bool getPropDefs) {
            // "GetFacility1" is the MessageName from the WebMethod attribute, and it is how Invoke
            // picks this overload rather than GetFacility(int, bool). Passing "GetFacility" would
            // bind to the header variant's two-parameter metadata and would not match this
            // three-element array. On the wire the request element is still named GetFacilityWT.
            object[] results = this.Invoke("GetFacility1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs});
            // The result is read from the GetFacilityWTResult element named by the return
            // attribute, then cast exactly as in the header variant.
            return ((RMDataSet)(results[0]));
        }

        /// <summary>
        /// The async names carry the 1 suffix because C# overloads alone cannot keep the Async and
        /// Completed member names distinct.
        /// </summary>
        public void GetFacility1Async(string strAuthToken, int id, bool getPropDefs) {
            this.GetFacility1Async(strAuthToken, id, getPropDefs, null);
        }

        public void GetFacility1Async(string strAuthToken, int id, bool getPropDefs, object userState) {
            // This field is separate from GetFacilityOperationCompleted, so each variant routes to
            // its own completed event.
            if ((this.GetFacility1OperationCompleted == null)) {
                this.GetFacility1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFacility1OperationCompleted);
            }
            // The token goes first in the array to match strAuthToken's position in the signature;
            // the order must track any change to the parameter list.
            this.InvokeAsync("GetFacility1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs}, this.GetFacility1OperationCompleted, userState);
        }

        private void OnGetFacility1OperationCompleted(object arg) {
            // A subscriber to GetFacilityCompleted does not hear about token-based calls; only
            // GetFacility1Completed is raised here.
            if ((this.GetFacility1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFacility1Completed(this, new GetFacility1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The credential header is attached, and getPropDefs is the only body parameter, so this
        /// differs from GetFacility only by having no id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFacilityList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFacilityList(bool getPropDefs) {
            // A single-element array, because the method declares exactly one parameter.
            object[] results = this.Invoke("GetFacilityList", new object[] {
                        getPropDefs});
            return ((RMDataSet)(results[0]));
        }

        public void GetFacilityListAsync(bool getPropDefs) {
            this.GetFacilityListAsync(getPropDefs, null);
        }

        public void GetFacilityListAsync(bool getPropDefs, object userState) {
            // The field starts out null, so it is filled on the first GetFacilityListAsync call
            // and reused afterwards.
            if ((this.GetFacilityListOperationCompleted == null)) {
                this.GetFacilityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFacilityListOperationCompleted);
            }
            // Completion is delivered through OnGetFacilityListOperationCompleted on the captured
            // context, and a fault is reported in Error rather than thrown.
            this.InvokeAsync("GetFacilityList", new object[] {
                        getPropDefs}, this.GetFacilityListOperationCompleted, userState);
        }

        private void OnGetFacilityListOperationCompleted(object arg) {
            if ((this.GetFacilityListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results untouched, so the RMDataSet is pulled from index
                // 0 there rather than here.
                this.GetFacilityListCompleted(this, new GetFacilityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The token twin of GetFacilityList. Its wire element is GetFacilityListWT, while its
        /// MessageName GetFacilityList1 is what Invoke uses to find it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFacilityListWT", RequestElementName="GetFacilityListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFacilityListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFacilityListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetFacilityList1")]
        public RMDataSet GetFacilityList(string strAuthToken, bool getPropDefs) {
            // The token travels in the body here, so the credential header is not sent even when
            // MitanorCredentialHeaderValue is set.
            object[] results = this.Invoke("GetFacilityList1", new object[] {
                        strAuthToken,
                        getPropDefs});
            return ((RMDataSet)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState, which leaves UserState null in the
        /// GetFacilityList1Completed args.
        /// </summary>
        public void GetFacilityList1Async(string strAuthToken, bool getPropDefs) {
            this.GetFacilityList1Async(strAuthToken, getPropDefs, null);
        }

        public void GetFacilityList1Async(string strAuthToken, bool getPropDefs, object userState) {
            if ((this.GetFacilityList1OperationCompleted == null)) {
                this.GetFacilityList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFacilityList1OperationCompleted);
            }
            // The array length of two matches the two declared parameters; adding a parameter
            // without extending the array would break serialization.
            this.InvokeAsync("GetFacilityList1", new object[] {
                        strAuthToken,
                        getPropDefs}, this.GetFacilityList1OperationCompleted, userState);
        }

        private void OnGetFacilityList1OperationCompleted(object arg) {
            // The same null check as the other handlers applies: with no GetFacilityList1Completed
            // handler the reply is discarded.
            if ((this.GetFacilityList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFacilityList1Completed(this, new GetFacilityList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No parameters at all: this call depends entirely on MitanorCredentialHeaderValue to
        /// identify the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetUserSettingList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetUserSettingList() {
            // An empty array, not null, is passed because the method declares zero parameters and
            // Invoke expects an array whose length matches that count.
            object[] results = this.Invoke("GetUserSettingList", new object[0]);
            return ((RMDataSet)(results[0]));
        }

        public void GetUserSettingListAsync() {
            // The null userState still lets the call proceed; it only removes the caller's way to
            // tag this request.
            this.GetUserSettingListAsync(null);
        }

        public void GetUserSettingListAsync(object userState) {
            if ((this.GetUserSettingListOperationCompleted == null)) {
                this.GetUserSettingListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSettingListOperationCompleted);
            }
            // The same empty argument array is used asynchronously; the only input the service
            // receives is the credential header.
            this.InvokeAsync("GetUserSettingList", new object[0], this.GetUserSettingListOperationCompleted, userState);
        }

        private void OnGetUserSettingListOperationCompleted(object arg) {
            if ((this.GetUserSettingListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed back exactly as given to GetUserSettingListAsync, so callers
                // can match replies to requests.
                this.GetUserSettingListCompleted(this, new GetUserSettingListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The token twin of GetUserSettingList. Here the token is the only body parameter, and it
        /// takes the place of the header entirely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetUserSettingListWT", RequestElementName="GetUserSettingListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetUserSettingListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserSettingListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserSettingList1")]
        public RMDataSet GetUserSettingList(string strAuthToken) {
            // "GetUserSettingList1" selects this overload's metadata, and the single token element
            // is serialized inside the GetUserSettingListWT request element.
            object[] results = this.Invoke("GetUserSettingList1", new object[] {
                        strAuthToken});
            return ((RMDataSet)(results[0]));
        }

        public void GetUserSettingList1Async(string strAuthToken) {
            this.GetUserSettingList1Async(strAuthToken, null);
        }

        public void GetUserSettingList1Async(string strAuthToken, object userState) {
            if ((this.GetUserSettingList1OperationCompleted == null)) {
                this.GetUserSettingList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSettingList1OperationCompleted);
            }
            // Passes the token along with the callback so the reply is routed to
            // GetUserSettingList1Completed.
            this.InvokeAsync("GetUserSettingList1", new object[] {
                        strAuthToken}, this.GetUserSettingList1OperationCompleted, userState);
        }

        private void OnGetUserSettingList1OperationCompleted(object arg) {
            if ((this.GetUserSettingList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserSettingList1Completed(this, new GetUserSettingList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a single named setting as a string, with the credential header identifying whose
        /// setting is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetUserSetting", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserSetting(string name) {
            // The name is sent as the only body value; no trimming or null check is applied on
            // this side.
            object[] results = this.Invoke("GetUserSetting", new object[] {
                        name});
            // The response is cast to string rather than RMDataSet, so the matching completed args
            // must expose a string result as well.
            return ((string)(results[0]));
        }

        public void GetUserSettingAsync(string name) {
            this.GetUserSettingAsync(name, null);
        }

        public void GetUserSettingAsync(string name, object userState) {
            // The field is populated on the first GetUserSettingAsync call only.
            if ((this.GetUserSettingOperationCompleted == null)) {
                this.GetUserSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSettingOperationCompleted);
            }
            this.InvokeAsync("GetUserSetting", new object[] {
                        name}, this.GetUserSettingOperationCompleted, userState);
        }

        private void OnGetUserSettingOperationCompleted(object arg) {
            if ((this.GetUserSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded Results array carries the string at index 0 for
                // GetUserSettingCompletedEventArgs to expose.
                this.GetUserSettingCompleted(this, new GetUserSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The token twin of GetUserSetting. Its wire element is GetUserSettingWT and its result
        /// element is GetUserSettingWTResult, and Invoke locates it by the MessageName
        /// GetUserSetting1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetUserSettingWT", RequestElementName="GetUserSettingWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetUserSettingWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserSettingWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserSetting1")]
        public string GetUserSetting(string strAuthToken, string name) {
            // The token must come before name here, just as it does in the signature.
            object[] results = this.Invoke("GetUserSetting1", new object[] {
                        strAuthToken,
                        name});
            // The cast is the same as in the header variant; only the source element name differs.
            return ((string)(results[0]));
        }

        public void GetUserSetting1Async(string strAuthToken, string name) {
            this.GetUserSetting1Async(strAuthToken, name, null);
        }

        public void GetUserSetting1Async(string strAuthToken, string name, object userState) {
            if ((this.GetUserSetting1OperationCompleted == null)) {
                this.GetUserSetting1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSetting1OperationCompleted);
            }
            // Both strings are sent in signature order alongside the callback and the caller's
            // userState.
            this.InvokeAsync("GetUserSetting1", new object[] {
                        strAuthToken,
                        name}, this.GetUserSetting1OperationCompleted, userState);
        }

        private void OnGetUserSetting1OperationCompleted(object arg) {
            if ((this.GetUserSetting1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserSetting1Completed(this, new GetUserSetting1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute order differs from the other header-based methods, which has no effect:
        /// the credential header is still attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SetUserSetting", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public void SetUserSetting(string name, string value) {
            // The results array is ignored because the operation returns nothing. The call still
            // blocks until the reply arrives, so a normal return means the service answered
            // without a fault.
            this.Invoke("SetUserSetting", new object[] {
                        name,
                        value});
        }

        public void SetUserSettingAsync(string name, string value) {
            this.SetUserSettingAsync(name, value, null);
        }

        public void SetUserSettingAsync(string name, string value, object userState) {
            if ((this.SetUserSettingOperationCompleted == null)) {
                this.SetUserSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserSettingOperationCompleted);
            }
            // Name and value must stay in this order, because the array is mapped to parameters by
            // position.
            this.InvokeAsync("SetUserSetting", new object[] {
                        name,
                        value}, this.SetUserSettingOperationCompleted, userState);
        }

        private void OnSetUserSettingOperationCompleted(object arg) {
            // No subscriber means a failed write goes unnoticed, since the error exists only in
            // the args that are never raised.
            if ((this.SetUserSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here: there is no return value, so
                // invokeArgs.Results is not forwarded.
                this.SetUserSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The token twin of SetUserSetting. It has no return attribute because the operation is
        /// void.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SetUserSettingWT", RequestElementName="SetUserSettingWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="SetUserSettingWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SetUserSetting1")]
        public void SetUserSetting(string strAuthToken, string name, string value) {
            // Three values in signature order: the token, then name, then value.
            this.Invoke("SetUserSetting1", new object[] {
                        strAuthToken,
                        name,
                        value});
        }

        public void SetUserSetting1Async(string strAuthToken, string name, string value) {
            this.SetUserSetting1Async(strAuthToken, name, value, null);
        }

        public void SetUserSetting1Async(string strAuthToken, string name, string value, object userState) {
            // The callback field is kept apart from SetUserSettingOperationCompleted, so
            // completions of the two variants never cross.
            if ((this.SetUserSetting1OperationCompleted == null)) {
                this.SetUserSetting1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserSetting1OperationCompleted);
            }
            this.InvokeAsync("SetUserSetting1", new object[] {
                        strAuthToken,
                        name,
                        value}, this.SetUserSetting1OperationCompleted, userState);
        }

        private void OnSetUserSetting1OperationCompleted(object arg) {
            if ((this.SetUserSetting1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Again only Error, Cancelled and UserState are forwarded, because a void call has
                // no result to expose.
                this.SetUserSetting1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a whole RMDataSet of changes under the credential header and receives an RMDataSet
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CascadeApplyChanges", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet CascadeApplyChanges(RMDataSet dsChanges) {
            // dsChanges is serialized into the request body. Only its serialized content reaches
            // the service.
            object[] results = this.Invoke("CascadeApplyChanges", new object[] {
                        dsChanges});
            // The returned set is deserialized from the response, so it is a separate object from
            // dsChanges, and dsChanges itself is not updated. Callers that need the service's
            // outcome must read the returned set.
            return ((RMDataSet)(results[0]));
        }

        public void CascadeApplyChangesAsync(RMDataSet dsChanges) {
            this.CascadeApplyChangesAsync(dsChanges, null);
        }

        public void CascadeApplyChangesAsync(RMDataSet dsChanges, object userState) {
            if ((this.CascadeApplyChangesOperationCompleted == null)) {
                this.CascadeApplyChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCascadeApplyChangesOperationCompleted);
            }
            // dsChanges is read when the request is serialized, so changing it while the call is
            // pending risks sending an inconsistent set.
            this.InvokeAsync("CascadeApplyChanges", new object[] {
                        dsChanges}, this.CascadeApplyChangesOperationCompleted, userState);
        }

        private void OnCascadeApplyChangesOperationCompleted(object arg) {
            if ((this.CascadeApplyChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply dataset sits at index 0 of Results; the typed args class reads it from
                // there.
                this.CascadeApplyChangesCompleted(this, new CascadeApplyChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CascadeApplyChangesWT", RequestElementName="CascadeApplyChangesWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="CascadeApplyChangesWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CascadeApplyChangesWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="CascadeApplyChanges1")]
        public RMDataSet CascadeApplyChanges(string strAuthToken, RMDataSet dsChanges) {
            // MessageName CascadeApplyChanges1 picks this overload, and the token precedes the
            // dataset in both the signature and the array.
            object[] results = this.Invoke("CascadeApplyChanges1", new object[] {
                        strAuthToken,
                        dsChanges});
            return ((RMDataSet)(results[0]));
        }

        public void CascadeApplyChanges1Async(string strAuthToken, RMDataSet dsChanges) {
            this.CascadeApplyChanges1Async(strAuthToken, dsChanges, null);
        }

        public void CascadeApplyChanges1Async(string strAuthToken, RMDataSet dsChanges, object userState) {
            if ((this.CascadeApplyChanges1OperationCompleted == null)) {
                this.CascadeApplyChanges1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCascadeApplyChanges1OperationCompleted);
            }
            // The completed callback routes to CascadeApplyChanges1Completed, not to the header
            // variant's event.
            this.InvokeAsync("CascadeApplyChanges1", new object[] {
                        strAuthToken,
                        dsChanges}, this.CascadeApplyChanges1OperationCompleted, userState);
        }

        private void OnCascadeApplyChanges1OperationCompleted(object arg) {
            if ((this.CascadeApplyChanges1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CascadeApplyChanges1Completed(this, new CascadeApplyChanges1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both integers are passed to the service as given, with no range check on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetObjectAndContents", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetObjectAndContents(int objectId, int objectType) {
            // objectId comes before objectType, and swapping them would still compile because both
            // are int, so the order needs care.
            object[] results = this.Invoke("GetObjectAndContents", new object[] {
                        objectId,
                        objectType});
            return ((RMDataSet)(results[0]));
        }

        public void GetObjectAndContentsAsync(int objectId, int objectType) {
            this.GetObjectAndContentsAsync(objectId, objectType, null);
        }

        public void GetObjectAndContentsAsync(int objectId, int objectType, object userState) {
            if ((this.GetObjectAndContentsOperationCompleted == null)) {
                this.GetObjectAndContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectAndContentsOperationCompleted);
            }
            // The same positional order applies asynchronously. Because both values are int, the
            // compiler cannot catch a swap.
            this.InvokeAsync("GetObjectAndContents", new object[] {
                        objectId,
                        objectType}, this.GetObjectAndContentsOperationCompleted, userState);
        }

        private void OnGetObjectAndContentsOperationCompleted(object arg) {
            if ((this.GetObjectAndContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded so GetObjectAndContentsCompletedEventArgs can expose the
                // RMDataSet.
                this.GetObjectAndContentsCompleted(this, new GetObjectAndContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The token twin of GetObjectAndContents. Its wire element is GetObjectAndContentsWT,
        /// while Invoke finds it by the MessageName GetObjectAndContents1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetObjectAndContentsWT", RequestElementName="GetObjectAndContentsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetObjectAndContentsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetObjectAndContentsWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetObjectAndContents1")]
        public RMDataSet GetObjectAndContents(string strAuthToken, int objectId, int objectType) {
            // The token is first, then objectId and objectType, matching the signature exactly.
            object[] results = this.Invoke("GetObjectAndContents1", new object[] {
                        strAuthToken,
                        objectId,
                        objectType});
            return ((RMDataSet)(results[0]));
        }

        public void GetObjectAndContents1Async(string strAuthToken, int objectId, int objectType) {
            this.GetObjectAndContents1Async(strAuthToken, objectId, objectType, null);
        }

        public void GetObjectAndContents1Async(string strAuthToken, int objectId, int objectType, object userState) {
            if ((this.GetObjectAndContents1OperationCompleted == null)) {
                this.GetObjectAndContents1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectAndContents1OperationCompleted);
            }
            // The caller's userState is passed through unchanged so it reappears in
            // GetObjectAndContents1Completed.
            this.InvokeAsync("GetObjectAndContents1", new object[] {
                        strAuthToken,
                        objectId,
                        objectType}, this.GetObjectAndContents1OperationCompleted, userState);
        }

        private void OnGetObjectAndContents1OperationCompleted(object arg) {
            if ((this.GetObjectAndContents1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjectAndContents1Completed(this, new GetObjectAndContents1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation authenticated by the credential header that takes an id and an
        /// objectType.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ApproveDisposal", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApproveDisposal(int id, int objectType) {
            // Nothing is read back. Success is known only by this call returning without an
            // exception.
            this.Invoke("ApproveDisposal", new object[] {
                        id,
                        objectType});
        }

        public void ApproveDisposalAsync(int id, int objectType) {
            this.ApproveDisposalAsync(id, objectType, null);
        }

        public void ApproveDisposalAsync(int id, int objectType, object userState) {
            if ((this.ApproveDisposalOperationCompleted == null)) {
                this.ApproveDisposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveDisposalOperationCompleted);
            }
            // The id and objectType are sent in signature order, and completion is reported
            // through OnApproveDisposalOperationCompleted.
            this.InvokeAsync("ApproveDisposal", new object[] {
                        id,
                        objectType}, this.ApproveDisposalOperationCompleted, userState);
        }

        private void OnApproveDisposalOperationCompleted(object arg) {
            if ((this.ApproveDisposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, only the error, cancellation flag and user state reach
                // ApproveDisposalCompleted.
                this.ApproveDisposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The token twin of ApproveDisposal. Its wire element is ApproveDisposalWT and its
        /// MessageName is ApproveDisposal1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/ApproveDisposalWT", RequestElementName="ApproveDisposalWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="ApproveDisposalWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ApproveDisposal1")]
        public void ApproveDisposal(string strAuthToken, int id, int objectType) {
            // The token travels in the body here, so the credential header is left out of this
            // request.
            this.Invoke("ApproveDisposal1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
        }

        public void ApproveDisposal1Async(string strAuthToken, int id, int objectType) {
            this.ApproveDisposal1Async(strAuthToken, id, objectType, null);
        }

        public void ApproveDisposal1Async(string strAuthToken, int id, int objectType, object userState) {
            if ((this.ApproveDisposal1OperationCompleted == null)) {
                this.ApproveDisposal1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveDisposal1OperationCompleted);
            }
            // Its own callback field keeps ApproveDisposal1Completed separate from the header
            // variant's event.
            this.InvokeAsync("ApproveDisposal1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.ApproveDisposal1OperationCompleted, userState);
        }

        private void OnApproveDisposal1OperationCompleted(object arg) {
            if ((this.ApproveDisposal1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, Results is not forwarded.
                this.ApproveDisposal1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The same shape as ApproveDisposal: it is void, authenticated by the header, and takes an
        /// id and an objectType.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CancelDisposal", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelDisposal(int id, int objectType) {
            // The call blocks until the reply arrives; a fault is thrown as an exception, and a
            // normal return carries no data.
            this.Invoke("CancelDisposal", new object[] {
                        id,
                        objectType});
        }

        public void CancelDisposalAsync(int id, int objectType) {
            this.CancelDisposalAsync(id, objectType, null);
        }

        public void CancelDisposalAsync(int id, int objectType, object userState) {
            // The callback is created once and bound to OnCancelDisposalOperationCompleted, which
            // receives the InvokeCompletedEventArgs for every CancelDisposalAsync call.
            if ((this.CancelDisposalOperationCompleted == null)) {
                this.CancelDisposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelDisposalOperationCompleted);
            }
            // The id and objectType are sent in signature order; the caller's userState comes back
            // with the completion to identify the request.
            this.InvokeAsync("CancelDisposal", new object[] {
                        id,
                        objectType}, this.CancelDisposalOperationCompleted, userState);
        }
    }
}
