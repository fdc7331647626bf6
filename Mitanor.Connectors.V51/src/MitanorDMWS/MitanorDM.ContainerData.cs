/*
 * Client-side calls for the container operations of a SOAP document-management service, declared
 * as part of the partial class MitanorDM built on SoapHttpClientProtocol. Each operation comes in
 * two forms. One takes an authentication token as its first argument and uses the request element
 * ending in WT. The other drops the token, sends the MitanorCredentialHeaderValue member as a SOAP
 * header, and is told apart by a MessageName ending in 1. Each form has a blocking call that hands
 * its arguments to Invoke and unpacks the returned object array, where slot 0 is the DMDataSet and
 * any later slots are out values. Each form also has an Async pair that creates a callback once,
 * starts InvokeAsync, and on completion wraps results, error, cancel flag and user state in a
 * per-operation event-args object for a completion delegate.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is the token form of the full container fetch. Each get flag travels as its own
        /// element of the GetContainerDataWT request, and a single DMDataSet comes back. The string
        /// passed to Invoke must match the name the proxy registers for this method. Because no
        /// MessageName is set here, that name is the C# name. The SOAP action and element names in
        /// the attribute decide what is written to the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetContainerDataWT", RequestElementName="GetContainerDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetContainerDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContainerDataWTResult")]
        public DMDataSet GetContainerData(string authenticationToken, uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers) {
            // The array is matched to the parameters by position. Keep it in signature order:
            // swapping two bool entries would send each value under the other flag's element
            // without any error.
            object[] results = this.Invoke("GetContainerData", new object[] {
                        authenticationToken,
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers});
            // Slot 0 holds the return value. A null result comes back as null. A value that is not
            // a DMDataSet makes the cast throw InvalidCastException.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This overload passes null as the user state. Completions of overlapping calls started
        /// this way cannot be told apart by UserState in the handler.
        /// </summary>
        public void GetContainerDataAsync(string authenticationToken, uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers) {
            this.GetContainerDataAsync(authenticationToken, containerId, getPropList, getAcl, getCanDo, getChildContainers, getContainerRefs, getDocumentRefs, getStoredSearchRefs, getKeywords, getReferencingContainers, null);
        }
        
        public void GetContainerDataAsync(string authenticationToken, uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, object userState) {
            // The callback is created on the first async call and kept in
            // GetContainerDataOperationCompleted. Every later call reuses that one delegate, which
            // points at OnGetContainerDataOperationCompleted.
            if ((this.GetContainerDataOperationCompleted == null)) {
                this.GetContainerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContainerDataOperationCompleted);
            }
            // InvokeAsync returns at once. It sends the same positional array as the blocking
            // call. When the call ends, the framework posts the cached callback through the
            // synchronization context captured at start, passing an InvokeCompletedEventArgs that
            // carries userState back.
            this.InvokeAsync("GetContainerData", new object[] {
                        authenticationToken,
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers}, this.GetContainerDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when an async call finishes, and arg is the framework's
        /// InvokeCompletedEventArgs. A failed call reports through Error here rather than throwing.
        /// When getContainerDataCompleted is null, the result, including any error, is dropped.
        /// </summary>
        private void OnGetContainerDataOperationCompleted(object arg) {
            if ((this.getContainerDataCompleted != null)) {
                // Results has the same layout as the blocking call's array, with slot 0 holding
                // the DMDataSet. It is handed to the event args whole rather than unpacked here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is passed as the sender, so one handler can serve several MitanorDM
                // instances and still tell which one finished.
                this.getContainerDataCompleted(this, new GetContainerDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the header form of the same fetch. It has no token parameter. Instead, whatever
        /// value the MitanorCredentialHeaderValue member holds at call time is written as a SOAP
        /// header. MessageName GetContainerData1 gives this overload a name distinct from the token
        /// overload, and Invoke must use that name to reach this mapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetContainerData", RequestElementName="GetContainerData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetContainerDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContainerDataResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetContainerData1")]
        public DMDataSet GetContainerData(uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers) {
            // There are ten entries, not eleven, because this overload's parameters start at
            // containerId. Adding the token back here would shift every flag by one position.
            object[] results = this.Invoke("GetContainerData1", new object[] {
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers});
            // The return slot is unpacked exactly as in the token form. Only the request shape and
            // the authentication differ.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// The Async names carry the 1 suffix, matching the MessageName, while the blocking call
        /// reuses the plain name as an overload. Moving a caller from token to header
        /// authentication therefore changes the Async method name but not the blocking one.
        /// </summary>
        public void GetContainerData1Async(uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers) {
            this.GetContainerData1Async(containerId, getPropList, getAcl, getCanDo, getChildContainers, getContainerRefs, getDocumentRefs, getStoredSearchRefs, getKeywords, getReferencingContainers, null);
        }
        
        /// <summary>
        /// This is the header form's async entry. It sends the MitanorCredentialHeaderValue header
        /// read when the call starts, and the completion goes through the
        /// getContainerData1Completed delegate.
        /// </summary>
        public void GetContainerData1Async(uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, object userState) {
            // The callback is kept in its own field, separate from the token form's field. This
            // lets the two forms route completions to different handlers and different event-args
            // types.
            if ((this.GetContainerData1OperationCompleted == null)) {
                this.GetContainerData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContainerData1OperationCompleted);
            }
            // The name passed here must be GetContainerData1, the same as in the blocking call.
            // Passing the plain name would select the token mapping and mismatch this argument
            // list.
            this.InvokeAsync("GetContainerData1", new object[] {
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers}, this.GetContainerData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Results have the same layout as the synchronous call. Nothing is reported when getContainerData1Completed is
        /// null.
        /// </summary>
        private void OnGetContainerData1OperationCompleted(object arg) {
            if ((this.getContainerData1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built with the 1-suffixed type. A handler attached for the
                // token form will not see completions started through GetContainerData1Async.
                this.getContainerData1Completed(this, new GetContainerData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the token form of the paged container fetch. It takes the same flags as
        /// GetContainerData, plus CanDo and PropList flags for the other containers, documents and
        /// stored searches it returns, plus startPosition and maxItems. It also returns six totals
        /// through out parameters. No range check is made on startPosition or maxItems here, so
        /// zero or past-the-end values go to the service unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetLimitedContainerDataWT", RequestElementName="GetLimitedContainerDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetLimitedContainerDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLimitedContainerDataWTResult")]
        public DMDataSet GetLimitedContainerData(string authenticationToken, uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, bool getOtherContainerCanDo, bool getOtherContainerPropList, bool getDocumentCanDo, bool getDocumentPropList, bool getStoredSearchCanDo, bool getStoredSearchPropList, uint startPosition, uint maxItems, out uint totalChildContainers, out uint totalContainerRefs, out uint totalDocumentRefs, out uint totalStoredSearchRefs, out uint totalKeywords, out uint totalReferencingContainers) {
            // There are nineteen entries, ending with startPosition and maxItems. The six out
            // parameters are absent because they exist only in the response.
            object[] results = this.Invoke("GetLimitedContainerData", new object[] {
                        authenticationToken,
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers,
                        getOtherContainerCanDo,
                        getOtherContainerPropList,
                        getDocumentCanDo,
                        getDocumentPropList,
                        getStoredSearchCanDo,
                        getStoredSearchPropList,
                        startPosition,
                        maxItems});
            // Out values follow the return value in declaration order, so slots 1 to 6 map to the
            // six totals in the order of the signature. For example, a response with 42 child
            // containers and 7 document references gives results[1] = 42u and results[3] = 7u.
            // Each slot must hold a boxed uint: a null or differently typed slot makes the
            // unboxing throw, and the method then ends without returning the DMDataSet.
            totalChildContainers = ((uint)(results[1]));
            totalContainerRefs = ((uint)(results[2]));
            totalDocumentRefs = ((uint)(results[3]));
            totalStoredSearchRefs = ((uint)(results[4]));
            totalKeywords = ((uint)(results[5]));
            totalReferencingContainers = ((uint)(results[6]));
            // The DataSet is read last, after all six totals have been assigned. A failed cast
            // here still throws to the caller.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null user state. The totals from this call reach the caller only
        /// through the completion event args.
        /// </summary>
        public void GetLimitedContainerDataAsync(string authenticationToken, uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, bool getOtherContainerCanDo, bool getOtherContainerPropList, bool getDocumentCanDo, bool getDocumentPropList, bool getStoredSearchCanDo, bool getStoredSearchPropList, uint startPosition, uint maxItems) {
            this.GetLimitedContainerDataAsync(authenticationToken, containerId, getPropList, getAcl, getCanDo, getChildContainers, getContainerRefs, getDocumentRefs, getStoredSearchRefs, getKeywords, getReferencingContainers, getOtherContainerCanDo, getOtherContainerPropList, getDocumentCanDo, getDocumentPropList, getStoredSearchCanDo, getStoredSearchPropList, startPosition, maxItems, null);
        }
        
        /// <summary>
        /// All nineteen request values are captured in the array before InvokeAsync returns.
        /// Changing the caller's variables afterwards does not alter the request.
        /// </summary>
        public void GetLimitedContainerDataAsync(string authenticationToken, uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, bool getOtherContainerCanDo, bool getOtherContainerPropList, bool getDocumentCanDo, bool getDocumentPropList, bool getStoredSearchCanDo, bool getStoredSearchPropList, uint startPosition, uint maxItems, object userState) {
            // This is created once and then reused, in the same way as the other operations'
            // callbacks. It is kept separately from the header form's callback for the paged
            // fetch.
            if ((this.GetLimitedContainerDataOperationCompleted == null)) {
                this.GetLimitedContainerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLimitedContainerDataOperationCompleted);
            }
            // The array must match the blocking call's order entry for entry. Both forms of this
            // operation share the one parameter mapping for the name GetLimitedContainerData.
            this.InvokeAsync("GetLimitedContainerData", new object[] {
                        authenticationToken,
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers,
                        getOtherContainerCanDo,
                        getOtherContainerPropList,
                        getDocumentCanDo,
                        getDocumentPropList,
                        getStoredSearchCanDo,
                        getStoredSearchPropList,
                        startPosition,
                        maxItems}, this.GetLimitedContainerDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion args carry all seven result slots, with the totals included. Nothing is
        /// reported when getLimitedContainerDataCompleted is null.
        /// </summary>
        private void OnGetLimitedContainerDataOperationCompleted(object arg) {
            if ((this.getLimitedContainerDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the event args unchanged. Any reading of the six
                // totals happens on the handler's side.
                this.getLimitedContainerDataCompleted(this, new GetLimitedContainerDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the header form of the paged fetch. It sends the MitanorCredentialHeaderValue
        /// header instead of a token, and its MessageName GetLimitedContainerData1 is what Invoke
        /// uses to pick this mapping over the token overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetLimitedContainerData", RequestElementName="GetLimitedContainerData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetLimitedContainerDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLimitedContainerDataResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetLimitedContainerData1")]
        public DMDataSet GetLimitedContainerData(uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, bool getOtherContainerCanDo, bool getOtherContainerPropList, bool getDocumentCanDo, bool getDocumentPropList, bool getStoredSearchCanDo, bool getStoredSearchPropList, uint startPosition, uint maxItems, out uint totalChildContainers, out uint totalContainerRefs, out uint totalDocumentRefs, out uint totalStoredSearchRefs, out uint totalKeywords, out uint totalReferencingContainers) {
            // There are eighteen entries, starting at containerId. The order must stay in step
            // with this overload's parameter list rather than the token form's.
            object[] results = this.Invoke("GetLimitedContainerData1", new object[] {
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers,
                        getOtherContainerCanDo,
                        getOtherContainerPropList,
                        getDocumentCanDo,
                        getDocumentPropList,
                        getStoredSearchCanDo,
                        getStoredSearchPropList,
                        startPosition,
                        maxItems});
            // The totals occupy the same slots 1 to 6 as in the token form. Code reading either
            // form can rely on one layout.
            totalChildContainers = ((uint)(results[1]));
            totalContainerRefs = ((uint)(results[2]));
            totalDocumentRefs = ((uint)(results[3]));
            totalStoredSearchRefs = ((uint)(results[4]));
            totalKeywords = ((uint)(results[5]));
            totalReferencingContainers = ((uint)(results[6]));
            // The DataSet from slot 0 is returned after the totals. A null here reaches the caller
            // as null.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This passes a null user state, so concurrent paged requests started this way cannot be
        /// matched to their completions by state.
        /// </summary>
        public void GetLimitedContainerData1Async(uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, bool getOtherContainerCanDo, bool getOtherContainerPropList, bool getDocumentCanDo, bool getDocumentPropList, bool getStoredSearchCanDo, bool getStoredSearchPropList, uint startPosition, uint maxItems) {
            this.GetLimitedContainerData1Async(containerId, getPropList, getAcl, getCanDo, getChildContainers, getContainerRefs, getDocumentRefs, getStoredSearchRefs, getKeywords, getReferencingContainers, getOtherContainerCanDo, getOtherContainerPropList, getDocumentCanDo, getDocumentPropList, getStoredSearchCanDo, getStoredSearchPropList, startPosition, maxItems, null);
        }
        
        /// <summary>
        /// Pass a distinct userState per page request when several pages are fetched at once.
        /// UserState is the only value the completion carries that identifies the request.
        /// </summary>
        public void GetLimitedContainerData1Async(uint containerId, bool getPropList, bool getAcl, bool getCanDo, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, bool getKeywords, bool getReferencingContainers, bool getOtherContainerCanDo, bool getOtherContainerPropList, bool getDocumentCanDo, bool getDocumentPropList, bool getStoredSearchCanDo, bool getStoredSearchPropList, uint startPosition, uint maxItems, object userState) {
            if ((this.GetLimitedContainerData1OperationCompleted == null)) {
                this.GetLimitedContainerData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLimitedContainerData1OperationCompleted);
            }
            // The completion is routed to OnGetLimitedContainerData1OperationCompleted through the
            // cached callback. That handler builds the 1-suffixed event-args type.
            this.InvokeAsync("GetLimitedContainerData1", new object[] {
                        containerId,
                        getPropList,
                        getAcl,
                        getCanDo,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs,
                        getKeywords,
                        getReferencingContainers,
                        getOtherContainerCanDo,
                        getOtherContainerPropList,
                        getDocumentCanDo,
                        getDocumentPropList,
                        getStoredSearchCanDo,
                        getStoredSearchPropList,
                        startPosition,
                        maxItems}, this.GetLimitedContainerData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is reported when getLimitedContainerData1Completed is null, so a caller that never sets it loses both the
        /// totals and any error.
        /// </summary>
        private void OnGetLimitedContainerData1OperationCompleted(object arg) {
            if ((this.getLimitedContainerData1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender and user state are passed on as in the other handlers. Cancelled
                // comes straight from the framework's InvokeCompletedEventArgs.
                this.getLimitedContainerData1Completed(this, new GetLimitedContainerData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the token form of a batch property fetch. The whole containerIds array goes as
        /// one parameter element of a single request, and one DMDataSet comes back for the batch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPropertiesForContainersWT", RequestElementName="GetPropertiesForContainersWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPropertiesForContainersWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPropertiesForContainersWTResult")]
        public DMDataSet GetPropertiesForContainers(string authenticationToken, uint[] containerIds) {
            // The array is passed as one entry of the argument list, not spread out, so the
            // request holds two parameters whatever the number of ids.
            object[] results = this.Invoke("GetPropertiesForContainers", new object[] {
                        authenticationToken,
                        containerIds});
            // Only slot 0 is read, because this operation declares no out values.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This passes a null user state. It is suitable only when completions do not need to be
        /// matched to their calls.
        /// </summary>
        public void GetPropertiesForContainersAsync(string authenticationToken, uint[] containerIds) {
            this.GetPropertiesForContainersAsync(authenticationToken, containerIds, null);
        }
        
        /// <summary>
        /// The callback is created on the first call and reused afterwards.
        /// </summary>
        public void GetPropertiesForContainersAsync(string authenticationToken, uint[] containerIds, object userState) {
            if ((this.GetPropertiesForContainersOperationCompleted == null)) {
                this.GetPropertiesForContainersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForContainersOperationCompleted);
            }
            // The containerIds reference is captured in the argument array now, but it is
            // serialized later on the asynchronous path.
            this.InvokeAsync("GetPropertiesForContainers", new object[] {
                        authenticationToken,
                        containerIds}, this.GetPropertiesForContainersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is reported when getPropertiesForContainersCompleted is null.
        /// </summary>
        private void OnGetPropertiesForContainersOperationCompleted(object arg) {
            // If the getPropertiesForContainersCompleted delegate is set, it receives the raw
            // results together with any error and the cancel flag.
            if ((this.getPropertiesForContainersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForContainersCompleted(this, new GetPropertiesForContainersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the header form of the batch fetch. It takes only the id array and authenticates
        /// through the MitanorCredentialHeaderValue SOAP header, and its MessageName
        /// GetPropertiesForContainers1 keeps it separate from the token overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPropertiesForContainers", RequestElementName="GetPropertiesForContainers", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPropertiesForContainersResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPropertiesForContainersResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPropertiesForContainers1")]
        public DMDataSet GetPropertiesForContainers(uint[] containerIds) {
            // There is a single entry, the id array, so this request carries one parameter
            // element.
            object[] results = this.Invoke("GetPropertiesForContainers1", new object[] {
                        containerIds});
            // The result is taken from slot 0 and cast as in the token form.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This passes a null user state. Use the overload below when overlapping batch calls must
        /// be told apart.
        /// </summary>
        public void GetPropertiesForContainers1Async(uint[] containerIds) {
            this.GetPropertiesForContainers1Async(containerIds, null);
        }
        
        /// <summary>
        /// The callback field is separate from the token form's field, so each form reports through
        /// its own delegate and its own event-args type.
        /// </summary>
        public void GetPropertiesForContainers1Async(uint[] containerIds, object userState) {
            if ((this.GetPropertiesForContainers1OperationCompleted == null)) {
                this.GetPropertiesForContainers1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForContainers1OperationCompleted);
            }
            // The name GetPropertiesForContainers1 must match the blocking header call. Using the
            // plain name would select the two-parameter token mapping.
            this.InvokeAsync("GetPropertiesForContainers1", new object[] {
                        containerIds}, this.GetPropertiesForContainers1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is reported when getPropertiesForContainers1Completed is null.
        /// </summary>
        private void OnGetPropertiesForContainers1OperationCompleted(object arg) {
            // The handler is invoked with the 1-suffixed event-args type built from the
            // framework's completion data.
            if ((this.getPropertiesForContainers1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForContainers1Completed(this, new GetPropertiesForContainers1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the token form of a context fetch for targetContainerId. It offers only four of
        /// the GetContainerData flags: child containers and container, document and stored-search
        /// references. It has no flags for property lists, ACLs, CanDo, keywords or referencing
        /// containers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetContainerContextWT", RequestElementName="GetContainerContextWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetContainerContextWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContainerContextWTResult")]
        public DMDataSet GetContainerContext(string authenticationToken, uint targetContainerId, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs) {
            // There are six entries in signature order, with the token first.
            object[] results = this.Invoke("GetContainerContext", new object[] {
                        authenticationToken,
                        targetContainerId,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs});
            // A single DMDataSet from slot 0 is returned, and no out values are read.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This passes a null user state, and the completion goes to getContainerContextCompleted.
        /// </summary>
        public void GetContainerContextAsync(string authenticationToken, uint targetContainerId, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs) {
            this.GetContainerContextAsync(authenticationToken, targetContainerId, getChildContainers, getContainerRefs, getDocumentRefs, getStoredSearchRefs, null);
        }
        
        /// <summary>
        /// Pass a distinct userState when several context requests may be pending at once.
        /// </summary>
        public void GetContainerContextAsync(string authenticationToken, uint targetContainerId, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, object userState) {
            // The callback is created only on the first call, so later calls reuse the same
            // delegate.
            if ((this.GetContainerContextOperationCompleted == null)) {
                this.GetContainerContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContainerContextOperationCompleted);
            }
            // The array order matches the blocking call, so both paths send identical requests for
            // identical arguments.
            this.InvokeAsync("GetContainerContext", new object[] {
                        authenticationToken,
                        targetContainerId,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs}, this.GetContainerContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is reported when getContainerContextCompleted is null.
        /// </summary>
        private void OnGetContainerContextOperationCompleted(object arg) {
            // Results, Error, Cancelled and UserState are copied from the framework's args into
            // GetContainerContextCompletedEventArgs.
            if ((this.getContainerContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerContextCompleted(this, new GetContainerContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the header form of the context fetch. It takes the target id and the four flags
        /// and sends the MitanorCredentialHeaderValue header in place of a token, using MessageName
        /// GetContainerContext1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetContainerContext", RequestElementName="GetContainerContext", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetContainerContextResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContainerContextResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetContainerContext1")]
        public DMDataSet GetContainerContext(uint targetContainerId, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs) {
            // There are five entries, starting at targetContainerId, matching this overload's
            // parameters.
            object[] results = this.Invoke("GetContainerContext1", new object[] {
                        targetContainerId,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs});
            // The return slot is unpacked exactly as in the token form.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This passes a null user state. The header value used is whatever the proxy holds when
        /// the call starts.
        /// </summary>
        public void GetContainerContext1Async(uint targetContainerId, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs) {
            this.GetContainerContext1Async(targetContainerId, getChildContainers, getContainerRefs, getDocumentRefs, getStoredSearchRefs, null);
        }
        
        /// <summary>
        /// This starts the header-form context fetch. Its completion goes through
        /// getContainerContext1Completed, not the token form's delegate.
        /// </summary>
        public void GetContainerContext1Async(uint targetContainerId, bool getChildContainers, bool getContainerRefs, bool getDocumentRefs, bool getStoredSearchRefs, object userState) {
            // The callback is created once and kept in its own field, apart from the token form's
            // callback.
            if ((this.GetContainerContext1OperationCompleted == null)) {
                this.GetContainerContext1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContainerContext1OperationCompleted);
            }
            // The 1-suffixed name selects the header mapping, which matches this five-entry
            // argument list.
            this.InvokeAsync("GetContainerContext1", new object[] {
                        targetContainerId,
                        getChildContainers,
                        getContainerRefs,
                        getDocumentRefs,
                        getStoredSearchRefs}, this.GetContainerContext1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is reported when getContainerContext1Completed is null.
        /// </summary>
        private void OnGetContainerContext1OperationCompleted(object arg) {
            if ((this.getContainerContext1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion is wrapped in GetContainerContext1CompletedEventArgs, so handlers
                // for the token form do not receive it.
                this.getContainerContext1Completed(this, new GetContainerContext1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the token form of a paged listing of document references for one container.
        /// startPosition and maxRefs go to the service unchecked, and totalRefs comes back as an
        /// out value alongside the page.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentReferencesWT", RequestElementName="GetDocumentReferencesWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetDocumentReferencesWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentReferencesWTResult")]
        public DMDataSet GetDocumentReferences(string authenticationToken, uint containerId, uint startPosition, uint maxRefs, out uint totalRefs) {
            // There are four entries in signature order. totalRefs is absent because it exists
            // only in the response.
            object[] results = this.Invoke("GetDocumentReferences", new object[] {
                        authenticationToken,
                        containerId,
                        startPosition,
                        maxRefs});
            // The single out value sits in slot 1, right after the return value. For example, a
            // response reporting 250 references makes results[1] a boxed 250u, and totalRefs
            // becomes 250. A null or non-uint slot makes the unboxing throw.
            totalRefs = ((uint)(results[1]));
            // The DataSet is read after totalRefs, from slot 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This passes a null user state, so the total and the page for each call can be matched
        /// only by order of arrival.
        /// </summary>
        public void GetDocumentReferencesAsync(string authenticationToken, uint containerId, uint startPosition, uint maxRefs) {
            this.GetDocumentReferencesAsync(authenticationToken, containerId, startPosition, maxRefs, null);
        }
        
        /// <summary>
        /// Pass a distinct userState per page so each completion, including its total, can be tied
        /// to its request.
        /// </summary>
        public void GetDocumentReferencesAsync(string authenticationToken, uint containerId, uint startPosition, uint maxRefs, object userState) {
            // The callback is created on the first call and reused afterwards.
            if ((this.GetDocumentReferencesOperationCompleted == null)) {
                this.GetDocumentReferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentReferencesOperationCompleted);
            }
            // The array order must match the blocking call for the shared GetDocumentReferences
            // mapping.
            this.InvokeAsync("GetDocumentReferences", new object[] {
                        authenticationToken,
                        containerId,
                        startPosition,
                        maxRefs}, this.GetDocumentReferencesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is reported when getDocumentReferencesCompleted is null.
        /// </summary>
        private void OnGetDocumentReferencesOperationCompleted(object arg) {
            if ((this.getDocumentReferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the full Results array, with slot 1 still holding the
                // total.
                this.getDocumentReferencesCompleted(this, new GetDocumentReferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the header form of the document-reference listing. It has no token parameter,
        /// sends the MitanorCredentialHeaderValue header, and uses MessageName
        /// GetDocumentReferences1 to select this mapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentReferences", RequestElementName="GetDocumentReferences", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetDocumentReferencesResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentReferencesResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentReferences1")]
        public DMDataSet GetDocumentReferences(uint containerId, uint startPosition, uint maxRefs, out uint totalRefs) {
            // There are three entries, starting at containerId, in this overload's parameter
            // order.
            object[] results = this.Invoke("GetDocumentReferences1", new object[] {
                        containerId,
                        startPosition,
                        maxRefs});
            // totalRefs is read from slot 1 as in the token form, so paging code can treat both
            // forms alike.
            totalRefs = ((uint)(results[1]));
            // The page's DataSet is returned from slot 0 after the total has been set.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// This passes a null user state to the full overload below.
        /// </summary>
        public void GetDocumentReferences1Async(uint containerId, uint startPosition, uint maxRefs) {
            this.GetDocumentReferences1Async(containerId, startPosition, maxRefs, null);
        }
        
        /// <summary>
        /// This starts the header-form listing. The page and its total reach the caller only
        /// through the completion that the cached callback delivers.
        /// </summary>
        public void GetDocumentReferences1Async(uint containerId, uint startPosition, uint maxRefs, object userState) {
            // The callback is created on the first call and kept in
            // GetDocumentReferences1OperationCompleted for reuse.
            if ((this.GetDocumentReferences1OperationCompleted == null)) {
                this.GetDocumentReferences1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentReferences1OperationCompleted);
            }
            // The name GetDocumentReferences1 must match the blocking header call. The completion
            // is posted to the cached GetDocumentReferences1OperationCompleted callback with the
            // userState passed in.
            this.InvokeAsync("GetDocumentReferences1", new object[] {
                        containerId,
                        startPosition,
                        maxRefs}, this.GetDocumentReferences1OperationCompleted, userState);
        }
    }
}
