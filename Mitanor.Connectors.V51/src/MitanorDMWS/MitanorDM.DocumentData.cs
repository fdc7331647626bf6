#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The completion arguments are forwarded only when getDocumentReferences1Completed is assigned, so without a handler
        /// both the result and any error are lost.
        /// </summary>
        private void OnGetDocumentReferences1OperationCompleted(object arg) {
            if ((this.getDocumentReferences1Completed != null)) {
                // The cast assumes the base class delivers InvokeCompletedEventArgs as the
                // callback state. It carries the deserialized result array, any exception from the
                // call, the cancellation flag and the caller's userState, and all four are passed
                // unchanged into the typed arguments on the next line.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentReferences1Completed(this, new GetDocumentReferences1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// In document-literal wrapped style the request is one element, named by
        /// RequestElementName in RequestNamespace, whose children are the parameters in declaration
        /// order, and the reply is read from the ResponseElementName wrapper. This overload has no
        /// WebMethod attribute, so its message name is the method name, which is why Invoke below
        /// receives GetDocumentData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentDataWT", RequestElementName="GetDocumentDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetDocumentDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentDataWTResult")]
        public DMDataSet GetDocumentData(string authenticationToken, uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo) {
            // The object array must hold the arguments in the same count and order as the method's
            // parameters, because the protocol serializes them by position against this method's
            // metadata. For example, docId 42 with only getAcl true sends the token, 42, false,
            // true, then the rest in order. Invoke blocks until the reply arrives and throws on a
            // SOAP fault or transport failure, so no value is returned in those cases.
            object[] results = this.Invoke("GetDocumentData", new object[] {
                        authenticationToken,
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo});
            // Index 0 holds the content of the GetDocumentDataWTResult element, and with no out or
            // ref parameters it is the only entry. The cast throws InvalidCastException if the
            // deserialized value is not a DMDataSet, while a null result passes through the cast
            // as null.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentDataAsync(string authenticationToken, uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo) {
            // With userState null, a completion from this overload reports a null UserState, so
            // two overlapping calls started this way cannot be told apart in the handler.
            this.GetDocumentDataAsync(authenticationToken, docId, getPropList, getAcl, getCanDo, getPolicy, getVersions, getKeywords, getReferencingContainers, getLockInfo, null);
        }
        
        /// <remarks/>
        public void GetDocumentDataAsync(string authenticationToken, uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, object userState) {
            // The callback delegate is created once and kept in the field, so later async calls
            // reuse it. The check is not locked, so two threads making the first call together may
            // each create one; both target the same method, and either ends up stored.
            if ((this.GetDocumentDataOperationCompleted == null)) {
                this.GetDocumentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentDataOperationCompleted);
            }
            // InvokeAsync returns at once. The shared GetDocumentData message name selects the
            // same SOAP metadata as the synchronous overload, and the cached callback is posted
            // later with an InvokeCompletedEventArgs. A non-null userState is echoed back in the
            // completion and identifies the call for CancelAsync; the base class rejects a second
            // call whose userState is still pending.
            this.InvokeAsync("GetDocumentData", new object[] {
                        authenticationToken,
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo}, this.GetDocumentDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this method through the synchronization context that was current when
        /// the call started, so handlers usually run on the caller's UI thread when there is one.
        /// When nothing is assigned to getDocumentDataCompleted the outcome is dropped, including any error, so a failed
        /// call passes unnoticed.
        /// </summary>
        private void OnGetDocumentDataOperationCompleted(object arg) {
            if ((this.getDocumentDataCompleted != null)) {
                // Results, Error and Cancelled are copied through unchanged. When Error is set,
                // Results holds no usable data set, so handlers need to check Error before reading
                // the outcome.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentDataCompleted(this, new GetDocumentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentData1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentData", RequestElementName="GetDocumentData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetDocumentDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentDataResult")]
        public DMDataSet GetDocumentData(uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo) {
            // This overload sends no token. The SoapHeader attribute makes the protocol serialize
            // the named credential member of this client into the SOAP header, so that member must
            // hold credentials before the call. Invoke receives GetDocumentData1 because the
            // WebMethod attribute renames this overload's message; passing GetDocumentData instead
            // would bind to the token form's ten-parameter metadata and fail against these nine
            // arguments.
            object[] results = this.Invoke("GetDocumentData1", new object[] {
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo});
            // The reply is unwrapped the same way as in the token form, but from the
            // GetDocumentDataResult element. Index 0 is the only entry.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentData1Async(uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo) {
            // The 1 suffix matches the message name used by InvokeAsync and the
            // getDocumentData1Completed handler field. This keeps completions of this
            // header-authenticated form apart from those of the token form.
            this.GetDocumentData1Async(docId, getPropList, getAcl, getCanDo, getPolicy, getVersions, getKeywords, getReferencingContainers, getLockInfo, null);
        }
        
        /// <remarks/>
        public void GetDocumentData1Async(uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, object userState) {
            // Each operation has its own cached callback field, so GetDocumentData1 completions
            // never reach the token form's handler, even when calls of both forms run at the same
            // time.
            if ((this.GetDocumentData1OperationCompleted == null)) {
                this.GetDocumentData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentData1OperationCompleted);
            }
            // The array has nine entries, one fewer than the token form, because
            // authenticationToken is left out. Credentials travel only in the header declared on
            // the synchronous overload, which InvokeAsync finds through the shared
            // GetDocumentData1 name.
            this.InvokeAsync("GetDocumentData1", new object[] {
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo}, this.GetDocumentData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getDocumentData1Completed is non-null. Otherwise the result and any error are
        /// discarded.
        /// </summary>
        private void OnGetDocumentData1OperationCompleted(object arg) {
            if ((this.getDocumentData1Completed != null)) {
                // The userState passed to GetDocumentData1Async comes back here as UserState. When
                // several requests are outstanding, it is the only way to match a completion to
                // its request.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentData1Completed(this, new GetDocumentData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentDataRefPathsWT", RequestElementName="GetDocumentDataRefPathsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetDocumentDataRefPathsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentData2")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentDataRefPathsWTResult")]
        public DMDataSet GetDocumentData(string authenticationToken, uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, bool getReferencePaths) {
            // The eleventh argument, getReferencePaths, is what separates this overload from the
            // first token form. Invoke must receive the message name GetDocumentData2, while the
            // request element on the wire is GetDocumentDataRefPathsWT. The C# name, message name
            // and SOAP element all differ, and only the message name links this call to its
            // attributes.
            object[] results = this.Invoke("GetDocumentData2", new object[] {
                        authenticationToken,
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo,
                        getReferencePaths});
            // The data set is read from the GetDocumentDataRefPathsWTResult element at index 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentData2Async(string authenticationToken, uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, bool getReferencePaths) {
            // Because userState is null, the GetDocumentData2 completion handler cannot
            // distinguish overlapping calls started through this overload.
            this.GetDocumentData2Async(authenticationToken, docId, getPropList, getAcl, getCanDo, getPolicy, getVersions, getKeywords, getReferencingContainers, getLockInfo, getReferencePaths, null);
        }
        
        /// <remarks/>
        public void GetDocumentData2Async(string authenticationToken, uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, bool getReferencePaths, object userState) {
            // Nothing shown here clears this field. After the first call, the same callback
            // therefore serves every later GetDocumentData2 call on this client instance.
            if ((this.GetDocumentData2OperationCompleted == null)) {
                this.GetDocumentData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentData2OperationCompleted);
            }
            // The array holds eleven entries in parameter order, ending with getReferencePaths. A
            // mismatch in count or order makes serialization fail or puts values in the wrong
            // elements.
            this.InvokeAsync("GetDocumentData2", new object[] {
                        authenticationToken,
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo,
                        getReferencePaths}, this.GetDocumentData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getDocumentData2Completed is assigned.
        /// </summary>
        private void OnGetDocumentData2OperationCompleted(object arg) {
            if ((this.getDocumentData2Completed != null)) {
                // An InvalidCastException here would surface on the thread the completion is
                // posted to, not on the thread that started the call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentData2Completed(this, new GetDocumentData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentDataRefPaths", RequestElementName="GetDocumentDataRefPaths", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetDocumentDataRefPathsResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentData3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentDataRefPathsResult")]
        public DMDataSet GetDocumentData(uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, bool getReferencePaths) {
            // This is the header-authenticated form with reference paths: ten arguments, no token,
            // and the same credential header member as GetDocumentData1. For example, docId 7 with
            // every flag false except getReferencePaths sends 7, four false values, the
            // getVersions object, three false values and then true.
            object[] results = this.Invoke("GetDocumentData3", new object[] {
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo,
                        getReferencePaths});
            // The result is taken from the GetDocumentDataRefPathsResult element, and index 0 is
            // the only entry.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentData3Async(uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, bool getReferencePaths) {
            // With userState null, the completion for this call cannot be told apart from other
            // pending GetDocumentData3 calls.
            this.GetDocumentData3Async(docId, getPropList, getAcl, getCanDo, getPolicy, getVersions, getKeywords, getReferencingContainers, getLockInfo, getReferencePaths, null);
        }
        
        /// <remarks/>
        public void GetDocumentData3Async(uint docId, bool getPropList, bool getAcl, bool getCanDo, bool getPolicy, dmVersionInfo getVersions, bool getKeywords, bool getReferencingContainers, bool getLockInfo, bool getReferencePaths, object userState) {
            // The GetDocumentData3 callback is cached separately from the GetDocumentData2 one, so
            // the header and token forms with reference paths raise different completion events.
            if ((this.GetDocumentData3OperationCompleted == null)) {
                this.GetDocumentData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentData3OperationCompleted);
            }
            // The array holds ten entries with no token. The credential header member must be set
            // before this call, as with the synchronous form that shares the GetDocumentData3
            // message name.
            this.InvokeAsync("GetDocumentData3", new object[] {
                        docId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getPolicy,
                        getVersions,
                        getKeywords,
                        getReferencingContainers,
                        getLockInfo,
                        getReferencePaths}, this.GetDocumentData3OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getDocumentData3Completed is assigned.
        /// </summary>
        private void OnGetDocumentData3OperationCompleted(object arg) {
            if ((this.getDocumentData3Completed != null)) {
                // UserState ties this completion back to the GetDocumentData3Async call that
                // passed it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentData3Completed(this, new GetDocumentData3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPropertiesForDocumentsWT", RequestElementName="GetPropertiesForDocumentsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPropertiesForDocumentsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPropertiesForDocumentsWTResult")]
        public DMDataSet GetPropertiesForDocuments(string authenticationToken, uint[] documentIds) {
            // The token and the whole id array go out in one message. An array {5, 9} is
            // serialized as two id elements inside the documentIds element. No null or empty check
            // is made here, so the array is handed to the serializer exactly as given.
            object[] results = this.Invoke("GetPropertiesForDocuments", new object[] {
                        authenticationToken,
                        documentIds});
            // The single data set is read from the GetPropertiesForDocumentsWTResult element.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPropertiesForDocumentsAsync(string authenticationToken, uint[] documentIds) {
            // A null userState means the completion cannot identify which of several
            // GetPropertiesForDocuments requests it belongs to.
            this.GetPropertiesForDocumentsAsync(authenticationToken, documentIds, null);
        }
        
        /// <remarks/>
        public void GetPropertiesForDocumentsAsync(string authenticationToken, uint[] documentIds, object userState) {
            // The callback is created on the first async call and reused by later ones.
            if ((this.GetPropertiesForDocumentsOperationCompleted == null)) {
                this.GetPropertiesForDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForDocumentsOperationCompleted);
            }
            // There are two entries, token first and then ids, matching the synchronous overload's
            // parameter order.
            this.InvokeAsync("GetPropertiesForDocuments", new object[] {
                        authenticationToken,
                        documentIds}, this.GetPropertiesForDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getPropertiesForDocumentsCompleted is assigned.
        /// </summary>
        private void OnGetPropertiesForDocumentsOperationCompleted(object arg) {
            if ((this.getPropertiesForDocumentsCompleted != null)) {
                // The cast relies on the base class passing InvokeCompletedEventArgs; its four
                // values go unchanged into the typed arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForDocumentsCompleted(this, new GetPropertiesForDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPropertiesForDocuments1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPropertiesForDocuments", RequestElementName="GetPropertiesForDocuments", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPropertiesForDocumentsResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPropertiesForDocumentsResult")]
        public DMDataSet GetPropertiesForDocuments(uint[] documentIds) {
            // The message name GetPropertiesForDocuments1 selects the header-authenticated
            // metadata. The only argument is the id array, and credentials come from the header
            // member rather than from a parameter.
            object[] results = this.Invoke("GetPropertiesForDocuments1", new object[] {
                        documentIds});
            // The result comes from the GetPropertiesForDocumentsResult element rather than the
            // WT-suffixed one used by the token form.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPropertiesForDocuments1Async(uint[] documentIds) {
            // This forwards with a null userState, so overlapping calls share an indistinguishable
            // completion state.
            this.GetPropertiesForDocuments1Async(documentIds, null);
        }
        
        /// <remarks/>
        public void GetPropertiesForDocuments1Async(uint[] documentIds, object userState) {
            // The cached callback is specific to the 1 form, so its completions raise only
            // getPropertiesForDocuments1Completed.
            if ((this.GetPropertiesForDocuments1OperationCompleted == null)) {
                this.GetPropertiesForDocuments1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForDocuments1OperationCompleted);
            }
            // The single entry is documentIds. The header declared on the synchronous overload
            // also applies here through the shared message name.
            this.InvokeAsync("GetPropertiesForDocuments1", new object[] {
                        documentIds}, this.GetPropertiesForDocuments1OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getPropertiesForDocuments1Completed is assigned.
        /// </summary>
        private void OnGetPropertiesForDocuments1OperationCompleted(object arg) {
            if ((this.getPropertiesForDocuments1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForDocuments1Completed(this, new GetPropertiesForDocuments1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPropertiesForDocuments2WT", RequestElementName="GetPropertiesForDocuments2WT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPropertiesForDocuments2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPropertiesForDocuments2")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPropertiesForDocuments2WTResult")]
        public DMDataSet GetPropertiesForDocuments(string authenticationToken, uint[] documentIds, string[] customProperties) {
            // customProperties adds a string array, so passing {"A", "B"} sends two string
            // elements after the ids. Here GetPropertiesForDocuments2 is the message name of the
            // token form, while its wire request element is GetPropertiesForDocuments2WT.
            object[] results = this.Invoke("GetPropertiesForDocuments2", new object[] {
                        authenticationToken,
                        documentIds,
                        customProperties});
            // The data set is read from the GetPropertiesForDocuments2WTResult element.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPropertiesForDocuments2Async(string authenticationToken, uint[] documentIds, string[] customProperties) {
            // A null userState leaves this call without an identifying token in its completion.
            this.GetPropertiesForDocuments2Async(authenticationToken, documentIds, customProperties, null);
        }
        
        /// <remarks/>
        public void GetPropertiesForDocuments2Async(string authenticationToken, uint[] documentIds, string[] customProperties, object userState) {
            // This callback is cached separately from the plain token form's, so the two property
            // operations never share a completion event.
            if ((this.GetPropertiesForDocuments2OperationCompleted == null)) {
                this.GetPropertiesForDocuments2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForDocuments2OperationCompleted);
            }
            // The array holds three entries in parameter order: token, ids, then custom property
            // names.
            this.InvokeAsync("GetPropertiesForDocuments2", new object[] {
                        authenticationToken,
                        documentIds,
                        customProperties}, this.GetPropertiesForDocuments2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getPropertiesForDocuments2Completed is assigned.
        /// </summary>
        private void OnGetPropertiesForDocuments2OperationCompleted(object arg) {
            if ((this.getPropertiesForDocuments2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForDocuments2Completed(this, new GetPropertiesForDocuments2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPropertiesForDocuments2", RequestElementName="GetPropertiesForDocuments2", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPropertiesForDocuments2Response", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPropertiesForDocuments3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPropertiesForDocuments2Result")]
        public DMDataSet GetPropertiesForDocuments(uint[] documentIds, string[] customProperties) {
            // The message name GetPropertiesForDocuments3 pairs with the request element
            // GetPropertiesForDocuments2 and the response element
            // GetPropertiesForDocuments2Result. The numeric suffixes of message names and wire
            // elements do not line up, so matching an operation by suffix alone picks the wrong
            // one.
            object[] results = this.Invoke("GetPropertiesForDocuments3", new object[] {
                        documentIds,
                        customProperties});
            // Index 0 holds the GetPropertiesForDocuments2Result content.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPropertiesForDocuments3Async(uint[] documentIds, string[] customProperties) {
            this.GetPropertiesForDocuments3Async(documentIds, customProperties, null);
        }
        
        /// <remarks/>
        public void GetPropertiesForDocuments3Async(uint[] documentIds, string[] customProperties, object userState) {
            // The GetPropertiesForDocuments3 callback is created once and reused for later calls
            // of this header form.
            if ((this.GetPropertiesForDocuments3OperationCompleted == null)) {
                this.GetPropertiesForDocuments3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForDocuments3OperationCompleted);
            }
            // The array has two entries with no token; the credential header member must be set
            // before the call.
            this.InvokeAsync("GetPropertiesForDocuments3", new object[] {
                        documentIds,
                        customProperties}, this.GetPropertiesForDocuments3OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getPropertiesForDocuments3Completed is assigned.
        /// </summary>
        private void OnGetPropertiesForDocuments3OperationCompleted(object arg) {
            if ((this.getPropertiesForDocuments3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForDocuments3Completed(this, new GetPropertiesForDocuments3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetVersionDataWT", RequestElementName="GetVersionDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetVersionDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVersionDataWTResult")]
        public DMDataSet GetVersionData(string authenticationToken, uint docId, uint versionId, bool getPropList, bool getExtra, bool getCanDo, bool getRenditions, bool getSourceRelationships, bool getDestRelationships) {
            // There are nine arguments: the token, the document id, the version id, then six
            // flags. Both ids are uint, so negative values cannot be passed and 0 is sent like any
            // other number. Nothing here checks that versionId belongs to docId.
            object[] results = this.Invoke("GetVersionData", new object[] {
                        authenticationToken,
                        docId,
                        versionId,
                        getPropList,
                        getExtra,
                        getCanDo,
                        getRenditions,
                        getSourceRelationships,
                        getDestRelationships});
            // The result is read from the GetVersionDataWTResult element at index 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionDataAsync(string authenticationToken, uint docId, uint versionId, bool getPropList, bool getExtra, bool getCanDo, bool getRenditions, bool getSourceRelationships, bool getDestRelationships) {
            // This forwards with userState null to the overload that accepts one.
            this.GetVersionDataAsync(authenticationToken, docId, versionId, getPropList, getExtra, getCanDo, getRenditions, getSourceRelationships, getDestRelationships, null);
        }
        
        /// <remarks/>
        public void GetVersionDataAsync(string authenticationToken, uint docId, uint versionId, bool getPropList, bool getExtra, bool getCanDo, bool getRenditions, bool getSourceRelationships, bool getDestRelationships, object userState) {
            // The callback is cached per operation, so GetVersionData completions stay separate
            // from the document and property operations.
            if ((this.GetVersionDataOperationCompleted == null)) {
                this.GetVersionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionDataOperationCompleted);
            }
            // The nine entries follow parameter order, with docId before versionId; swapping the
            // two would send each id in the other's element without any error.
            this.InvokeAsync("GetVersionData", new object[] {
                        authenticationToken,
                        docId,
                        versionId,
                        getPropList,
                        getExtra,
                        getCanDo,
                        getRenditions,
                        getSourceRelationships,
                        getDestRelationships}, this.GetVersionDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getVersionDataCompleted is assigned.
        /// </summary>
        private void OnGetVersionDataOperationCompleted(object arg) {
            if ((this.getVersionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionDataCompleted(this, new GetVersionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetVersionData", RequestElementName="GetVersionData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetVersionDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetVersionData1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVersionDataResult")]
        public DMDataSet GetVersionData(uint docId, uint versionId, bool getPropList, bool getExtra, bool getCanDo, bool getRenditions, bool getSourceRelationships, bool getDestRelationships) {
            // This is the header form of version data with eight arguments. Its attributes are
            // listed in a different order from the other header overloads, but attribute order has
            // no effect: the header, the GetVersionData1 message name and the SOAP binding all
            // apply.
            object[] results = this.Invoke("GetVersionData1", new object[] {
                        docId,
                        versionId,
                        getPropList,
                        getExtra,
                        getCanDo,
                        getRenditions,
                        getSourceRelationships,
                        getDestRelationships});
            // The result comes from the GetVersionDataResult element.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionData1Async(uint docId, uint versionId, bool getPropList, bool getExtra, bool getCanDo, bool getRenditions, bool getSourceRelationships, bool getDestRelationships) {
            // A null userState means completions of overlapping calls carry no distinguishing
            // state.
            this.GetVersionData1Async(docId, versionId, getPropList, getExtra, getCanDo, getRenditions, getSourceRelationships, getDestRelationships, null);
        }
        
        /// <remarks/>
        public void GetVersionData1Async(uint docId, uint versionId, bool getPropList, bool getExtra, bool getCanDo, bool getRenditions, bool getSourceRelationships, bool getDestRelationships, object userState) {
            // The GetVersionData1 callback is kept separately, so its completions raise only the
            // getVersionData1Completed handler.
            if ((this.GetVersionData1OperationCompleted == null)) {
                this.GetVersionData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionData1OperationCompleted);
            }
            // The array has eight entries with no token, so credentials come from the header
            // member.
            this.InvokeAsync("GetVersionData1", new object[] {
                        docId,
                        versionId,
                        getPropList,
                        getExtra,
                        getCanDo,
                        getRenditions,
                        getSourceRelationships,
                        getDestRelationships}, this.GetVersionData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getVersionData1Completed is assigned.
        /// </summary>
        private void OnGetVersionData1OperationCompleted(object arg) {
            if ((this.getVersionData1Completed != null)) {
                // UserState lets a handler match this completion to the GetVersionData1Async call
                // that supplied it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionData1Completed(this, new GetVersionData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetRenditionDataWT", RequestElementName="GetRenditionDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetRenditionDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRenditionDataWTResult")]
        public DMDataSet GetRenditionData(string authenticationToken, uint docId, uint versionId, dmRenditionDef renditionDef, bool getPropList, bool getExtra, bool getCanDo) {
            // There are seven arguments, with renditionDef, a dmRenditionDef object, in fourth
            // position; it is serialized as a nested element. It is not checked for null here
            // before being handed to Invoke.
            object[] results = this.Invoke("GetRenditionData", new object[] {
                        authenticationToken,
                        docId,
                        versionId,
                        renditionDef,
                        getPropList,
                        getExtra,
                        getCanDo});
            // The result is read from the GetRenditionDataWTResult element.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRenditionDataAsync(string authenticationToken, uint docId, uint versionId, dmRenditionDef renditionDef, bool getPropList, bool getExtra, bool getCanDo) {
            // This forwards with userState null, so the completion cannot identify the request.
            this.GetRenditionDataAsync(authenticationToken, docId, versionId, renditionDef, getPropList, getExtra, getCanDo, null);
        }
        
        /// <remarks/>
        public void GetRenditionDataAsync(string authenticationToken, uint docId, uint versionId, dmRenditionDef renditionDef, bool getPropList, bool getExtra, bool getCanDo, object userState) {
            // The callback is created on the first async rendition call and reused after that.
            if ((this.GetRenditionDataOperationCompleted == null)) {
                this.GetRenditionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenditionDataOperationCompleted);
            }
            // The seven entries are in parameter order: token, document id, version id, rendition
            // definition, then three flags.
            this.InvokeAsync("GetRenditionData", new object[] {
                        authenticationToken,
                        docId,
                        versionId,
                        renditionDef,
                        getPropList,
                        getExtra,
                        getCanDo}, this.GetRenditionDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when getRenditionDataCompleted is assigned. Otherwise the outcome is discarded.
        /// </summary>
        private void OnGetRenditionDataOperationCompleted(object arg) {
            if ((this.getRenditionDataCompleted != null)) {
                // The cast expects InvokeCompletedEventArgs from the base class, and its four
                // values go unchanged into the typed rendition arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRenditionDataCompleted(this, new GetRenditionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
