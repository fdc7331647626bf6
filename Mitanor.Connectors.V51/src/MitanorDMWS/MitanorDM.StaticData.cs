/*
 * Calls a SOAP web service over HTTP for reference data (static data, categories, keywords,
 * signatures, other systems and placeholder accounts) and returns each answer as a DMDataSet.
 * Several operations come in two forms: one sends an authentication token as its first argument,
 * and the other sends credentials in the SOAP header named by its SoapHeaderAttribute. The
 * WebMethodAttribute MessageName is what keeps C# overloads with the same name apart. Each
 * blocking method passes its arguments to Invoke and casts the first result. Each Async pair
 * passes the same arguments to InvokeAsync with a callback field that is built on first use. When
 * the call ends, that callback raises the matching completed event.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetStaticData2Async(bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, bool getRelationshipClasses) {
            // Forwards with a null user state, so handlers of the completed event see UserState as
            // null and cannot use it to tell overlapping calls of this operation apart.
            this.GetStaticData2Async(getPropertyDefs, getLookups, getPolicies, getRenditionDefs, getSystemInfo, getRelationshipClasses, null);
        }

        /// <remarks/>
        public void GetStaticData2Async(bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, bool getRelationshipClasses, object userState) {
            // The callback delegate is built on the first async call and kept in this field, so
            // later calls reuse the same delegate instead of creating a new one each time.
            if ((this.GetStaticData2OperationCompleted == null)) {
                // The delegate targets OnGetStaticData2OperationCompleted, which turns the base
                // class's untyped completion argument into the typed event arguments for this
                // operation.
                this.GetStaticData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticData2OperationCompleted);
            }
            // Sends the six flags under the operation name GetStaticData2, with no token argument.
            // The array order must follow the parameter order, because the base class serializes
            // the values by position. The method returns at once, and the outcome, including any
            // error, arrives only through the callback.
            this.InvokeAsync("GetStaticData2", new object[] {
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo,
                        getRelationshipClasses}, this.GetStaticData2OperationCompleted, userState);
        }

		/// <summary>
		/// Runs when the base class finishes the call. If no handler is attached to the event
		/// field, the result and any error are dropped without being seen.
		/// </summary>
		private void OnGetStaticData2OperationCompleted(object arg) {
			if ((this.getStaticData2Completed != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs, so the cast
                // matches what InvokeAsync produces.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed unchanged into the typed
                // arguments, with this proxy as the sender.
                this.getStaticData2Completed(this, new GetStaticData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Blocking token form of the static-data request. The C# name is GetStaticData, but the
        /// MessageName is GetStaticData3, and that is the name Invoke receives below. The SOAP
        /// action and request element end in RCWT, and the return value is read from the
        /// GetStaticDataRCWTResult element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetStaticDataRCWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetStaticDataRCWT", RequestElementName="GetStaticDataRCWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetStaticDataRCWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetStaticData3")]
        public DMDataSet GetStaticData(string authenticationToken, bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, bool getRelationshipClasses) {
            // Invoke serializes the token and the six flags in parameter order, blocks until the
            // response arrives and returns the deserialized return values. A SOAP fault from the
            // server comes out of this call as an exception, not as a null result.
            object[] results = this.Invoke("GetStaticData3", new object[] {
                        authenticationToken,
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo,
                        getRelationshipClasses});
            // The single return value is at index 0. The cast passes a null element through as
            // null, and any other type throws InvalidCastException.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetStaticData3Async(string authenticationToken, bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, bool getRelationshipClasses) {
            // Forwards with a null user state to the overload below.
            this.GetStaticData3Async(authenticationToken, getPropertyDefs, getLookups, getPolicies, getRenditionDefs, getSystemInfo, getRelationshipClasses, null);
        }

        /// <remarks/>
        public void GetStaticData3Async(string authenticationToken, bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, bool getRelationshipClasses, object userState) {
            // Built once and then reused, as in the other Async methods of this class.
            if ((this.GetStaticData3OperationCompleted == null)) {
                this.GetStaticData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticData3OperationCompleted);
            }
            // Uses the same message name as the blocking form, GetStaticData3, so the base class
            // applies the same SOAP action, element names and token-first parameter order to the
            // async request.
            this.InvokeAsync("GetStaticData3", new object[] {
                        authenticationToken,
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo,
                        getRelationshipClasses}, this.GetStaticData3OperationCompleted, userState);
        }

		/// <summary>
		/// Runs on completion of GetStaticData3Async. With no subscriber, the outcome is discarded.
		/// </summary>
		private void OnGetStaticData3OperationCompleted(object arg) {
			if ((this.getStaticData3Completed != null)) {
                // The cast relies on the base class always passing InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStaticData3Completed(this, new GetStaticData3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Token-only form of the category request. Unlike the token forms of GetOtherSystems,
        /// GetOtherSystem and GetPlaceHolderAccounts, it has no SoapHeaderAttribute, so the
        /// credential header member is never sent with it. It sets no MessageName, so its method
        /// name, GetCategories, is what Invoke uses.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoriesWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetCategoriesWT", RequestElementName="GetCategoriesWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetCategoriesWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetCategories(string authenticationToken) {
            // The token is the only argument. The wrapped request carries it as one child element.
            object[] results = this.Invoke("GetCategories", new object[] {
                        authenticationToken});
            // Same shape as every blocking method here: the first result is cast to DMDataSet.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetCategoriesAsync(string authenticationToken) {
            // Forwards with a null user state.
            this.GetCategoriesAsync(authenticationToken, null);
        }

        /// <remarks/>
        public void GetCategoriesAsync(string authenticationToken, object userState) {
            // Lazily created, shared callback for GetCategories completions.
            if ((this.GetCategoriesOperationCompleted == null)) {
                this.GetCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriesOperationCompleted);
            }
            // The name GetCategories resolves to the token form above, so no credential header is
            // attached to this request.
            this.InvokeAsync("GetCategories", new object[] {
                        authenticationToken}, this.GetCategoriesOperationCompleted, userState);
        }

		/// <summary>
		/// Raises the categories completed event, if a handler is attached, with the copied
		/// results, error, cancel flag and user state.
		/// </summary>
		private void OnGetCategoriesOperationCompleted(object arg) {
			if ((this.getCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCategoriesCompleted(this, new GetCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// This form carries no token. Credentials travel in the SOAP header taken from the
        /// MitanorCredentialHeaderValue member, which must be set before the call. While that
        /// member is null, no header is written and the request reaches the server without
        /// credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetCategories", RequestElementName="GetCategories", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetCategoriesResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoriesResult")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetCategories1")]
        public DMDataSet GetCategories() {
            // The empty array matches the empty parameter list. Apart from the envelope, the only
            // data sent is the credential header, when it is set. The message name GetCategories1
            // is what lets the base class tell this overload from GetCategories(string).
            object[] results = this.Invoke("GetCategories1", new object[0]);
            // The result is read from the GetCategoriesResult element and cast like the others.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetCategories1Async() {
            // Forwards with a null user state.
            this.GetCategories1Async(null);
        }

        /// <remarks/>
        public void GetCategories1Async(object userState) {
            // Separate callback field from the token form, so the two category operations raise
            // separate events.
            if ((this.GetCategories1OperationCompleted == null)) {
                this.GetCategories1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategories1OperationCompleted);
            }
            // Because it names GetCategories1, the base class takes the header rules of the
            // parameterless GetCategories, so the credential header is attached in the same way as
            // for the blocking call.
            this.InvokeAsync("GetCategories1", new object[0], this.GetCategories1OperationCompleted, userState);
        }

		/// <summary>
		/// Raises the GetCategories1 completed event, if any handler is attached.
		/// </summary>
		private void OnGetCategories1OperationCompleted(object arg) {
			if ((this.getCategories1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCategories1Completed(this, new GetCategories1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Token form of the keyword lookup. keywordId is a uint, so negative ids cannot be passed
        /// and the value is sent as an unsigned 32-bit number.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetKeywordsWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetKeywordsWT", RequestElementName="GetKeywordsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetKeywordsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetKeywords(string authenticationToken, uint keywordId) {
            // Token first, then keyword id, following the parameter order.
            object[] results = this.Invoke("GetKeywords", new object[] {
                        authenticationToken,
                        keywordId});
            // A null first result becomes a null DMDataSet, and a different type throws.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetKeywordsAsync(string authenticationToken, uint keywordId) {
            // Forwards with a null user state.
            this.GetKeywordsAsync(authenticationToken, keywordId, null);
        }

        /// <remarks/>
        public void GetKeywordsAsync(string authenticationToken, uint keywordId, object userState) {
            // Created on the first GetKeywordsAsync call and then reused.
            if ((this.GetKeywordsOperationCompleted == null)) {
                this.GetKeywordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKeywordsOperationCompleted);
            }
            // The name GetKeywords resolves to the token overload, which has no MessageName of its
            // own.
            this.InvokeAsync("GetKeywords", new object[] {
                        authenticationToken,
                        keywordId}, this.GetKeywordsOperationCompleted, userState);
        }

		/// <summary>
		/// Raises the keyword completed event for the token form, if a handler is attached.
		/// </summary>
		private void OnGetKeywordsOperationCompleted(object arg) {
			if ((this.getKeywordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKeywordsCompleted(this, new GetKeywordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Header form of the keyword lookup. It differs from the token overload only by the
        /// missing string, so its MessageName, GetKeywords1, is what the base class keys on. It
        /// must stay distinct from the token form's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetKeywords", RequestElementName="GetKeywords", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetKeywordsResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetKeywordsResult")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetKeywords1")]
        public DMDataSet GetKeywords(uint keywordId) {
            // Only the keyword id is in the body, and credentials come from the header member.
            object[] results = this.Invoke("GetKeywords1", new object[] {
                        keywordId});
            // The result is read from the GetKeywordsResult element.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetKeywords1Async(uint keywordId) {
            // Forwards with a null user state.
            this.GetKeywords1Async(keywordId, null);
        }

        /// <remarks/>
        public void GetKeywords1Async(uint keywordId, object userState) {
            // Separate callback field from GetKeywordsAsync, so the two keyword operations raise
            // separate events.
            if ((this.GetKeywords1OperationCompleted == null)) {
                this.GetKeywords1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKeywords1OperationCompleted);
            }
            // Naming GetKeywords1 makes the async request pick up the credential header attribute
            // of the blocking header form.
            this.InvokeAsync("GetKeywords1", new object[] {
                        keywordId}, this.GetKeywords1OperationCompleted, userState);
        }

		/// <summary>
		/// Raises the GetKeywords1 completed event, if a handler is attached.
		/// </summary>
		private void OnGetKeywords1OperationCompleted(object arg) {
			if ((this.getKeywords1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKeywords1Completed(this, new GetKeywords1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Token form of the signature request for one document version. It takes a document id and
        /// a version number, both unsigned.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetSignaturesWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSignaturesWT", RequestElementName="GetSignaturesWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSignaturesWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetSignatures(string authenticationToken, uint docId, uint versionNumber) {
            // docId and versionNumber are both uint, so swapping them here would still compile but
            // would send the version number as the document id. For example, document 42 version 3
            // must go as 42 then 3.
            object[] results = this.Invoke("GetSignatures", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber});
            // The first result is cast to DMDataSet.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetSignaturesAsync(string authenticationToken, uint docId, uint versionNumber) {
            // Forwards with a null user state.
            this.GetSignaturesAsync(authenticationToken, docId, versionNumber, null);
        }

        /// <remarks/>
        public void GetSignaturesAsync(string authenticationToken, uint docId, uint versionNumber, object userState) {
            // Created on the first GetSignaturesAsync call and then reused.
            if ((this.GetSignaturesOperationCompleted == null)) {
                this.GetSignaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignaturesOperationCompleted);
            }
            // Same order as the blocking call: token, document id, version number.
            this.InvokeAsync("GetSignatures", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber}, this.GetSignaturesOperationCompleted, userState);
        }

		/// <summary>
		/// Raises the signatures completed event, if a handler is attached.
		/// </summary>
		private void OnGetSignaturesOperationCompleted(object arg) {
			if ((this.getSignaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSignaturesCompleted(this, new GetSignaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Header form of the signature request. The MessageName GetSignatures1 separates it from
        /// the token overload, and credentials come only from the header member.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSignatures", RequestElementName="GetSignatures", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSignaturesResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSignaturesResult")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetSignatures1")]
        public DMDataSet GetSignatures(uint docId, uint versionNumber) {
            // Document id then version number. Both are uint, so only their position tells them
            // apart.
            object[] results = this.Invoke("GetSignatures1", new object[] {
                        docId,
                        versionNumber});
            // The result is read from the GetSignaturesResult element.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetSignatures1Async(uint docId, uint versionNumber) {
            // Forwards with a null user state.
            this.GetSignatures1Async(docId, versionNumber, null);
        }

        /// <remarks/>
        public void GetSignatures1Async(uint docId, uint versionNumber, object userState) {
            // Separate callback field from the token form of the signature request.
            if ((this.GetSignatures1OperationCompleted == null)) {
                this.GetSignatures1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignatures1OperationCompleted);
            }
            // GetSignatures1 ties this request to the header form's attributes, so the credential
            // header is attached.
            this.InvokeAsync("GetSignatures1", new object[] {
                        docId,
                        versionNumber}, this.GetSignatures1OperationCompleted, userState);
        }

		/// <summary>
		/// Raises the GetSignatures1 completed event, if a handler is attached.
		/// </summary>
		private void OnGetSignatures1OperationCompleted(object arg) {
			if ((this.getSignatures1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSignatures1Completed(this, new GetSignatures1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Token form of the keyword context request for a single target keyword id, sent as an
        /// unsigned value.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetKeywordContextWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetKeywordContextWT", RequestElementName="GetKeywordContextWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetKeywordContextWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetKeywordContext(string authenticationToken, uint targetKeywordId) {
            // Token then target keyword id.
            object[] results = this.Invoke("GetKeywordContext", new object[] {
                        authenticationToken,
                        targetKeywordId});
            // The first result is cast to DMDataSet.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetKeywordContextAsync(string authenticationToken, uint targetKeywordId) {
            // Forwards with a null user state.
            this.GetKeywordContextAsync(authenticationToken, targetKeywordId, null);
        }

        /// <remarks/>
        public void GetKeywordContextAsync(string authenticationToken, uint targetKeywordId, object userState) {
            // Created on the first call and then reused.
            if ((this.GetKeywordContextOperationCompleted == null)) {
                this.GetKeywordContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKeywordContextOperationCompleted);
            }
            // The name GetKeywordContext resolves to the token overload, which has no MessageName
            // of its own.
            this.InvokeAsync("GetKeywordContext", new object[] {
                        authenticationToken,
                        targetKeywordId}, this.GetKeywordContextOperationCompleted, userState);
        }

		/// <summary>
		/// Raises the keyword context completed event, if a handler is attached.
		/// </summary>
		private void OnGetKeywordContextOperationCompleted(object arg) {
			if ((this.getKeywordContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKeywordContextCompleted(this, new GetKeywordContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Header form of the keyword context request. GetKeywordContext1 is the message name that
        /// separates it from the token form with the same C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetKeywordContext", RequestElementName="GetKeywordContext", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetKeywordContextResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetKeywordContextResult")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetKeywordContext1")]
        public DMDataSet GetKeywordContext(uint targetKeywordId) {
            // Only the target id is in the body, and credentials come from the header member.
            object[] results = this.Invoke("GetKeywordContext1", new object[] {
                        targetKeywordId});
            // The result is read from the GetKeywordContextResult element.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetKeywordContext1Async(uint targetKeywordId) {
            // Forwards with a null user state.
            this.GetKeywordContext1Async(targetKeywordId, null);
        }

        /// <remarks/>
        public void GetKeywordContext1Async(uint targetKeywordId, object userState) {
            // Separate callback field from the token form of the keyword context request.
            if ((this.GetKeywordContext1OperationCompleted == null)) {
                this.GetKeywordContext1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKeywordContext1OperationCompleted);
            }
            // The message name links the async request to the header attribute of the blocking
            // header form.
            this.InvokeAsync("GetKeywordContext1", new object[] {
                        targetKeywordId}, this.GetKeywordContext1OperationCompleted, userState);
        }

		/// <summary>
		/// Raises the GetKeywordContext1 completed event, if a handler is attached.
		/// </summary>
		private void OnGetKeywordContext1OperationCompleted(object arg) {
			if ((this.getKeywordContext1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKeywordContext1Completed(this, new GetKeywordContext1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Header form of the other-systems request. It has no MessageName, so its own name,
        /// GetOtherSystems, is what Invoke and the async methods use, while the token overload is
        /// reached through GetOtherSystems1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetOtherSystems", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public DMDataSet GetOtherSystems(bool getSlaves, bool getMasters) {
            // getSlaves, then getMasters. Both are bool, so their position in this array is the
            // only thing that tells the server which flag is which.
            object[] results = this.Invoke("GetOtherSystems", new object[] {
                        getSlaves,
                        getMasters});
            // The first result is cast to DMDataSet.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetOtherSystemsAsync(bool getSlaves, bool getMasters) {
            // Forwards with a null user state.
            this.GetOtherSystemsAsync(getSlaves, getMasters, null);
        }

        /// <remarks/>
        public void GetOtherSystemsAsync(bool getSlaves, bool getMasters, object userState) {
            // Created on the first call and then reused.
            if ((this.GetOtherSystemsOperationCompleted == null)) {
                this.GetOtherSystemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOtherSystemsOperationCompleted);
            }
            // Same flag order as the blocking call.
            this.InvokeAsync("GetOtherSystems", new object[] {
                        getSlaves,
                        getMasters}, this.GetOtherSystemsOperationCompleted, userState);
        }

		/// <summary>
		/// Raises the other-systems completed event, if a handler is attached.
		/// </summary>
		private void OnGetOtherSystemsOperationCompleted(object arg) {
			if ((this.getOtherSystemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOtherSystemsCompleted(this, new GetOtherSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// This token form also declares the credential header, as do the token forms of
        /// GetOtherSystem and GetPlaceHolderAccounts. When MitanorCredentialHeaderValue is set,
        /// both the header and the token are sent.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetOtherSystemsWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetOtherSystemsWT", RequestElementName="GetOtherSystemsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetOtherSystemsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetOtherSystems1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public DMDataSet GetOtherSystems(string authenticationToken, bool getSlaves, bool getMasters) {
            // Token first, then the two flags in the order getSlaves, getMasters.
            object[] results = this.Invoke("GetOtherSystems1", new object[] {
                        authenticationToken,
                        getSlaves,
                        getMasters});
            // The result is read from the GetOtherSystemsWTResult element.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetOtherSystems1Async(string authenticationToken, bool getSlaves, bool getMasters) {
            // Forwards with a null user state.
            this.GetOtherSystems1Async(authenticationToken, getSlaves, getMasters, null);
        }

        /// <remarks/>
        public void GetOtherSystems1Async(string authenticationToken, bool getSlaves, bool getMasters, object userState) {
            // Separate callback field from the header form of the other-systems request.
            if ((this.GetOtherSystems1OperationCompleted == null)) {
                this.GetOtherSystems1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOtherSystems1OperationCompleted);
            }
            // GetOtherSystems1 resolves to the token overload, whose attributes also declare the
            // credential header.
            this.InvokeAsync("GetOtherSystems1", new object[] {
                        authenticationToken,
                        getSlaves,
                        getMasters}, this.GetOtherSystems1OperationCompleted, userState);
        }

		/// <summary>
		/// Raises the GetOtherSystems1 completed event, if a handler is attached.
		/// </summary>
		private void OnGetOtherSystems1OperationCompleted(object arg) {
			if ((this.getOtherSystems1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOtherSystems1Completed(this, new GetOtherSystems1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Header form that fetches one other system by id. Unlike the uint ids elsewhere in this
        /// class, id is a signed int, so negative values compile and are sent as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetOtherSystem", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public DMDataSet GetOtherSystem(int id) {
            // The id is the only body argument, and credentials come from the header member.
            object[] results = this.Invoke("GetOtherSystem", new object[] {
                        id});
            // The first result is cast to DMDataSet.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetOtherSystemAsync(int id) {
            // Forwards with a null user state.
            this.GetOtherSystemAsync(id, null);
        }

        /// <remarks/>
        public void GetOtherSystemAsync(int id, object userState) {
            // Created on the first call and then reused.
            if ((this.GetOtherSystemOperationCompleted == null)) {
                this.GetOtherSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOtherSystemOperationCompleted);
            }
            // The name GetOtherSystem has no MessageName override, so it resolves to the
            // header-only overload.
            this.InvokeAsync("GetOtherSystem", new object[] {
                        id}, this.GetOtherSystemOperationCompleted, userState);
        }

		/// <summary>
		/// Raises the single other-system completed event, if a handler is attached.
		/// </summary>
		private void OnGetOtherSystemOperationCompleted(object arg) {
			if ((this.getOtherSystemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOtherSystemCompleted(this, new GetOtherSystemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// The header attribute means a set MitanorCredentialHeaderValue travels with the token.
        /// The message name "GetOtherSystem1" is what separates this overload from the header-only
        /// one.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetOtherSystemWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetOtherSystemWT", RequestElementName="GetOtherSystemWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetOtherSystemWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetOtherSystem1")]
        public DMDataSet GetOtherSystem(string authenticationToken, int id) {
            // Token first, then the signed id.
            object[] results = this.Invoke("GetOtherSystem1", new object[] {
                        authenticationToken,
                        id});
            // The result is read from the GetOtherSystemWTResult element.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetOtherSystem1Async(string authenticationToken, int id) {
            // Forwards with a null user state.
            this.GetOtherSystem1Async(authenticationToken, id, null);
        }

        /// <remarks/>
        public void GetOtherSystem1Async(string authenticationToken, int id, object userState) {
            // Separate callback field from the header form of this request.
            if ((this.GetOtherSystem1OperationCompleted == null)) {
                this.GetOtherSystem1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOtherSystem1OperationCompleted);
            }
            // GetOtherSystem1 selects the token overload, including its header attribute.
            this.InvokeAsync("GetOtherSystem1", new object[] {
                        authenticationToken,
                        id}, this.GetOtherSystem1OperationCompleted, userState);
        }

		/// <summary>
		/// Raises the GetOtherSystem1 completed event, if a handler is attached.
		/// </summary>
		private void OnGetOtherSystem1OperationCompleted(object arg) {
			if ((this.getOtherSystem1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOtherSystem1Completed(this, new GetOtherSystem1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Header form of the placeholder-account request. The two flags choose which account kinds
        /// are asked for, and the method has no MessageName, so its own name is used.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPlaceHolderAccounts", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public DMDataSet GetPlaceHolderAccounts(bool getGroups, bool getUsers) {
            // getGroups, then getUsers. Both are bool, so swapping them here would silently ask
            // for the other kind.
            object[] results = this.Invoke("GetPlaceHolderAccounts", new object[] {
                        getGroups,
                        getUsers});
            // The first result is cast to DMDataSet.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetPlaceHolderAccountsAsync(bool getGroups, bool getUsers) {
            // Forwards with a null user state.
            this.GetPlaceHolderAccountsAsync(getGroups, getUsers, null);
        }

        /// <remarks/>
        public void GetPlaceHolderAccountsAsync(bool getGroups, bool getUsers, object userState) {
            // Created on the first call and then reused.
            if ((this.GetPlaceHolderAccountsOperationCompleted == null)) {
                this.GetPlaceHolderAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlaceHolderAccountsOperationCompleted);
            }
            // Same flag order as the blocking call.
            this.InvokeAsync("GetPlaceHolderAccounts", new object[] {
                        getGroups,
                        getUsers}, this.GetPlaceHolderAccountsOperationCompleted, userState);
        }

		/// <summary>
		/// Raises the placeholder-accounts completed event, if a handler is attached.
		/// </summary>
		private void OnGetPlaceHolderAccountsOperationCompleted(object arg) {
			if ((this.getPlaceHolderAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlaceHolderAccountsCompleted(this, new GetPlaceHolderAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Token form of the placeholder-account request, reached through the MessageName
        /// GetPlaceHolderAccounts1. The order of its attributes has no effect on how the request is
        /// built.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPlaceHolderAccountsWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPlaceHolderAccountsWT", RequestElementName="GetPlaceHolderAccountsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPlaceHolderAccountsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPlaceHolderAccounts1")]
        public DMDataSet GetPlaceHolderAccounts(string authenticationToken, bool getGroups, bool getUsers) {
            // Token, then getGroups, then getUsers.
            object[] results = this.Invoke("GetPlaceHolderAccounts1", new object[] {
                        authenticationToken,
                        getGroups,
                        getUsers});
            // The result is read from the GetPlaceHolderAccountsWTResult element.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetPlaceHolderAccounts1Async(string authenticationToken, bool getGroups, bool getUsers) {
            // Forwards with a null user state to the four-argument overload with the same name.
            this.GetPlaceHolderAccounts1Async(authenticationToken, getGroups, getUsers, null);
        }
    }
}
