#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorDMWS
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Token-in-body rendition call. This method has no WebMethodAttribute, so the proxy
        /// registers it under its own method name, which is why Invoke below passes
        /// "GetRenditionFileAsHtml". The SOAP action and wrapper elements sent on the wire are the
        /// WT ones. docId, versionId, renditionDef and lifetime are sent as given, and nothing is
        /// checked locally before the request goes out.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("GetRenditionFileAsHtmlWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetRenditionFileAsHtmlWT", RequestElementName="GetRenditionFileAsHtmlWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetRenditionFileAsHtmlWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRenditionFileAsHtml(string authenticationToken, uint docId, uint versionId, dmRenditionDef renditionDef, int lifetime) {
            // Invoke pairs each array element with the method parameter in the same position,
            // serializes them, sends the request and blocks until the response arrives. A SOAP
            // fault from the service surfaces as a thrown SoapException rather than as a result.
            object[] results = this.Invoke("GetRenditionFileAsHtml", new object[] {
                        authenticationToken,
                        docId,
                        versionId,
                        renditionDef,
                        lifetime});
            // Element 0 of the result array is the body return value named by the return
            // attribute. This overload has no out parameters, so no other element is read.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState. A completion handler then cannot tell
        /// this call apart from other pending calls by their state.
        /// </summary>
        public void GetRenditionFileAsHtmlAsync(string authenticationToken, uint docId, uint versionId, dmRenditionDef renditionDef, int lifetime) 
        {
            // Delegates to the six-argument form so that the callback setup exists in one place
            // only.
            this.GetRenditionFileAsHtmlAsync(authenticationToken, docId, versionId, renditionDef, lifetime, null);
        }

        /// <summary>
        /// Starts the request and returns without waiting. The result, any error and the cancelled
        /// flag arrive only through OnGetRenditionFileAsHtmlOperationCompleted, not as a return
        /// value of this method.
        /// </summary>
        public void GetRenditionFileAsHtmlAsync(string authenticationToken, uint docId, uint versionId, dmRenditionDef renditionDef, int lifetime, object userState) {
            // The SendOrPostCallback is built on the first async call and then reused for every
            // later call. This stops each call from allocating a new delegate.
            if ((this.GetRenditionFileAsHtmlOperationCompleted == null)) {
                this.GetRenditionFileAsHtmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenditionFileAsHtmlOperationCompleted);
            }
            // InvokeAsync uses the same operation name and argument order as the blocking call.
            // When the call ends, it runs the stored callback with an InvokeCompletedEventArgs
            // that carries userState back unchanged.
            this.InvokeAsync("GetRenditionFileAsHtml", new object[] {
                        authenticationToken,
                        docId,
                        versionId,
                        renditionDef,
                        lifetime}, this.GetRenditionFileAsHtmlOperationCompleted, userState);
        }

        /// <summary>
        /// Bridges the library callback to the public completion notification. If no handler is
        /// attached to getRenditionFileAsHtmlCompleted, the result, any error and the cancelled
        /// flag are dropped without any signal.
        /// </summary>
        private void OnGetRenditionFileAsHtmlOperationCompleted(object arg) {
            if ((this.getRenditionFileAsHtmlCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, so the cast from
                // object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results stays the raw object array, and turning element 0 into a string is left
                // to GetRenditionFileAsHtmlCompletedEventArgs. Error and Cancelled are passed
                // along with it, so a handler should check them before reading any result.
                this.getRenditionFileAsHtmlCompleted(this, new GetRenditionFileAsHtmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This overload sends no token in the body. The SoapHeader attribute makes the proxy send
        /// the MitanorCredentialHeaderValue member as a SOAP header, so that member has to be set
        /// before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRenditionFileAsHtmlResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRenditionFileAsHtml1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetRenditionFileAsHtml", RequestElementName="GetRenditionFileAsHtml", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetRenditionFileAsHtmlResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRenditionFileAsHtml(uint docId, uint versionId, dmRenditionDef renditionDef, int lifetime) {
            // The string "GetRenditionFileAsHtml1" matches the MessageName on this overload. That
            // is how the proxy tells it apart from the token overload, which has the same C#
            // method name. Passing the plain name would pick the other operation's metadata and
            // its five-parameter list.
            object[] results = this.Invoke("GetRenditionFileAsHtml1", new object[] {
                        docId,
                        versionId,
                        renditionDef,
                        lifetime});
            // Unpacked like the token form: element 0 is the string mapped from the
            // GetRenditionFileAsHtmlResult element.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The 1 in the name ties this async pair to the header-credential message.
        /// GetRenditionFileAsHtmlAsync is the pair that carries the token.
        /// </summary>
        public void GetRenditionFileAsHtml1Async(uint docId, uint versionId, dmRenditionDef renditionDef, int lifetime) {
            this.GetRenditionFileAsHtml1Async(docId, versionId, renditionDef, lifetime, null);
        }

        /// <summary>
        /// Follows the same flow as the token form, but with its own callback field and completion
        /// event. Handlers attached for one form therefore never receive the other form's results.
        /// </summary>
        public void GetRenditionFileAsHtml1Async(uint docId, uint versionId, dmRenditionDef renditionDef, int lifetime, object userState) {
            // Created lazily on the first call, like the other operation callbacks, and then kept
            // on the proxy instance.
            if ((this.GetRenditionFileAsHtml1OperationCompleted == null)) {
                this.GetRenditionFileAsHtml1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenditionFileAsHtml1OperationCompleted);
            }
            // The argument array has four entries, matching the four parameters of the header
            // overload. The credential is not in this array; it travels in the SOAP header taken
            // from MitanorCredentialHeaderValue.
            this.InvokeAsync("GetRenditionFileAsHtml1", new object[] {
                        docId,
                        versionId,
                        renditionDef,
                        lifetime}, this.GetRenditionFileAsHtml1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises getRenditionFileAsHtml1Completed only when a handler is attached. Otherwise the
        /// finished call, including any error, is ignored.
        /// </summary>
        private void OnGetRenditionFileAsHtml1OperationCompleted(object arg) {
            if ((this.getRenditionFileAsHtml1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, error, cancelled flag and state go unchanged into
                // GetRenditionFileAsHtml1CompletedEventArgs.
                this.getRenditionFileAsHtml1Completed(this, new GetRenditionFileAsHtml1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document search with the token in the body. The request carries the search criteria as a
        /// DMDataSet together with paging and filter values. The response carries a DMDataSet of
        /// hits and two counts, which are returned through out parameters.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("SearchDocumentsWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchDocumentsWT", RequestElementName="SearchDocumentsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchDocumentsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet SearchDocuments(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // The eleven inputs are sent in signature order. The two out parameters are not part
            // of the request array, because Invoke returns them after the return value.
            object[] results = this.Invoke("SearchDocuments", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Out values follow the return value in the order they are declared: results[1] is
            // totalHitsCount and results[2] is returnedHitsCount. For example, a response
            // reporting 230 total hits and 50 returned sets totalHitsCount to 230 and
            // returnedHitsCount to 50. The casts unbox, so each element must be a boxed uint.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            // The data set is returned after both out parameters are assigned, as C# requires. If
            // element 0 is null, the cast yields null rather than throwing.
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state shortcut. The async form has no out parameters; the counts reach the caller
        /// only inside the results array handed to SearchDocumentsCompletedEventArgs.
        /// </summary>
        public void SearchDocumentsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchDocumentsAsync(authenticationToken, searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchAll, scope, useThesaurus, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }

        /// <summary>
        /// The completed event receives only the response array, the error, the cancelled flag and
        /// userState. The request's maxHitsToReturn and startPositionOfHits are not echoed back, so
        /// passing them in userState is one way to keep them next to the result.
        /// </summary>
        public void SearchDocumentsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            // Same lazy, one-time callback creation as the rendition operations.
            if ((this.SearchDocumentsOperationCompleted == null)) {
                this.SearchDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDocumentsOperationCompleted);
            }
            // No out values are listed here. InvokeAsync collects them into the same three-element
            // results array that the blocking form reads.
            this.InvokeAsync("SearchDocuments", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchDocumentsOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome to searchDocumentsCompleted. With no handler attached, the hits and
        /// counts are discarded.
        /// </summary>
        private void OnSearchDocumentsOperationCompleted(object arg) {
            if ((this.searchDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the data set, the total count and the returned count at
                // indexes 0, 1 and 2, as in the blocking form.
                this.searchDocumentsCompleted(this, new SearchDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Header-authenticated document search. The MitanorCredentialHeaderValue member must be
        /// populated beforehand, because no token is passed here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchDocuments1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchDocuments", RequestElementName="SearchDocuments", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchDocumentsResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchDocumentsResult")]
        public DMDataSet SearchDocuments(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // Invoked under the "SearchDocuments1" message name, so the header-credential
            // operation is chosen. The request array has ten entries: the token-form inputs
            // without the token.
            object[] results = this.Invoke("SearchDocuments1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Same index rule as the token form: index 1 is the total hit count and index 2 is the
            // number returned in this response.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            // Element 0 is cast to DMDataSet. A null element comes back as null.
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state shortcut for the header-credential document search.
        /// </summary>
        public void SearchDocuments1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchDocuments1Async(searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchAll, scope, useThesaurus, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }

        /// <summary>
        /// Uses its own callback and completion event, separate from SearchDocumentsAsync, so
        /// handlers for the token search and the header search are kept apart.
        /// </summary>
        public void SearchDocuments1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            // The callback is built once and reused on later calls.
            if ((this.SearchDocuments1OperationCompleted == null)) {
                this.SearchDocuments1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDocuments1OperationCompleted);
            }
            // Ten arguments, in the same order as the blocking header overload.
            this.InvokeAsync("SearchDocuments1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchDocuments1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises searchDocuments1Completed only when a handler is attached.
        /// </summary>
        private void OnSearchDocuments1OperationCompleted(object arg) {
            if ((this.searchDocuments1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchDocuments1Completed(this, new SearchDocuments1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Record search with the token in the body. Its parameters and response shape are the same
        /// as the document search; only the operation name and the SOAP action differ.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("SearchRecordsWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchRecordsWT", RequestElementName="SearchRecordsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchRecordsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet SearchRecords(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // Invoke pairs each element with the parameter in that position. Swapping two bool
            // flags here, such as searchChildren and useThesaurus, would compile and silently send
            // each value under the other's element.
            object[] results = this.Invoke("SearchRecords", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Counts are unpacked exactly as for documents: index 1 is the total and index 2 is
            // the number returned.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            // The record hits come back as a DMDataSet in element 0.
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state overload of the record search.
        /// </summary>
        public void SearchRecordsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchRecordsAsync(authenticationToken, searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchAll, scope, useThesaurus, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }

        /// <summary>
        /// Non-blocking record search. The hits and both counts come back only through
        /// searchRecordsCompleted.
        /// </summary>
        public void SearchRecordsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            // The callback is created on the first call and reused afterwards.
            if ((this.SearchRecordsOperationCompleted == null)) {
                this.SearchRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRecordsOperationCompleted);
            }
            // Eleven arguments in signature order, including the token.
            this.InvokeAsync("SearchRecords", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchRecordsOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards to searchRecordsCompleted when a handler is attached. Otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnSearchRecordsOperationCompleted(object arg) {
            if ((this.searchRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array keeps the data set and the two counts at indexes 0, 1 and 2.
                this.searchRecordsCompleted(this, new SearchRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Header-credential record search. The MitanorCredentialHeaderValue member must be set
        /// first.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchRecordsResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchRecords1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchRecords", RequestElementName="SearchRecords", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchRecordsResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet SearchRecords(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // Selects the SearchRecords1 message, the header-credential record search, with ten
            // arguments and no token.
            object[] results = this.Invoke("SearchRecords1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Same count layout: index 1 is the total and index 2 is the number returned.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state shortcut for the header-credential record search.
        /// </summary>
        public void SearchRecords1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchRecords1Async(searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchAll, scope, useThesaurus, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }

        /// <summary>
        /// Has its own callback and event, separate from the token record search.
        /// </summary>
        public void SearchRecords1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchAll, dmSearchScope scope, bool useThesaurus, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            if ((this.SearchRecords1OperationCompleted == null)) {
                // Built once and reused, like the other operation callbacks.
                this.SearchRecords1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRecords1OperationCompleted);
            }
            // Ten arguments, in the same order as the blocking header overload.
            this.InvokeAsync("SearchRecords1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchAll,
                        scope,
                        useThesaurus,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchRecords1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises searchRecords1Completed only when a handler is attached.
        /// </summary>
        private void OnSearchRecords1OperationCompleted(object arg) {
            if ((this.searchRecords1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchRecords1Completed(this, new SearchRecords1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Container search with the token in the body. Unlike the document and record searches, it
        /// takes no searchAll, scope or useThesaurus inputs, which leaves eight request arguments.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("SearchContainersWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchContainersWT", RequestElementName="SearchContainersWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchContainersWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet SearchContainers(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // Eight entries in signature order. The out counts again come back after the data set.
            object[] results = this.Invoke("SearchContainers", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Same layout as the other searches. For example, a response with 12 total containers
            // and 12 returned sets both out parameters to 12.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            // Container hits come back as a DMDataSet in element 0.
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state overload of the container search.
        /// </summary>
        public void SearchContainersAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchContainersAsync(authenticationToken, searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }

        /// <summary>
        /// Non-blocking container search. The results arrive through searchContainersCompleted.
        /// </summary>
        public void SearchContainersAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            if ((this.SearchContainersOperationCompleted == null)) {
                this.SearchContainersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchContainersOperationCompleted);
            }
            // Eight arguments, matching the blocking token overload.
            this.InvokeAsync("SearchContainers", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchContainersOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards to searchContainersCompleted when a handler is attached.
        /// </summary>
        private void OnSearchContainersOperationCompleted(object arg) {
            if ((this.searchContainersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchContainersCompleted(this, new SearchContainersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Header-credential container search. It requires the MitanorCredentialHeaderValue member
        /// to be set.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchContainersResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchContainers1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchContainers", RequestElementName="SearchContainers", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchContainersResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet SearchContainers(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // SearchContainers1 selects the header-credential container operation, which has seven
            // arguments and no token.
            object[] results = this.Invoke("SearchContainers1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Index 1 is the total and index 2 is the number returned, as in every search here.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state shortcut for the header-credential container search.
        /// </summary>
        public void SearchContainers1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchContainers1Async(searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }

        /// <summary>
        /// Uses its own callback and event, separate from the token container search.
        /// </summary>
        public void SearchContainers1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            if ((this.SearchContainers1OperationCompleted == null)) {
                this.SearchContainers1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchContainers1OperationCompleted);
            }
            // Seven arguments, in the same order as the blocking header overload.
            this.InvokeAsync("SearchContainers1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchContainers1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises searchContainers1Completed only when a handler is attached.
        /// </summary>
        private void OnSearchContainers1OperationCompleted(object arg) {
            if ((this.searchContainers1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchContainers1Completed(this, new SearchContainers1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Folder search with the token in the body. It has the same parameter list and response
        /// shape as the container search.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("SearchFoldersWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchFoldersWT", RequestElementName="SearchFoldersWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchFoldersWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet SearchFolders(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // Eight entries in signature order, with the token first.
            object[] results = this.Invoke("SearchFolders", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Index 1 is the total folder hits and index 2 is the number returned in this
            // response.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            // Folder hits come back as a DMDataSet in element 0.
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state overload of the folder search.
        /// </summary>
        public void SearchFoldersAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchFoldersAsync(authenticationToken, searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }

        /// <summary>
        /// Non-blocking folder search. The outcome arrives through searchFoldersCompleted.
        /// </summary>
        public void SearchFoldersAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            if ((this.SearchFoldersOperationCompleted == null)) {
                this.SearchFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchFoldersOperationCompleted);
            }
            // Eight arguments, matching the blocking token overload.
            this.InvokeAsync("SearchFolders", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchFoldersOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards to searchFoldersCompleted when a handler is attached. Otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnSearchFoldersOperationCompleted(object arg) {
            if ((this.searchFoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchFoldersCompleted(this, new SearchFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Header-credential folder search. The MitanorCredentialHeaderValue member must be set
        /// beforehand.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchFoldersResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchFolders1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchFolders", RequestElementName="SearchFolders", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchFoldersResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet SearchFolders(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // The SearchFolders1 message is the header-credential folder search, with the same
            // seven arguments as the container-style search.
            object[] results = this.Invoke("SearchFolders1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Same count layout as the other searches.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }

        /// <summary>
        /// Null-state overload of the header-credential folder search. It passes null as userState
        /// to the overload that takes one.
        /// </summary>
        public void SearchFolders1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            this.SearchFolders1Async(searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }
    }
}

#pragma warning restore 1591
