/*
 * Client-side SOAP bindings for the MitanorDMWS hit-highlight, user-data, paged user-data and
 * session-user operations, each offered as a blocking call and as an event-based asynchronous
 * pair. Most operations come in two shapes. One passes an authentication token as the first
 * argument and is bound to a SOAP action ending in WT. The other sends no token and is marked to
 * carry the MitanorCredentialHeaderValue SOAP header instead. Blocking methods pass an ordered
 * argument array to Invoke and unpack the returned object array by index. Async methods cache one
 * SendOrPostCallback per operation, start InvokeAsync, and on completion wrap the framework's
 * InvokeCompletedEventArgs in an operation-specific args object raised through a delegate field.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This overload sends no token argument and carries the `MitanorCredentialHeaderValue`
        /// SOAP header instead. The header value must be set before calling, because it is the only
        /// credential in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHitHighLightInfo3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHitHighLightInfoRenditionResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetHitHighLightInfoRendition", RequestElementName="GetHitHighLightInfoRendition", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetHitHighLightInfoRenditionResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetHitHighLightInfo(DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, dmRenditionDef renditionDef) {
            // The string given to Invoke is the MessageName from the WebMethodAttribute,
            // "GetHitHighLightInfo3", not the C# method name, so renaming one without the other
            // breaks the lookup of this overload's SOAP binding. The array order must match the
            // parameter list, because the values are written in that order inside the wrapped
            // GetHitHighLightInfoRendition request element.
            object[] results = this.Invoke("GetHitHighLightInfo3", new object[] {
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId,
                        renditionDef});
            // With a wrapped response, index 0 of the returned array holds the method's return
            // value, here the deserialized GetHitHighLightInfoRenditionResult element cast to
            // DMDataSet.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args for a call started this way
        /// report null as UserState and carry nothing to tell this call apart from others.
        /// </summary>
        public void GetHitHighLightInfo3Async(DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, dmRenditionDef renditionDef) {
            this.GetHitHighLightInfo3Async(searchDefinition, codePage, documentId, versionId, renditionDef, null);
        }
        
        public void GetHitHighLightInfo3Async(DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, dmRenditionDef renditionDef, object userState) {
            // The callback delegate is created on the first async call and stored in the field, so
            // every later call for this operation reuses the same instance.
            if ((this.GetHitHighLightInfo3OperationCompleted == null)) {
                this.GetHitHighLightInfo3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHitHighLightInfo3OperationCompleted);
            }
            // InvokeAsync returns without waiting. The cached callback later receives an
            // InvokeCompletedEventArgs whether the call succeeded, failed or was cancelled, and
            // userState is handed back unchanged inside it.
            this.InvokeAsync("GetHitHighLightInfo3", new object[] {
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId,
                        renditionDef}, this.GetHitHighLightInfo3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background call finishes. When `getHitHighLightInfo3Completed` is null the result, including any
        /// error, is dropped without notice.
        /// </summary>
        private void OnGetHitHighLightInfo3OperationCompleted(object arg) {
            // The handler field is read when the call completes, not when it starts, so a handler
            // attached after the call began still gets the result.
            if ((this.getHitHighLightInfo3Completed != null)) {
                // SendOrPostCallback takes a plain object, so the cast is needed to reach Results,
                // Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, so the typed args object receives the same
                // layout the blocking method unpacks, with the return value at index 0.
                this.getHitHighLightInfo3Completed(this, new GetHitHighLightInfo3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the content-URL call. No WebMethodAttribute gives it a message name, so
        /// the call below uses the plain method name, while the SOAP action sent on the wire is
        /// GetHitHighlightedContentUrlWT.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetHitHighlightedContentUrlWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetHitHighlightedContentUrlWT", RequestElementName="GetHitHighlightedContentUrlWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetHitHighlightedContentUrlWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHitHighlightedContentUrl(string authenticationToken, DMDataSet searchDefinition, uint documentId, uint versionId, dmRenditionDef renditionDef, bool isRendition) {
            // The token is the first body element here rather than a header. The six values must
            // stay in signature order, ending with isRendition. Both renditionDef and isRendition
            // are sent exactly as given, with nothing in this method relating one to the other.
            object[] results = this.Invoke("GetHitHighlightedContentUrl", new object[] {
                        authenticationToken,
                        searchDefinition,
                        documentId,
                        versionId,
                        renditionDef,
                        isRendition});
            // The single result element is cast to string. No other index of the response array is
            // read for this operation.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the token-form call with no user state. Completion is reported through the same
        /// callback as the overload that takes userState.
        /// </summary>
        public void GetHitHighlightedContentUrlAsync(string authenticationToken, DMDataSet searchDefinition, uint documentId, uint versionId, dmRenditionDef renditionDef, bool isRendition) {
            this.GetHitHighlightedContentUrlAsync(authenticationToken, searchDefinition, documentId, versionId, renditionDef, isRendition, null);
        }
        
        public void GetHitHighlightedContentUrlAsync(string authenticationToken, DMDataSet searchDefinition, uint documentId, uint versionId, dmRenditionDef renditionDef, bool isRendition, object userState) {
            // Lazily builds and caches the callback for this operation. The field is separate from
            // the header form's field, so the two overloads complete through different handlers.
            if ((this.GetHitHighlightedContentUrlOperationCompleted == null)) {
                this.GetHitHighlightedContentUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHitHighlightedContentUrlOperationCompleted);
            }
            // Uses the same message name string as the blocking call, so both paths resolve to the
            // same SOAP binding and argument order.
            this.InvokeAsync("GetHitHighlightedContentUrl", new object[] {
                        authenticationToken,
                        searchDefinition,
                        documentId,
                        versionId,
                        renditionDef,
                        isRendition}, this.GetHitHighlightedContentUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getHitHighlightedContentUrlCompleted` is null, completion of this call is silent.
        /// </summary>
        private void OnGetHitHighlightedContentUrlOperationCompleted(object arg) {
            if ((this.getHitHighlightedContentUrlCompleted != null)) {
                // Recovers the framework's completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on as they are. A failed call still raises the
                // event, and the caller must check Error before relying on Results.
                this.getHitHighlightedContentUrlCompleted(this, new GetHitHighlightedContentUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of the content-URL call. SoapHeaderAttribute makes the framework write the
        /// MitanorCredentialHeaderValue member into this request's SOAP header, so that member must
        /// be assigned before the call. MessageName "GetHitHighlightedContentUrl1" keeps it apart
        /// from the token overload that shares the C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHitHighlightedContentUrl1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHitHighlightedContentUrlResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetHitHighlightedContentUrl", RequestElementName="GetHitHighlightedContentUrl", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetHitHighlightedContentUrlResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHitHighlightedContentUrl(DMDataSet searchDefinition, uint documentId, uint versionId, dmRenditionDef renditionDef, bool isRendition) {
            // The argument list is the token form's list without the token, since identity comes
            // only from the header. Order still has to match the signature for the wrapped request
            // element.
            object[] results = this.Invoke("GetHitHighlightedContentUrl1", new object[] {
                        searchDefinition,
                        documentId,
                        versionId,
                        renditionDef,
                        isRendition});
            // Returns element 0 as a string, the same result shape as the token form.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async start for the header form with a null user state. The header is read from the same
        /// member as the blocking call, so it must already be set.
        /// </summary>
        public void GetHitHighlightedContentUrl1Async(DMDataSet searchDefinition, uint documentId, uint versionId, dmRenditionDef renditionDef, bool isRendition) {
            this.GetHitHighlightedContentUrl1Async(searchDefinition, documentId, versionId, renditionDef, isRendition, null);
        }
        
        public void GetHitHighlightedContentUrl1Async(DMDataSet searchDefinition, uint documentId, uint versionId, dmRenditionDef renditionDef, bool isRendition, object userState) {
            // Caches the callback for the "1" variant in its own field, so completions of the two
            // content-URL forms never share a handler.
            if ((this.GetHitHighlightedContentUrl1OperationCompleted == null)) {
                this.GetHitHighlightedContentUrl1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHitHighlightedContentUrl1OperationCompleted);
            }
            // Passes the "GetHitHighlightedContentUrl1" message name so the async path picks the
            // header-bearing binding, not the token one.
            this.InvokeAsync("GetHitHighlightedContentUrl1", new object[] {
                        searchDefinition,
                        documentId,
                        versionId,
                        renditionDef,
                        isRendition}, this.GetHitHighlightedContentUrl1OperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getHitHighlightedContentUrl1Completed` is null, completion of this call is silent.
        /// </summary>
        private void OnGetHitHighlightedContentUrl1OperationCompleted(object arg) {
            // Only handlers attached to getHitHighlightedContentUrl1Completed see this variant's
            // results. Handlers on the token form's field do not.
            if ((this.getHitHighlightedContentUrl1Completed != null)) {
                // Recovers the framework's completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, Error, Cancelled and UserState together, so a
                // cancelled or failed call is reported through the same event as a successful one.
                this.getHitHighlightedContentUrl1Completed(this, new GetHitHighlightedContentUrl1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the user-data call. Each boolean is sent as its own request element, and
        /// this method neither checks nor combines them, so a request with every flag false is sent
        /// as is.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserDataWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetUserDataWT", RequestElementName="GetUserDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetUserDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetUserData(string authenticationToken, uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments) {
            // The array holds the token, the user id and the six flags in signature order.
            // Swapping two booleans here would silently send them under each other's element
            // names.
            object[] results = this.Invoke("GetUserData", new object[] {
                        authenticationToken,
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments});
            // Element 0 is the returned DMDataSet. This operation has no out parameters, so no
            // other index is read.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args for a call started this way
        /// report null as UserState.
        /// </summary>
        public void GetUserDataAsync(string authenticationToken, uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments) {
            this.GetUserDataAsync(authenticationToken, userId, getPropList, getCanDo, getGroups, getSharedContainers, getStoredSearches, getLockedDocuments, null);
        }
        
        public void GetUserDataAsync(string authenticationToken, uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, object userState) {
            // Creates the GetUserData callback on first use and keeps it for later calls.
            if ((this.GetUserDataOperationCompleted == null)) {
                this.GetUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDataOperationCompleted);
            }
            // Sends the same eight values as the blocking form under the message name
            // "GetUserData". The result comes back only through the completion event.
            this.InvokeAsync("GetUserData", new object[] {
                        authenticationToken,
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments}, this.GetUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getUserDataCompleted` is null, completion of this call is silent.
        /// </summary>
        private void OnGetUserDataOperationCompleted(object arg) {
            // A handler attached to getUserDataCompleted while the call is in flight still
            // receives its result.
            if ((this.getUserDataCompleted != null)) {
                // The untyped callback argument is cast back to the framework's completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion data is wrapped in GetUserDataCompletedEventArgs and raised with
                // this proxy as sender.
                this.getUserDataCompleted(this, new GetUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of the user-data call. The credential travels in the
        /// MitanorCredentialHeaderValue SOAP header, and MessageName "GetUserData1" tells it apart
        /// from the token overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserData1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserDataResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetUserData", RequestElementName="GetUserData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetUserDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetUserData(uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments) {
            // Same seven values as the token form, minus the token, in signature order.
            object[] results = this.Invoke("GetUserData1", new object[] {
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments});
            // Element 0 of the response is cast to DMDataSet, the same result shape as the token
            // form.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience start for the header form with no user state.
        /// </summary>
        public void GetUserData1Async(uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments) {
            this.GetUserData1Async(userId, getPropList, getCanDo, getGroups, getSharedContainers, getStoredSearches, getLockedDocuments, null);
        }
        
        public void GetUserData1Async(uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, object userState) {
            // The "1" variant keeps its own cached callback, separate from the token form's.
            if ((this.GetUserData1OperationCompleted == null)) {
                this.GetUserData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserData1OperationCompleted);
            }
            // Uses the message name "GetUserData1" so the async call is sent through the
            // header-bearing binding.
            this.InvokeAsync("GetUserData1", new object[] {
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments}, this.GetUserData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getUserData1Completed` is null, completion of this call is silent.
        /// </summary>
        private void OnGetUserData1OperationCompleted(object arg) {
            // Dispatches only to getUserData1Completed. Handlers on getUserDataCompleted do not
            // see header-form results.
            if ((this.getUserData1Completed != null)) {
                // Recovers the framework's completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole response array is passed into GetUserData1CompletedEventArgs along
                // with any error and the cancel flag.
                this.getUserData1Completed(this, new GetUserData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the paged user-data call. startPosition and maxItems are sent unchanged,
        /// with no range check here, so a maxItems of 0 goes to the service as is. The three totals
        /// come back as extra response parts next to the DMDataSet.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetLimitedUserDataWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetLimitedUserDataWT", RequestElementName="GetLimitedUserDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetLimitedUserDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetLimitedUserData(string authenticationToken, uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, uint startPosition, uint maxItems, out uint totalLockedDocuments, out uint totalStoredSearches, out uint totalSharedContainers) {
            // Ten input values, in signature order: the token, the user id, six flags, then the
            // two paging values. The out parameters are not part of this array because they exist
            // only in the response.
            object[] results = this.Invoke("GetLimitedUserData", new object[] {
                        authenticationToken,
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments,
                        startPosition,
                        maxItems});
            // Out values follow the return value in the response array: index 1 is
            // totalLockedDocuments, 2 is totalStoredSearches and 3 is totalSharedContainers. Each
            // cast unboxes, so the element must hold a boxed uint. A null or a value of another
            // type throws rather than becoming 0.
            totalLockedDocuments = ((uint)(results[1]));
            totalStoredSearches = ((uint)(results[2]));
            totalSharedContainers = ((uint)(results[3]));
            // The DMDataSet at index 0 is returned last, after all three out parameters have been
            // assigned from the same array.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Async start with a null user state. The three totals are not returned from this method
        /// and travel only inside the completion Results.
        /// </summary>
        public void GetLimitedUserDataAsync(string authenticationToken, uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, uint startPosition, uint maxItems) {
            this.GetLimitedUserDataAsync(authenticationToken, userId, getPropList, getCanDo, getGroups, getSharedContainers, getStoredSearches, getLockedDocuments, startPosition, maxItems, null);
        }
        
        public void GetLimitedUserDataAsync(string authenticationToken, uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, uint startPosition, uint maxItems, object userState) {
            // Creates and caches this operation's callback on the first async call.
            if ((this.GetLimitedUserDataOperationCompleted == null)) {
                this.GetLimitedUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLimitedUserDataOperationCompleted);
            }
            // Same ten values and order as the blocking form, under the message name
            // "GetLimitedUserData".
            this.InvokeAsync("GetLimitedUserData", new object[] {
                        authenticationToken,
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments,
                        startPosition,
                        maxItems}, this.GetLimitedUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getLimitedUserDataCompleted` is null, completion of this call is silent.
        /// </summary>
        private void OnGetLimitedUserDataOperationCompleted(object arg) {
            // The event fires only if getLimitedUserDataCompleted holds a handler at completion
            // time.
            if ((this.getLimitedUserDataCompleted != null)) {
                // Recovers the framework's completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the DMDataSet at index 0 and the three totals at indexes 1 to 3,
                // the same layout the blocking form unpacks.
                this.getLimitedUserDataCompleted(this, new GetLimitedUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of the paged user-data call. The credential comes from the
        /// MitanorCredentialHeaderValue header, and MessageName "GetLimitedUserData1" separates it
        /// from the token overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetLimitedUserData1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLimitedUserDataResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetLimitedUserData", RequestElementName="GetLimitedUserData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetLimitedUserDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetLimitedUserData(uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, uint startPosition, uint maxItems, out uint totalLockedDocuments, out uint totalStoredSearches, out uint totalSharedContainers) {
            // Nine values: the token form's list without the token, in signature order.
            object[] results = this.Invoke("GetLimitedUserData1", new object[] {
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments,
                        startPosition,
                        maxItems});
            // Same index layout as the token form: 1, 2 and 3 map to the locked-document,
            // stored-search and shared-container totals. Each element must be a boxed uint for the
            // unbox to succeed.
            totalLockedDocuments = ((uint)(results[1]));
            totalStoredSearches = ((uint)(results[2]));
            totalSharedContainers = ((uint)(results[3]));
            // The DMDataSet at index 0 is returned after the out parameters have been filled.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience start for the header form with no user state.
        /// </summary>
        public void GetLimitedUserData1Async(uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, uint startPosition, uint maxItems) {
            this.GetLimitedUserData1Async(userId, getPropList, getCanDo, getGroups, getSharedContainers, getStoredSearches, getLockedDocuments, startPosition, maxItems, null);
        }
        
        public void GetLimitedUserData1Async(uint userId, bool getPropList, bool getCanDo, bool getGroups, bool getSharedContainers, bool getStoredSearches, bool getLockedDocuments, uint startPosition, uint maxItems, object userState) {
            // This variant caches its callback in its own field, apart from the token form's.
            if ((this.GetLimitedUserData1OperationCompleted == null)) {
                this.GetLimitedUserData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLimitedUserData1OperationCompleted);
            }
            // Message name "GetLimitedUserData1" routes the async call through the header-bearing
            // binding.
            this.InvokeAsync("GetLimitedUserData1", new object[] {
                        userId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getSharedContainers,
                        getStoredSearches,
                        getLockedDocuments,
                        startPosition,
                        maxItems}, this.GetLimitedUserData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getLimitedUserData1Completed` is null, completion of this call is silent.
        /// </summary>
        private void OnGetLimitedUserData1OperationCompleted(object arg) {
            // Only getLimitedUserData1Completed is raised for this variant.
            if ((this.getLimitedUserData1Completed != null)) {
                // Recovers the framework's completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion data, including any error or cancellation, is passed to
                // GetLimitedUserData1CompletedEventArgs.
                this.getLimitedUserData1Completed(this, new GetLimitedUserData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the session-user query. It has no MessageName, so Invoke uses
        /// "GetSessionUser" and the wire action is GetSessionUserWT. The uint result comes back
        /// with three boolean out parts.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionUserWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSessionUserWT", RequestElementName="GetSessionUserWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSessionUserWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSessionUser(string authenticationToken, out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates) {
            // The token is the only input. Everything else comes back in the response array.
            object[] results = this.Invoke("GetSessionUser", new object[] {
                        authenticationToken});
            // Index 1 is canAddDocuments, 2 is canAddStoredSearches and 3 is canAddTemplates. Each
            // unbox needs a boxed bool and throws on null rather than defaulting to false.
            canAddDocuments = ((bool)(results[1]));
            canAddStoredSearches = ((bool)(results[2]));
            canAddTemplates = ((bool)(results[3]));
            // The uint at index 0 is the return value, read after the three flags.
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Async start with a null user state. The flags arrive only in the completion Results.
        /// </summary>
        public void GetSessionUserAsync(string authenticationToken) {
            this.GetSessionUserAsync(authenticationToken, null);
        }
        
        public void GetSessionUserAsync(string authenticationToken, object userState) {
            // Caches the GetSessionUser callback on first use.
            if ((this.GetSessionUserOperationCompleted == null)) {
                this.GetSessionUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionUserOperationCompleted);
            }
            // A one-element argument array carrying the token under the message name
            // "GetSessionUser".
            this.InvokeAsync("GetSessionUser", new object[] {
                        authenticationToken}, this.GetSessionUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getSessionUserCompleted` is null, completion of this call is silent.
        /// </summary>
        private void OnGetSessionUserOperationCompleted(object arg) {
            // A handler attached to getSessionUserCompleted while the call is in flight still
            // receives its result.
            if ((this.getSessionUserCompleted != null)) {
                // Recovers the framework's completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the uint at index 0 and the three flags at 1 to 3.
                this.getSessionUserCompleted(this, new GetSessionUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of the session-user query. Identity comes only from the
        /// MitanorCredentialHeaderValue header, so that member must be set first. MessageName
        /// "GetSessionUser1" is one of several names needed because GetSessionUser is overloaded
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetSessionUser1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionUserResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSessionUser", RequestElementName="GetSessionUser", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSessionUserResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSessionUser(out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates) {
            // An empty argument array is sent because the request body has no inputs. The response
            // keeps the same four-element layout as the token form.
            object[] results = this.Invoke("GetSessionUser1", new object[0]);
            canAddDocuments = ((bool)(results[1]));
            canAddStoredSearches = ((bool)(results[2]));
            canAddTemplates = ((bool)(results[3]));
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Starts the header form with no arguments and a null user state.
        /// </summary>
        public void GetSessionUser1Async() {
            this.GetSessionUser1Async(null);
        }
        
        public void GetSessionUser1Async(object userState) {
            // Caches the "1" variant's callback in its own field.
            if ((this.GetSessionUser1OperationCompleted == null)) {
                this.GetSessionUser1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionUser1OperationCompleted);
            }
            // Empty argument array again, under the message name "GetSessionUser1", so only the
            // header identifies the caller.
            this.InvokeAsync("GetSessionUser1", new object[0], this.GetSessionUser1OperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getSessionUser1Completed` is null, completion of this call is silent.
        /// </summary>
        private void OnGetSessionUser1OperationCompleted(object arg) {
            // Dispatches to getSessionUser1Completed only.
            if ((this.getSessionUser1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion data is wrapped in GetSessionUser1CompletedEventArgs and raised
                // with this proxy as sender.
                this.getSessionUser1Completed(this, new GetSessionUser1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form bound to GetSessionUserAdminWT. It carries no header attribute, but
        /// MessageName "GetSessionUser2" is still required because its C# name is shared with the
        /// other GetSessionUser overloads. The response adds a fourth flag, isAdmin.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetSessionUser2")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionUserAdminWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSessionUserAdminWT", RequestElementName="GetSessionUserAdminWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSessionUserAdminWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSessionUser(string authenticationToken, out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates, out bool isAdmin) {
            // Sends only the token, the same input as the three-flag token form. Which response
            // layout comes back depends on the message name chosen.
            object[] results = this.Invoke("GetSessionUser2", new object[] {
                        authenticationToken});
            canAddDocuments = ((bool)(results[1]));
            canAddStoredSearches = ((bool)(results[2]));
            canAddTemplates = ((bool)(results[3]));
            // isAdmin is at index 4, after the three flags shared with the smaller overloads. A
            // reply with only four elements would make this index read fail.
            isAdmin = ((bool)(results[4]));
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Async start for the admin-aware token form with a null user state.
        /// </summary>
        public void GetSessionUser2Async(string authenticationToken) {
            this.GetSessionUser2Async(authenticationToken, null);
        }
        
        public void GetSessionUser2Async(string authenticationToken, object userState) {
            // Caches the "2" variant's callback on first use.
            if ((this.GetSessionUser2OperationCompleted == null)) {
                this.GetSessionUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionUser2OperationCompleted);
            }
            // The message name "GetSessionUser2" selects the GetSessionUserAdminWT binding for the
            // async call.
            this.InvokeAsync("GetSessionUser2", new object[] {
                        authenticationToken}, this.GetSessionUser2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getSessionUser2Completed` is null, completion of this call is silent.
        /// </summary>
        private void OnGetSessionUser2OperationCompleted(object arg) {
            // Only getSessionUser2Completed is raised for this variant.
            if ((this.getSessionUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the uint and all four flags, indexes 0 to 4.
                this.getSessionUser2Completed(this, new GetSessionUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of the admin-aware query, bound to GetSessionUserAdmin. Identity comes from
        /// the MitanorCredentialHeaderValue header, and the response has the same five-element
        /// layout as GetSessionUser2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetSessionUser3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionUserAdminResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSessionUserAdmin", RequestElementName="GetSessionUserAdmin", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSessionUserAdminResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSessionUser(out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates, out bool isAdmin) {
            // No body inputs, so an empty array is sent.
            object[] results = this.Invoke("GetSessionUser3", new object[0]);
            canAddDocuments = ((bool)(results[1]));
            canAddStoredSearches = ((bool)(results[2]));
            canAddTemplates = ((bool)(results[3]));
            // Reads isAdmin from index 4, the same position as in the token form.
            isAdmin = ((bool)(results[4]));
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Starts the header admin query with no user state.
        /// </summary>
        public void GetSessionUser3Async() {
            this.GetSessionUser3Async(null);
        }
        
        public void GetSessionUser3Async(object userState) {
            // Caches the "3" variant's callback in its own field.
            if ((this.GetSessionUser3OperationCompleted == null)) {
                this.GetSessionUser3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionUser3OperationCompleted);
            }
            // An empty argument array under the message name "GetSessionUser3".
            this.InvokeAsync("GetSessionUser3", new object[0], this.GetSessionUser3OperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getSessionUser3Completed` is null, completion of this call is silent.
        /// </summary>
        private void OnGetSessionUser3OperationCompleted(object arg) {
            // Dispatches to getSessionUser3Completed only.
            if ((this.getSessionUser3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the five-element Results along with any error and the
                // cancel flag.
                this.getSessionUser3Completed(this, new GetSessionUser3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form bound to GetSessionUserIdWT. It returns only the uint, with no flags, and
        /// uses MessageName "GetSessionUser4" to stand apart from the other overloads.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetSessionUser4")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionUserIdWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSessionUserIdWT", RequestElementName="GetSessionUserIdWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSessionUserIdWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSessionUser(string authenticationToken) {
            // Sends only the token. The response carries just the uint result.
            object[] results = this.Invoke("GetSessionUser4", new object[] {
                        authenticationToken});
            // Only index 0 is read, because this operation has no out parameters.
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Async start with a null user state.
        /// </summary>
        public void GetSessionUser4Async(string authenticationToken) {
            this.GetSessionUser4Async(authenticationToken, null);
        }
        
        public void GetSessionUser4Async(string authenticationToken, object userState) {
            // Caches the "4" variant's callback on first use.
            if ((this.GetSessionUser4OperationCompleted == null)) {
                this.GetSessionUser4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionUser4OperationCompleted);
            }
            // The message name "GetSessionUser4" selects the GetSessionUserIdWT binding.
            this.InvokeAsync("GetSessionUser4", new object[] {
                        authenticationToken}, this.GetSessionUser4OperationCompleted, userState);
        }
        
        /// <summary>
        /// When `getSessionUser4Completed` is null, completion of this call is silent.
        /// </summary>
        private void OnGetSessionUser4OperationCompleted(object arg) {
            // A handler attached to getSessionUser4Completed while the call is in flight still
            // receives its result.
            if ((this.getSessionUser4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole even though only index 0 carries a value for this
                // operation.
                this.getSessionUser4Completed(this, new GetSessionUser4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
