/*
 * Typed SOAP client calls for searching parts, users and groups, reading a stored search, and
 * fetching hit highlight information, plus the asynchronous path of a folder search. Most
 * operations come in two wire forms. One carries an authentication token as the first body
 * parameter and maps to an action ending in WT; the other takes no token, attaches the
 * MitanorCredentialHeaderValue SOAP header and is told apart by a MessageName suffix such as 1 or
 * 2. A synchronous call goes through Invoke and unpacks the returned object array, with the return
 * value first and the out values after it. An asynchronous call runs through a short overload that
 * forwards a null user state, then a long overload that creates the operation's SendOrPostCallback
 * field on first use and calls InvokeAsync, and then a private completion method that wraps the
 * outcome in typed event args and raises the matching completion event.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void SearchFolders1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            // The callback field is built on the first asynchronous SearchFolders1 call on this
            // instance and reused by later calls. It only wraps OnSearchFolders1OperationCompleted
            // and holds no per-call data, so sharing it between overlapping calls is harmless.
            if ((this.SearchFolders1OperationCompleted == null)) {
                this.SearchFolders1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchFolders1OperationCompleted);
            }
            // The string must equal the message name of the proxy method whose SOAP attributes
            // describe this request, and the array must list the arguments in that method's
            // parameter order. userState is not sent to the server; it is returned as UserState in
            // the completion args so the caller can match a result to its request.
            this.InvokeAsync("SearchFolders1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchFolders1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once the call finishes. InvokeAsync posts it through the synchronization
        /// context captured when the call started. With no handler attached to searchFolders1Completed, the result or
        /// error is dropped without notice.
        /// </summary>
        private void OnSearchFolders1OperationCompleted(object arg) {
            if ((this.searchFolders1Completed != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds.
                // It sits inside the subscriber check, so nothing is allocated when no one
                // listens.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through whole as the raw object array, together with Error,
                // Cancelled and UserState as they arrived. Unpacking the dataset and counts from
                // it is the job of the typed args class.
                this.searchFolders1Completed(this, new SearchFolders1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchPartsWT", RequestElementName="SearchPartsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchPartsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchPartsWTResult")]
        public DMDataSet SearchParts(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // Invoke serializes these eight values into the request element named by the attribute
            // above and blocks until the reply is read. A SOAP fault or transport failure surfaces
            // as an exception, so neither out count is assigned in that case.
            object[] results = this.Invoke("SearchParts", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // Invoke places the return value at index 0 and the out values after it, in
            // declaration order. Suppose the reply holds dataset D, 120 total hits and 50 returned
            // hits: results is then {D, 120, 50}, so totalHitsCount becomes 120 and
            // returnedHitsCount 50. Swapping the two indexes would compile fine, because both
            // values are uint, but the counts would then be silently crossed.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            // No client-side check ties returnedHitsCount to maxHitsToReturn or
            // startPositionOfHits. The counts are passed on exactly as the server sent them.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchPartsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            // With a null user state the completion args carry nothing to match a reply to its
            // request. This form therefore fits callers that do not need to tell overlapping
            // SearchParts calls apart.
            this.SearchPartsAsync(authenticationToken, searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }
        
        /// <remarks/>
        public void SearchPartsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            // This callback field belongs to the token form only. The header form keeps its own
            // field and event, so handlers on one never see completions of the other.
            if ((this.SearchPartsOperationCompleted == null)) {
                this.SearchPartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchPartsOperationCompleted);
            }
            // The message name and argument order are the same as in the synchronous token
            // overload, so a change to either must be mirrored here. The token travels inside the
            // request body, because this message has no SOAP header attribute.
            this.InvokeAsync("SearchParts", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchPartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler on searchPartsCompleted the completion is dropped. Check Error and Cancelled on the event
        /// args before reading the results.
        /// </summary>
        private void OnSearchPartsOperationCompleted(object arg) {
            if ((this.searchPartsCompleted != null)) {
                // The cast is reached only when a subscriber exists. InvokeAsync always supplies
                // this args type to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchPartsCompleted(this, new SearchPartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchParts", RequestElementName="SearchParts", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchPartsResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchParts1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchPartsResult")]
        public DMDataSet SearchParts(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, out uint totalHitsCount, out uint returnedHitsCount) {
            // "SearchParts1" must match the MessageName on this method, since both overloads share
            // the C# name. Credentials go in the MitanorCredentialHeaderValue SOAP header, so set
            // that property before calling; no token is sent here.
            object[] results = this.Invoke("SearchParts1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator});
            // The header form returns the same layout as the token form: the dataset at 0, total
            // hits at 1 and returned hits at 2. Code that reads the counts therefore does not
            // depend on which form was used.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchParts1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator) {
            // The 1 in this method's name ties the pair to the SearchParts1 message rather than to
            // the token form. This call forwards with no user state.
            this.SearchParts1Async(searchInfo, maxHitsToReturn, startPositionOfHits, permissionFilter, searchChildren, searchKeywordHierarchy, keywordOperator, null);
        }
        
        /// <remarks/>
        public void SearchParts1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, dmPermission permissionFilter, bool searchChildren, bool searchKeywordHierarchy, dmLogicalOp keywordOperator, object userState) {
            // SearchParts1OperationCompleted is a different field from
            // SearchPartsOperationCompleted, so completions are raised on searchParts1Completed,
            // not on searchPartsCompleted.
            if ((this.SearchParts1OperationCompleted == null)) {
                this.SearchParts1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchParts1OperationCompleted);
            }
            // The argument array holds seven values and no token, in the order of the header-form
            // SearchParts parameters. The out counts are not sent; they come back only inside
            // Results on the completion args.
            this.InvokeAsync("SearchParts1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        permissionFilter,
                        searchChildren,
                        searchKeywordHierarchy,
                        keywordOperator}, this.SearchParts1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises searchParts1Completed only if a handler is attached; otherwise the outcome is lost.
        /// </summary>
        private void OnSearchParts1OperationCompleted(object arg) {
            if ((this.searchParts1Completed != null)) {
                // The cast and event raising follow the same steps as the token form, but with the
                // SearchParts1 args type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchParts1Completed(this, new SearchParts1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchUsersWT", RequestElementName="SearchUsersWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchUsersWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchUsersWTResult")]
        public DMDataSet SearchUsers(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, out uint totalHitsCount, out uint returnedHitsCount) {
            // This message holds five values. Unlike the parts search, there is no permission
            // filter, no keyword hierarchy flag and no keyword operator, and searchChildren comes
            // last.
            object[] results = this.Invoke("SearchUsers", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren});
            // The counts are read from fixed positions 1 and 2. A null dataset at index 0 is
            // returned as null, because a reference cast of null succeeds.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchUsersAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren) {
            // Forwards to the full overload with a null user state. Everything else reaches the
            // server unchanged.
            this.SearchUsersAsync(authenticationToken, searchInfo, maxHitsToReturn, startPositionOfHits, searchChildren, null);
        }
        
        /// <remarks/>
        public void SearchUsersAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, object userState) {
            // The callback is created once per instance and then reused for every later
            // asynchronous SearchUsers call.
            if ((this.SearchUsersOperationCompleted == null)) {
                this.SearchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsersOperationCompleted);
            }
            // The token form sends the token as the first of five body values. It uses the same
            // message name as the synchronous SearchUsers token overload.
            this.InvokeAsync("SearchUsers", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren}, this.SearchUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler on searchUsersCompleted, completion is silent.
        /// </summary>
        private void OnSearchUsersOperationCompleted(object arg) {
            if ((this.searchUsersCompleted != null)) {
                // The cast succeeds because the framework passes InvokeCompletedEventArgs to this
                // callback. When searchUsersCompleted is null, the cast is skipped entirely.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into SearchUsersCompletedEventArgs. The dataset and
                // the two counts are taken from it there, not here.
                this.searchUsersCompleted(this, new SearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchUsers", RequestElementName="SearchUsers", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchUsersResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchUsers1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchUsersResult")]
        public DMDataSet SearchUsers(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, out uint totalHitsCount, out uint returnedHitsCount) {
            // "SearchUsers1" must stay equal to this method's MessageName. Credentials come from
            // the MitanorCredentialHeaderValue header, not from a parameter.
            object[] results = this.Invoke("SearchUsers1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren});
            // Same index layout as the token form: total hits at 1, returned hits at 2. Neither
            // count is compared with maxHitsToReturn on this side.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchUsers1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren) {
            // Forwards with a null user state. The 1 suffix links this pair to the SearchUsers1
            // message.
            this.SearchUsers1Async(searchInfo, maxHitsToReturn, startPositionOfHits, searchChildren, null);
        }
        
        /// <remarks/>
        public void SearchUsers1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, object userState) {
            // This field is separate from SearchUsersOperationCompleted, so header-form
            // completions reach only searchUsers1Completed.
            if ((this.SearchUsers1OperationCompleted == null)) {
                this.SearchUsers1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsers1OperationCompleted);
            }
            // Four values are sent in the header-form parameter order, with no token. A reordering
            // here would send the values under the wrong element names.
            this.InvokeAsync("SearchUsers1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren}, this.SearchUsers1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises searchUsers1Completed only when it has a subscriber.
        /// </summary>
        private void OnSearchUsers1OperationCompleted(object arg) {
            if ((this.searchUsers1Completed != null)) {
                // The cast holds for the args type that InvokeAsync passes to its callback. It is
                // reached only when a subscriber exists.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchUsers1Completed(this, new SearchUsers1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchGroupsWT", RequestElementName="SearchGroupsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchGroupsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchGroupsWTResult")]
        public DMDataSet SearchGroups(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, out uint totalHitsCount, out uint returnedHitsCount) {
            // The groups search takes the same five arguments as the users search: token, criteria
            // dataset, maximum hits, start position and searchChildren. It differs only in the
            // message name and the action.
            object[] results = this.Invoke("SearchGroups", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren});
            // Index 1 carries total hits and index 2 carries returned hits, matching the order of
            // the out parameters in the signature.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SearchGroupsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren) {
            // Forwards with no user state, so completions of this call cannot be told apart by
            // state.
            this.SearchGroupsAsync(authenticationToken, searchInfo, maxHitsToReturn, startPositionOfHits, searchChildren, null);
        }
        
        /// <remarks/>
        public void SearchGroupsAsync(string authenticationToken, DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, object userState) {
            // Created on the first asynchronous SearchGroups call and reused after that. It points
            // at OnSearchGroupsOperationCompleted, which raises searchGroupsCompleted.
            if ((this.SearchGroupsOperationCompleted == null)) {
                this.SearchGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchGroupsOperationCompleted);
            }
            // The string and argument order must match the synchronous token overload of
            // SearchGroups. The token goes in the body, not in a header.
            this.InvokeAsync("SearchGroups", new object[] {
                        authenticationToken,
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren}, this.SearchGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion is dropped when searchGroupsCompleted has no handler.
        /// </summary>
        private void OnSearchGroupsOperationCompleted(object arg) {
            if ((this.searchGroupsCompleted != null)) {
                // InvokeAsync supplies this args type to its callback, so the cast holds. It is
                // skipped when there is no handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchGroupsCompleted(this, new SearchGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SearchGroups", RequestElementName="SearchGroups", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SearchGroupsResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchGroups1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchGroupsResult")]
        public DMDataSet SearchGroups(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, out uint totalHitsCount, out uint returnedHitsCount) {
            // "SearchGroups1" is this method's MessageName; renaming one without the other breaks
            // the call. Credentials go in the MitanorCredentialHeaderValue header.
            object[] results = this.Invoke("SearchGroups1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren});
            // The header form unpacks the counts exactly as the token form does. A caller can move
            // between the two forms without changing how it reads the results.
            totalHitsCount = ((uint)(results[1]));
            returnedHitsCount = ((uint)(results[2]));
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void SearchGroups1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren) {
            // Forwards with a null user state. The 1 suffix binds this pair to the SearchGroups1
            // message.
            this.SearchGroups1Async(searchInfo, maxHitsToReturn, startPositionOfHits, searchChildren, null);
        }
        
        /// <remarks/>
        public void SearchGroups1Async(DMDataSet searchInfo, uint maxHitsToReturn, uint startPositionOfHits, bool searchChildren, object userState) {
            // The header form has its own callback field and event, kept apart from the token
            // form's.
            if ((this.SearchGroups1OperationCompleted == null)) {
                this.SearchGroups1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchGroups1OperationCompleted);
            }
            // Four values are sent with no token. Authentication relies on the header described by
            // the synchronous overload.
            this.InvokeAsync("SearchGroups1", new object[] {
                        searchInfo,
                        maxHitsToReturn,
                        startPositionOfHits,
                        searchChildren}, this.SearchGroups1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises searchGroups1Completed only if subscribed.
        /// </summary>
        private void OnSearchGroups1OperationCompleted(object arg) {
            if ((this.searchGroups1Completed != null)) {
                // This cast and event raising mirror the other completion methods and use the
                // SearchGroups1 args type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchGroups1Completed(this, new SearchGroups1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetStoredSearchDataWT", RequestElementName="GetStoredSearchDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetStoredSearchDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStoredSearchDataWTResult")]
        public DMDataSet GetStoredSearchData(string authenticationToken, uint storedSearchId, bool getPropList, bool getAcl, bool getCanDo, dmSearchCriteriaConfig getSearchCriteria) {
            // The three bool flags and getSearchCriteria are sent as given. storedSearchId is not
            // checked on the client, and a zero is passed on like any other value.
            object[] results = this.Invoke("GetStoredSearchData", new object[] {
                        authenticationToken,
                        storedSearchId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getSearchCriteria});
            // This operation has no out parameters, so the result array carries only the dataset
            // at index 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoredSearchDataAsync(string authenticationToken, uint storedSearchId, bool getPropList, bool getAcl, bool getCanDo, dmSearchCriteriaConfig getSearchCriteria) {
            // Forwards with a null user state to the full overload.
            this.GetStoredSearchDataAsync(authenticationToken, storedSearchId, getPropList, getAcl, getCanDo, getSearchCriteria, null);
        }
        
        /// <remarks/>
        public void GetStoredSearchDataAsync(string authenticationToken, uint storedSearchId, bool getPropList, bool getAcl, bool getCanDo, dmSearchCriteriaConfig getSearchCriteria, object userState) {
            // Created once, on first use, for the token form of GetStoredSearchData.
            if ((this.GetStoredSearchDataOperationCompleted == null)) {
                this.GetStoredSearchDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoredSearchDataOperationCompleted);
            }
            // Six values are sent in the same order as the synchronous token overload. Reordering
            // the bools would silently change which of them the server sees as which, because all
            // three share the bool type.
            this.InvokeAsync("GetStoredSearchData", new object[] {
                        authenticationToken,
                        storedSearchId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getSearchCriteria}, this.GetStoredSearchDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler on getStoredSearchDataCompleted the result is discarded.
        /// </summary>
        private void OnGetStoredSearchDataOperationCompleted(object arg) {
            if ((this.getStoredSearchDataCompleted != null)) {
                // The cast follows from what InvokeAsync passes to its callback. It is reached
                // only when a handler is attached.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoredSearchDataCompleted(this, new GetStoredSearchDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetStoredSearchData", RequestElementName="GetStoredSearchData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetStoredSearchDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetStoredSearchData1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStoredSearchDataResult")]
        public DMDataSet GetStoredSearchData(uint storedSearchId, bool getPropList, bool getAcl, bool getCanDo, dmSearchCriteriaConfig getSearchCriteria) {
            // "GetStoredSearchData1" must match the MessageName above. Authentication comes from
            // the MitanorCredentialHeaderValue header.
            object[] results = this.Invoke("GetStoredSearchData1", new object[] {
                        storedSearchId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getSearchCriteria});
            // As with the token form, only index 0 is read, because the operation returns a single
            // dataset.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoredSearchData1Async(uint storedSearchId, bool getPropList, bool getAcl, bool getCanDo, dmSearchCriteriaConfig getSearchCriteria) {
            // Forwards with a null user state. The 1 suffix ties this pair to the
            // GetStoredSearchData1 message.
            this.GetStoredSearchData1Async(storedSearchId, getPropList, getAcl, getCanDo, getSearchCriteria, null);
        }
        
        /// <remarks/>
        public void GetStoredSearchData1Async(uint storedSearchId, bool getPropList, bool getAcl, bool getCanDo, dmSearchCriteriaConfig getSearchCriteria, object userState) {
            // This field is distinct from the token form's, so completions go only to
            // getStoredSearchData1Completed.
            if ((this.GetStoredSearchData1OperationCompleted == null)) {
                this.GetStoredSearchData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoredSearchData1OperationCompleted);
            }
            // Five values are sent without a token, in the header-form parameter order. The flags
            // again share the bool type, so their order matters.
            this.InvokeAsync("GetStoredSearchData1", new object[] {
                        storedSearchId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getSearchCriteria}, this.GetStoredSearchData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStoredSearchData1Completed only when a handler is attached.
        /// </summary>
        private void OnGetStoredSearchData1OperationCompleted(object arg) {
            if ((this.getStoredSearchData1Completed != null)) {
                // The cast is safe for the args InvokeAsync delivers, and it is skipped when there
                // is no subscriber.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoredSearchData1Completed(this, new GetStoredSearchData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetHitHighLightInfoWT", RequestElementName="GetHitHighLightInfoWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetHitHighLightInfoWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHitHighLightInfoWTResult")]
        public DMDataSet GetHitHighLightInfo(string authenticationToken, DMDataSet searchDefinition, int codePage, uint documentId, uint versionId) {
            // codePage is a signed int, while documentId and versionId are uint. Each is passed on
            // unchanged, and only the dataset comes back at index 0.
            object[] results = this.Invoke("GetHitHighLightInfo", new object[] {
                        authenticationToken,
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId});
            // Only the dataset is returned; there are no out counts to unpack.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetHitHighLightInfoAsync(string authenticationToken, DMDataSet searchDefinition, int codePage, uint documentId, uint versionId) {
            // Forwards with a null user state.
            this.GetHitHighLightInfoAsync(authenticationToken, searchDefinition, codePage, documentId, versionId, null);
        }
        
        /// <remarks/>
        public void GetHitHighLightInfoAsync(string authenticationToken, DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, object userState) {
            // Created on the first asynchronous token-form call and reused afterwards.
            if ((this.GetHitHighLightInfoOperationCompleted == null)) {
                this.GetHitHighLightInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHitHighLightInfoOperationCompleted);
            }
            // The argument order must match the synchronous token overload: token,
            // searchDefinition, codePage, documentId, versionId.
            this.InvokeAsync("GetHitHighLightInfo", new object[] {
                        authenticationToken,
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId}, this.GetHitHighLightInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler on getHitHighLightInfoCompleted the completion is lost.
        /// </summary>
        private void OnGetHitHighLightInfoOperationCompleted(object arg) {
            if ((this.getHitHighLightInfoCompleted != null)) {
                // The cast holds for the args type given to the callback, and it runs only when
                // subscribed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHitHighLightInfoCompleted(this, new GetHitHighLightInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetHitHighLightInfo", RequestElementName="GetHitHighLightInfo", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetHitHighLightInfoResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHitHighLightInfo1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHitHighLightInfoResult")]
        public DMDataSet GetHitHighLightInfo(DMDataSet searchDefinition, int codePage, uint documentId, uint versionId) {
            // "GetHitHighLightInfo1" must equal this method's MessageName. No token is sent, so
            // the caller's credentials come from the MitanorCredentialHeaderValue header named in
            // the attribute.
            object[] results = this.Invoke("GetHitHighLightInfo1", new object[] {
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId});
            // The result array holds only the dataset, at index 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetHitHighLightInfo1Async(DMDataSet searchDefinition, int codePage, uint documentId, uint versionId) {
            // Forwards with a null user state. The 1 suffix links the pair to the header form of
            // the message.
            this.GetHitHighLightInfo1Async(searchDefinition, codePage, documentId, versionId, null);
        }
        
        /// <remarks/>
        public void GetHitHighLightInfo1Async(DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, object userState) {
            // A separate field from the token form's, so completions surface only on
            // getHitHighLightInfo1Completed.
            if ((this.GetHitHighLightInfo1OperationCompleted == null)) {
                this.GetHitHighLightInfo1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHitHighLightInfo1OperationCompleted);
            }
            // Four values are sent with no token, in the header-form parameter order.
            this.InvokeAsync("GetHitHighLightInfo1", new object[] {
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId}, this.GetHitHighLightInfo1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getHitHighLightInfo1Completed only if subscribed.
        /// </summary>
        private void OnGetHitHighLightInfo1OperationCompleted(object arg) {
            if ((this.getHitHighLightInfo1Completed != null)) {
                // The cast follows from InvokeAsync's callback contract and is skipped when there
                // is no handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHitHighLightInfo1Completed(this, new GetHitHighLightInfo1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetHitHighLightInfoRenditionWT", RequestElementName="GetHitHighLightInfoRenditionWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetHitHighLightInfoRenditionWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHitHighLightInfo2")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHitHighLightInfoRenditionWTResult")]
        public DMDataSet GetHitHighLightInfo(string authenticationToken, DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, dmRenditionDef renditionDef) {
            // This third overload sends the token in the body, like the WT forms, and has no SOAP
            // header attribute. It adds renditionDef as the last value, and its MessageName is
            // GetHitHighLightInfo2, which is why this string ends in 2.
            object[] results = this.Invoke("GetHitHighLightInfo2", new object[] {
                        authenticationToken,
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId,
                        renditionDef});
            // As with the other highlight forms, only the dataset at index 0 is returned.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetHitHighLightInfo2Async(string authenticationToken, DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, dmRenditionDef renditionDef) {
            // Forwards with a null user state. The 2 suffix ties this pair to the rendition
            // message, not to the header form.
            this.GetHitHighLightInfo2Async(authenticationToken, searchDefinition, codePage, documentId, versionId, renditionDef, null);
        }
        
        /// <remarks/>
        public void GetHitHighLightInfo2Async(string authenticationToken, DMDataSet searchDefinition, int codePage, uint documentId, uint versionId, dmRenditionDef renditionDef, object userState) {
            // Each of the three highlight forms keeps its own callback field, so this one raises
            // only getHitHighLightInfo2Completed.
            if ((this.GetHitHighLightInfo2OperationCompleted == null)) {
                this.GetHitHighLightInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHitHighLightInfo2OperationCompleted);
            }
            // Six values are sent in the order of the synchronous rendition overload, with the
            // token first and renditionDef last.
            this.InvokeAsync("GetHitHighLightInfo2", new object[] {
                        authenticationToken,
                        searchDefinition,
                        codePage,
                        documentId,
                        versionId,
                        renditionDef}, this.GetHitHighLightInfo2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getHitHighLightInfo2Completed only when a handler is attached; otherwise the outcome is dropped.
        /// </summary>
        private void OnGetHitHighLightInfo2OperationCompleted(object arg) {
            if ((this.getHitHighLightInfo2Completed != null)) {
                // The cast relies on the args type InvokeAsync passes to its callback, and it is
                // reached only when a handler exists.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHitHighLightInfo2Completed(this, new GetHitHighLightInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
