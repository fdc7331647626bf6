#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorRMWS {
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is the SOAPAction value sent with the request.
        /// RequestElementName and ResponseElementName move the wrapper elements to the WT names, so
        /// the wire names differ from the C# name GetHoldList. MessageName GetHoldList1 gives this
        /// overload the distinct identifier that Invoke and InvokeAsync must quote.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHoldListWT", RequestElementName="GetHoldListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetHoldListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHoldListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHoldList1")]
        public RMDataSet GetHoldList(string strAuthToken, bool getPropDefs) {
            // Invoke finds the method's metadata by the name passed, which here is the MessageName
            // and not the C# name. It serializes the array by position against this method's
            // parameters, so the order must stay strAuthToken then getPropDefs. It blocks until
            // the response arrives and throws on a SOAP fault or transport failure.
            object[] results = this.Invoke("GetHoldList1", new object[] {
                        strAuthToken,
                        getPropDefs});
            // The response's single value, the GetHoldListWTResult element, sits at index 0 of the
            // results array. A null there passes through the cast, so this method can return null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request with a null userState. Because userState is what tells calls
        /// apart in the completion event and for CancelAsync, overlapping calls made this way
        /// cannot be distinguished in GetHoldList1Completed.
        /// </summary>
        public void GetHoldList1Async(string strAuthToken, bool getPropDefs) {
            this.GetHoldList1Async(strAuthToken, getPropDefs, null);
        }
        
        public void GetHoldList1Async(string strAuthToken, bool getPropDefs, object userState) {
            // The callback delegate is built on the first async call and then reused for every
            // later GetHoldList1 call on this proxy instance. Concurrent calls therefore share one
            // handler and differ only by their userState.
            if ((this.GetHoldList1OperationCompleted == null)) {
                this.GetHoldList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldList1OperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends in success, fault or
            // cancellation, the framework posts the cached callback through the
            // SynchronizationContext captured at this call, so a handler attached from a UI thread
            // runs back on that thread.
            this.InvokeAsync("GetHoldList1", new object[] {
                        strAuthToken,
                        getPropDefs}, this.GetHoldList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context with the framework's completion arguments passed as object,
        /// and only repackages them into the operation-specific event args.
        /// </summary>
        private void OnGetHoldList1OperationCompleted(object arg) {
            // With no subscriber, the outcome and any Error are dropped without notice, so attach
            // to GetHoldList1Completed before calling GetHoldList1Async.
            if ((this.GetHoldList1Completed != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs carrying Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so one handler can serve several proxy instances and
                // tell them apart. The whole Results array is forwarded, with the response value
                // at index 0.
                this.GetHoldList1Completed(this, new GetHoldList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SoapHeaderAttribute makes the proxy read the named credential header member at call time
        /// and write it into the SOAP header, so set that member on this instance before calling.
        /// No token travels in the body. Without RequestElementName, the wrapper element takes the
        /// method name GetHoldItemList.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHoldItemList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetHoldItemList(int id, bool getPropDefs) {
            // The name passed matches the C# method because this overload sets no MessageName. id
            // precedes getPropDefs, as in the signature.
            object[] results = this.Invoke("GetHoldItemList", new object[] {
                        id,
                        getPropDefs});
            // Unpacks the result the same way as the token form. Both overloads return RMDataSet,
            // so switching authentication style leaves result handling unchanged.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetHoldItemListAsync(int id, bool getPropDefs) {
            this.GetHoldItemListAsync(id, getPropDefs, null);
        }
        
        public void GetHoldItemListAsync(int id, bool getPropDefs, object userState) {
            // This delegate field belongs to the header form alone and is separate from
            // GetHoldItemList1OperationCompleted. The two forms thus report through distinct
            // events even though they query the same data.
            if ((this.GetHoldItemListOperationCompleted == null)) {
                this.GetHoldItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldItemListOperationCompleted);
            }
            // The operation name here must equal the one the blocking form uses, since both
            // resolve the same method metadata. A mismatch makes the proxy look up a different or
            // nonexistent method.
            this.InvokeAsync("GetHoldItemList", new object[] {
                        id,
                        getPropDefs}, this.GetHoldItemListOperationCompleted, userState);
        }
        
        private void OnGetHoldItemListOperationCompleted(object arg) {
            // Raises GetHoldItemListCompleted only. Handlers attached to the token form's event
            // never see these results.
            if ((this.GetHoldItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoldItemListCompleted(this, new GetHoldItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In this token form of the item query, strAuthToken rides in the body as the first child
        /// of the GetHoldItemListWT element instead of in the header. The result comes back in
        /// GetHoldItemListWTResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHoldItemListWT", RequestElementName="GetHoldItemListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetHoldItemListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHoldItemListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHoldItemList1")]
        public RMDataSet GetHoldItemList(string strAuthToken, int id, bool getPropDefs) {
            // Sends three values in signature order. The array is object-typed, so the compiler
            // cannot catch a reordering of id and getPropDefs; only serialization at run time can.
            object[] results = this.Invoke("GetHoldItemList1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs});
            return ((RMDataSet)(results[0]));
        }
        
        public void GetHoldItemList1Async(string strAuthToken, int id, bool getPropDefs) {
            // Sends null as userState, which matters only if several GetHoldItemList1 calls
            // overlap.
            this.GetHoldItemList1Async(strAuthToken, id, getPropDefs, null);
        }
        
        public void GetHoldItemList1Async(string strAuthToken, int id, bool getPropDefs, object userState) {
            // The lazy creation happens before InvokeAsync so the callback is never null when it
            // is handed over.
            if ((this.GetHoldItemList1OperationCompleted == null)) {
                this.GetHoldItemList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldItemList1OperationCompleted);
            }
            // The array must mirror the blocking call's array exactly, since both serialize
            // against the same GetHoldItemList1 metadata.
            this.InvokeAsync("GetHoldItemList1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs}, this.GetHoldItemList1OperationCompleted, userState);
        }
        
        private void OnGetHoldItemList1OperationCompleted(object arg) {
            // Nothing is raised unless GetHoldItemList1Completed has subscribers; Error and
            // Cancelled are forwarded as they are, without inspection.
            if ((this.GetHoldItemList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoldItemList1Completed(this, new GetHoldItemList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated hold search driven by four strings and the getPropDefs flag. The
        /// proxy forwards the strings unchanged, with no trimming or checking.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHoldListFilter", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetHoldListFilter(bool getPropDefs, string name, string description, string createdByUserName, string namedAuthority) {
            // Sends getPropDefs first, then name, description, createdByUserName and
            // namedAuthority. Because the four strings share one type, swapping two of them
            // compiles and serializes without error but sends each value under the other's
            // element.
            object[] results = this.Invoke("GetHoldListFilter", new object[] {
                        getPropDefs,
                        name,
                        description,
                        createdByUserName,
                        namedAuthority});
            // Index 0 again holds the single returned RMDataSet. Filtered and unfiltered searches
            // come back in the same shape.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetHoldListFilterAsync(bool getPropDefs, string name, string description, string createdByUserName, string namedAuthority) {
            // Forwards all five filter values and a null userState to the six-argument overload.
            this.GetHoldListFilterAsync(getPropDefs, name, description, createdByUserName, namedAuthority, null);
        }
        
        public void GetHoldListFilterAsync(bool getPropDefs, string name, string description, string createdByUserName, string namedAuthority, object userState) {
            // Same one-time delegate setup as the other operations, scoped to GetHoldListFilter.
            if ((this.GetHoldListFilterOperationCompleted == null)) {
                this.GetHoldListFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldListFilterOperationCompleted);
            }
            // The five values must follow the blocking form's order exactly, or the async path
            // will send different filters from the blocking one.
            this.InvokeAsync("GetHoldListFilter", new object[] {
                        getPropDefs,
                        name,
                        description,
                        createdByUserName,
                        namedAuthority}, this.GetHoldListFilterOperationCompleted, userState);
        }
        
        private void OnGetHoldListFilterOperationCompleted(object arg) {
            // Completion is delivered only through GetHoldListFilterCompleted. A caller that never
            // subscribes never learns of a fault.
            if ((this.GetHoldListFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoldListFilterCompleted(this, new GetHoldListFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the filter search. Its MessageName GetHoldListFilter1 separates it from
        /// the header overload, which shares the C# name GetHoldListFilter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHoldListFilterWT", RequestElementName="GetHoldListFilterWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetHoldListFilterWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHoldListFilterWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHoldListFilter1")]
        public RMDataSet GetHoldListFilter(string strAuthToken, bool getPropDefs, string name, string description, string createdByUserName, string namedAuthority) {
            // Sends six values: the token, the flag and the four filter strings, in signature
            // order. The token is a string like the filters, so a transposed token compiles as
            // well.
            object[] results = this.Invoke("GetHoldListFilter1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        name,
                        description,
                        createdByUserName,
                        namedAuthority});
            // Returns the deserialized GetHoldListFilterWTResult, which may be null as with the
            // other result casts.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetHoldListFilter1Async(string strAuthToken, bool getPropDefs, string name, string description, string createdByUserName, string namedAuthority) {
            // Passes null userState; an overlapping second call then cannot be matched to its own
            // result.
            this.GetHoldListFilter1Async(strAuthToken, getPropDefs, name, description, createdByUserName, namedAuthority, null);
        }
        
        public void GetHoldListFilter1Async(string strAuthToken, bool getPropDefs, string name, string description, string createdByUserName, string namedAuthority, object userState) {
            // The GetHoldListFilter1 delegate is distinct from the header form's, so each form
            // keeps its own callback and event.
            if ((this.GetHoldListFilter1OperationCompleted == null)) {
                this.GetHoldListFilter1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldListFilter1OperationCompleted);
            }
            // Mirrors the blocking GetHoldListFilter1 array, so the wire order is the same on both
            // paths.
            this.InvokeAsync("GetHoldListFilter1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        name,
                        description,
                        createdByUserName,
                        namedAuthority}, this.GetHoldListFilter1OperationCompleted, userState);
        }
        
        private void OnGetHoldListFilter1OperationCompleted(object arg) {
            // Guards against an empty invocation list before building the event args, so no
            // allocation happens when nobody listens.
            if ((this.GetHoldListFilter1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoldListFilter1Completed(this, new GetHoldListFilter1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated query for the holds tied to one item, which id and objectType pick
        /// out. Both are plain ints, and the proxy does not check objectType against any set of
        /// values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetItemHoldList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetItemHoldList(int id, int objectType, bool getPropDefs) {
            // The order is id, objectType, getPropDefs. Both leading values are int, so swapping
            // them compiles and serializes without complaint but asks for a different item.
            object[] results = this.Invoke("GetItemHoldList", new object[] {
                        id,
                        objectType,
                        getPropDefs});
            // The single RMDataSet comes back at index 0, as with the other queries.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetItemHoldListAsync(int id, int objectType, bool getPropDefs) {
            // Delegates with a null userState to the full overload.
            this.GetItemHoldListAsync(id, objectType, getPropDefs, null);
        }
        
        public void GetItemHoldListAsync(int id, int objectType, bool getPropDefs, object userState) {
            // Builds the GetItemHoldList callback once and reuses it for later calls on this
            // instance.
            if ((this.GetItemHoldListOperationCompleted == null)) {
                this.GetItemHoldListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemHoldListOperationCompleted);
            }
            // Must list the same three values in the same order as the blocking call.
            this.InvokeAsync("GetItemHoldList", new object[] {
                        id,
                        objectType,
                        getPropDefs}, this.GetItemHoldListOperationCompleted, userState);
        }
        
        private void OnGetItemHoldListOperationCompleted(object arg) {
            // Results reach callers only through GetItemHoldListCompleted.
            if ((this.GetItemHoldListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemHoldListCompleted(this, new GetItemHoldListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the item hold query, with the token as the first child of
        /// GetItemHoldListWT and MessageName GetItemHoldList1 keeping it apart from the header
        /// overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetItemHoldListWT", RequestElementName="GetItemHoldListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetItemHoldListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemHoldListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetItemHoldList1")]
        public RMDataSet GetItemHoldList(string strAuthToken, int id, int objectType, bool getPropDefs) {
            // Sends four values, strAuthToken then id, objectType and getPropDefs; the same
            // two-int transposition risk applies.
            object[] results = this.Invoke("GetItemHoldList1", new object[] {
                        strAuthToken,
                        id,
                        objectType,
                        getPropDefs});
            // Returns the GetItemHoldListWTResult element as RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetItemHoldList1Async(string strAuthToken, int id, int objectType, bool getPropDefs) {
            // Forwards with a null userState.
            this.GetItemHoldList1Async(strAuthToken, id, objectType, getPropDefs, null);
        }
        
        public void GetItemHoldList1Async(string strAuthToken, int id, int objectType, bool getPropDefs, object userState) {
            // Cached callback for GetItemHoldList1 only.
            if ((this.GetItemHoldList1OperationCompleted == null)) {
                this.GetItemHoldList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemHoldList1OperationCompleted);
            }
            // The same four-value order as the blocking form.
            this.InvokeAsync("GetItemHoldList1", new object[] {
                        strAuthToken,
                        id,
                        objectType,
                        getPropDefs}, this.GetItemHoldList1OperationCompleted, userState);
        }
        
        private void OnGetItemHoldList1OperationCompleted(object arg) {
            // Raises GetItemHoldList1Completed with the sender set to this proxy.
            if ((this.GetItemHoldList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemHoldList1Completed(this, new GetItemHoldList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated history query for one item, chosen by id and objectType. Unlike the
        /// hold queries, it takes no getPropDefs flag, so the request carries only the two ints.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisclosabilityHistoryList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisclosabilityHistoryList(int id, int objectType) {
            // id comes before objectType; both are int, so the order cannot be checked at compile
            // time.
            object[] results = this.Invoke("GetDisclosabilityHistoryList", new object[] {
                        id,
                        objectType});
            // Takes the RMDataSet from index 0.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetDisclosabilityHistoryListAsync(int id, int objectType) {
            // Forwards with a null userState.
            this.GetDisclosabilityHistoryListAsync(id, objectType, null);
        }
        
        public void GetDisclosabilityHistoryListAsync(int id, int objectType, object userState) {
            // One cached callback per instance for this operation.
            if ((this.GetDisclosabilityHistoryListOperationCompleted == null)) {
                this.GetDisclosabilityHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisclosabilityHistoryListOperationCompleted);
            }
            // Sends the same two values as the blocking call, in the same order.
            this.InvokeAsync("GetDisclosabilityHistoryList", new object[] {
                        id,
                        objectType}, this.GetDisclosabilityHistoryListOperationCompleted, userState);
        }
        
        private void OnGetDisclosabilityHistoryListOperationCompleted(object arg) {
            // Without a GetDisclosabilityHistoryListCompleted subscriber, the result and any error
            // are discarded.
            if ((this.GetDisclosabilityHistoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDisclosabilityHistoryListCompleted(this, new GetDisclosabilityHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the history query. The token becomes the first child of
        /// GetDisclosabilityHistoryListWT, and MessageName GetDisclosabilityHistoryList1 names it
        /// for Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisclosabilityHistoryListWT", RequestElementName="GetDisclosabilityHistoryListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisclosabilityHistoryListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisclosabilityHistoryListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisclosabilityHistoryList1")]
        public RMDataSet GetDisclosabilityHistoryList(string strAuthToken, int id, int objectType) {
            // Sends three values: strAuthToken, id and objectType.
            object[] results = this.Invoke("GetDisclosabilityHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
            // Returns the GetDisclosabilityHistoryListWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetDisclosabilityHistoryList1Async(string strAuthToken, int id, int objectType) {
            // Forwards with a null userState.
            this.GetDisclosabilityHistoryList1Async(strAuthToken, id, objectType, null);
        }
        
        public void GetDisclosabilityHistoryList1Async(string strAuthToken, int id, int objectType, object userState) {
            // The GetDisclosabilityHistoryList1 callback is created once and then reused.
            if ((this.GetDisclosabilityHistoryList1OperationCompleted == null)) {
                this.GetDisclosabilityHistoryList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisclosabilityHistoryList1OperationCompleted);
            }
            // Must match the blocking form's three-value order.
            this.InvokeAsync("GetDisclosabilityHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.GetDisclosabilityHistoryList1OperationCompleted, userState);
        }
        
        private void OnGetDisclosabilityHistoryList1OperationCompleted(object arg) {
            // Raises GetDisclosabilityHistoryList1Completed only.
            if ((this.GetDisclosabilityHistoryList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDisclosabilityHistoryList1Completed(this, new GetDisclosabilityHistoryList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated update that sends partId and recordId and expects no value back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/UpdatePartRetrievalDate", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePartRetrievalDate(int partId, int recordId) {
            // Invoke's returned array is ignored because the response carries no value. A fault
            // still surfaces as an exception, so returning normally is the only sign of success.
            this.Invoke("UpdatePartRetrievalDate", new object[] {
                        partId,
                        recordId});
        }
        
        public void UpdatePartRetrievalDateAsync(int partId, int recordId) {
            // Forwards with a null userState.
            this.UpdatePartRetrievalDateAsync(partId, recordId, null);
        }
        
        public void UpdatePartRetrievalDateAsync(int partId, int recordId, object userState) {
            // The update operation has its own cached callback, like the queries.
            if ((this.UpdatePartRetrievalDateOperationCompleted == null)) {
                this.UpdatePartRetrievalDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePartRetrievalDateOperationCompleted);
            }
            // partId precedes recordId; both are int, so swapping them compiles and would update a
            // different pairing.
            this.InvokeAsync("UpdatePartRetrievalDate", new object[] {
                        partId,
                        recordId}, this.UpdatePartRetrievalDateOperationCompleted, userState);
        }
        
        private void OnUpdatePartRetrievalDateOperationCompleted(object arg) {
            // Raises UpdatePartRetrievalDateCompleted if anyone listens.
            if ((this.UpdatePartRetrievalDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds plain AsyncCompletedEventArgs from Error, Cancelled and UserState and
                // drops Results, since there is no value to carry. Handlers check Error to learn
                // whether the update succeeded.
                this.UpdatePartRetrievalDateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the update. It has no return attribute because the method is void;
        /// MessageName UpdatePartRetrievalDate1 separates it from the header overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/UpdatePartRetrievalDateWT", RequestElementName="UpdatePartRetrievalDateWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="UpdatePartRetrievalDateWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdatePartRetrievalDate1")]
        public void UpdatePartRetrievalDate(string strAuthToken, int partId, int recordId) {
            // Sends strAuthToken, partId and recordId in that order and discards the results
            // array.
            this.Invoke("UpdatePartRetrievalDate1", new object[] {
                        strAuthToken,
                        partId,
                        recordId});
        }
        
        public void UpdatePartRetrievalDate1Async(string strAuthToken, int partId, int recordId) {
            // Forwards with a null userState.
            this.UpdatePartRetrievalDate1Async(strAuthToken, partId, recordId, null);
        }
        
        public void UpdatePartRetrievalDate1Async(string strAuthToken, int partId, int recordId, object userState) {
            // Cached callback for UpdatePartRetrievalDate1.
            if ((this.UpdatePartRetrievalDate1OperationCompleted == null)) {
                this.UpdatePartRetrievalDate1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePartRetrievalDate1OperationCompleted);
            }
            // The same three-value order as the blocking form.
            this.InvokeAsync("UpdatePartRetrievalDate1", new object[] {
                        strAuthToken,
                        partId,
                        recordId}, this.UpdatePartRetrievalDate1OperationCompleted, userState);
        }
        
        private void OnUpdatePartRetrievalDate1OperationCompleted(object arg) {
            // Only UpdatePartRetrievalDate1Completed subscribers learn how the update ended.
            if ((this.UpdatePartRetrievalDate1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the header form, this reports only completion status and never a result.
                this.UpdatePartRetrievalDate1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated query with no body parameters. The caller is identified by the
        /// credential header alone, so the header member must be set beforehand.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRolesAndMembership", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRolesAndMembership() {
            // The empty array produces a wrapper element with no children.
            object[] results = this.Invoke("GetRolesAndMembership", new object[0]);
            // Returns the RMDataSet at index 0.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetRolesAndMembershipAsync() {
            // The only argument left is userState, passed here as null.
            this.GetRolesAndMembershipAsync(null);
        }
        
        public void GetRolesAndMembershipAsync(object userState) {
            // One cached callback per instance for GetRolesAndMembership.
            if ((this.GetRolesAndMembershipOperationCompleted == null)) {
                this.GetRolesAndMembershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRolesAndMembershipOperationCompleted);
            }
            // Passes an empty parameter array as the blocking call does, so both paths send
            // identical bodies.
            this.InvokeAsync("GetRolesAndMembership", new object[0], this.GetRolesAndMembershipOperationCompleted, userState);
        }
        
        private void OnGetRolesAndMembershipOperationCompleted(object arg) {
            // Raises GetRolesAndMembershipCompleted only.
            if ((this.GetRolesAndMembershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRolesAndMembershipCompleted(this, new GetRolesAndMembershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the roles query, whose single body value is strAuthToken inside
        /// GetRolesAndMembershipWT.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRolesAndMembershipWT", RequestElementName="GetRolesAndMembershipWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRolesAndMembershipWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRolesAndMembershipWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRolesAndMembership1")]
        public RMDataSet GetRolesAndMembership(string strAuthToken) {
            // A one-element array holding only the token.
            object[] results = this.Invoke("GetRolesAndMembership1", new object[] {
                        strAuthToken});
            // Returns the GetRolesAndMembershipWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetRolesAndMembership1Async(string strAuthToken) {
            // Forwards the token with a null userState.
            this.GetRolesAndMembership1Async(strAuthToken, null);
        }
        
        public void GetRolesAndMembership1Async(string strAuthToken, object userState) {
            // Cached callback for GetRolesAndMembership1.
            if ((this.GetRolesAndMembership1OperationCompleted == null)) {
                this.GetRolesAndMembership1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRolesAndMembership1OperationCompleted);
            }
            // Sends the same one-element array as the blocking form.
            this.InvokeAsync("GetRolesAndMembership1", new object[] {
                        strAuthToken}, this.GetRolesAndMembership1OperationCompleted, userState);
        }
        
        private void OnGetRolesAndMembership1OperationCompleted(object arg) {
            // Raises GetRolesAndMembership1Completed with the forwarded Results.
            if ((this.GetRolesAndMembership1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRolesAndMembership1Completed(this, new GetRolesAndMembership1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header-authenticated roles query narrowed by groupIds. groupIds is one string, and
        /// whatever list format it encodes passes through the proxy unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetSelectedRolesAndMembership", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetSelectedRolesAndMembership(string groupIds) {
            // Sends groupIds as the only body value.
            object[] results = this.Invoke("GetSelectedRolesAndMembership", new object[] {
                        groupIds});
            // Returns the RMDataSet at index 0.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetSelectedRolesAndMembershipAsync(string groupIds) {
            // Forwards with a null userState.
            this.GetSelectedRolesAndMembershipAsync(groupIds, null);
        }
        
        public void GetSelectedRolesAndMembershipAsync(string groupIds, object userState) {
            // Cached callback for GetSelectedRolesAndMembership.
            if ((this.GetSelectedRolesAndMembershipOperationCompleted == null)) {
                this.GetSelectedRolesAndMembershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSelectedRolesAndMembershipOperationCompleted);
            }
            // Sends the same single value as the blocking call.
            this.InvokeAsync("GetSelectedRolesAndMembership", new object[] {
                        groupIds}, this.GetSelectedRolesAndMembershipOperationCompleted, userState);
        }
        
        private void OnGetSelectedRolesAndMembershipOperationCompleted(object arg) {
            // Raises GetSelectedRolesAndMembershipCompleted only.
            if ((this.GetSelectedRolesAndMembershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSelectedRolesAndMembershipCompleted(this, new GetSelectedRolesAndMembershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the selected roles query. MessageName GetSelectedRolesAndMembership1 keeps
        /// it apart from the header overload that shares its C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetSelectedRolesAndMembershipWT", RequestElementName="GetSelectedRolesAndMembershipWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetSelectedRolesAndMembershipWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSelectedRolesAndMembershipWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetSelectedRolesAndMembership1")]
        public RMDataSet GetSelectedRolesAndMembership(string strAuthToken, string groupIds) {
            // Sends strAuthToken then groupIds. Both are strings, so swapping them compiles and
            // sends the token as the group list.
            object[] results = this.Invoke("GetSelectedRolesAndMembership1", new object[] {
                        strAuthToken,
                        groupIds});
            // Returns the GetSelectedRolesAndMembershipWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        public void GetSelectedRolesAndMembership1Async(string strAuthToken, string groupIds) {
            // Forwards both strings with a null userState.
            this.GetSelectedRolesAndMembership1Async(strAuthToken, groupIds, null);
        }
        
        public void GetSelectedRolesAndMembership1Async(string strAuthToken, string groupIds, object userState) {
            // Cached callback for GetSelectedRolesAndMembership1, created on first use.
            if ((this.GetSelectedRolesAndMembership1OperationCompleted == null)) {
                this.GetSelectedRolesAndMembership1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSelectedRolesAndMembership1OperationCompleted);
            }
            // The same token-then-groupIds order as the blocking form.
            this.InvokeAsync("GetSelectedRolesAndMembership1", new object[] {
                        strAuthToken,
                        groupIds}, this.GetSelectedRolesAndMembership1OperationCompleted, userState);
        }
        
        private void OnGetSelectedRolesAndMembership1OperationCompleted(object arg) {
            // With no subscriber, the outcome of this call is dropped.
            if ((this.GetSelectedRolesAndMembership1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs Results, Error, Cancelled and UserState into
                // GetSelectedRolesAndMembership1CompletedEventArgs, with this proxy as sender.
                this.GetSelectedRolesAndMembership1Completed(this, new GetSelectedRolesAndMembership1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
