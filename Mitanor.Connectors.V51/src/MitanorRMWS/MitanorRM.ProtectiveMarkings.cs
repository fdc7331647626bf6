/*
 * Wraps the protective-marking, activity, access-control-history and classification-hierarchy SOAP
 * operations of the MitanorRM client, each as a blocking call plus an event-based asynchronous
 * pair. A blocking method packs its arguments into an object array, hands the array and a message
 * name to the base class's Invoke, and casts the first result to RMDataSet. The asynchronous pair
 * funnels into one method that builds a SendOrPostCallback on first use, starts InvokeAsync, and
 * later reaches a private handler that wraps the outcome in a typed event-args object and raises
 * the matching completed event. All but one operation have two forms: one reads credentials from
 * the MitanorCredentialHeaderValue SOAP header, the other takes a token string as its first
 * argument and targets a separate WT action. The names shared by both paths must stay in step,
 * because a mismatch only shows at run time.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingDefListFilter", RequestElementName="GetProtectiveMarkingDefListFilter", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingDefListFilterResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingDefList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingDefListFilterResult")]
        public RMDataSet GetProtectiveMarkingDefList(bool getPropDefs, bool getActivities, bool filterDefList) {
            // The string passed to Invoke is the MessageName from the attribute above, not the C#
            // method name. Three overloads share the name GetProtectiveMarkingDefList, and Invoke
            // picks the one whose MessageName matches. If the attribute and this string drift
            // apart, the lookup fails at run time. This overload sends the Filter action and takes
            // its credentials from the MitanorCredentialHeaderValue header rather than from a
            // token argument. The array is bound to the parameters by position, so its order must
            // follow the signature.
            object[] results = this.Invoke("GetProtectiveMarkingDefList1", new object[] {
                        getPropDefs,
                        getActivities,
                        filterDefList});
            // Invoke returns the unwrapped response values in order, and this operation has a
            // single return value, so element zero holds it. If the result element is absent it
            // deserializes to null, and the cast then yields null rather than throwing, so callers
            // need a null check. A SOAP fault never reaches this line, because Invoke throws a
            // SoapException instead.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingDefList1Async(bool getPropDefs, bool getActivities, bool filterDefList) {
            // Forwards a null userState, so the completed event reports a null UserState. With
            // several of these calls in flight, the handler then cannot tell their completions
            // apart by that value.
            this.GetProtectiveMarkingDefList1Async(getPropDefs, getActivities, filterDefList, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingDefList1Async(bool getPropDefs, bool getActivities, bool filterDefList, object userState) {
            // The callback delegate is created only on the first asynchronous call and is reused
            // on every later one. It points at the private handler below, not at caller code, so
            // the caller's handler is reached only through the completed event.
            if ((this.GetProtectiveMarkingDefList1OperationCompleted == null)) {
                this.GetProtectiveMarkingDefList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingDefList1OperationCompleted);
            }
            // Unlike Invoke, InvokeAsync returns at once. Transport errors and SOAP faults are not
            // thrown here; they arrive later in the Error property of the completion arguments.
            // The message name must match the blocking overload's, so both paths reach the same
            // Filter action.
            this.InvokeAsync("GetProtectiveMarkingDefList1", new object[] {
                        getPropDefs,
                        getActivities,
                        filterDefList}, this.GetProtectiveMarkingDefList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync reaches this handler through the SendOrPostCallback. Under the event-based
        /// pattern, it is posted back to the synchronization context that was current when the call
        /// started, such as a UI thread.
        /// </summary>
        private void OnGetProtectiveMarkingDefList1OperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped silently, including any error. The event
            // has to be subscribed before the call starts, or the result of that call is lost.
            if ((this.getProtectiveMarkingDefList1Completed != null)) {
                // The base class hands its completion callback an InvokeCompletedEventArgs boxed
                // as object, which is why this cast is needed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged and in this
                // order. The typed arguments therefore see exactly what the base class reported,
                // including the error and cancel flags.
                this.getProtectiveMarkingDefList1Completed(this, new GetProtectiveMarkingDefList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingDefListWT", RequestElementName="GetProtectiveMarkingDefListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingDefListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingDefList2")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingDefListWTResult")]
        public RMDataSet GetProtectiveMarkingDefList(string strAuthToken, bool getPropDefs, bool getActivities) {
            // This overload has no SoapHeaderAttribute, so the credential header is not sent for
            // this call. strAuthToken travels in the body instead, as the first parameter of the
            // WT action. It uses message name 2 even though, like message name 1, it has three
            // parameters. The leading string is what makes the compiler pick this overload over
            // the all-bool one.
            object[] results = this.Invoke("GetProtectiveMarkingDefList2", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities});
            // The WT response names its result element explicitly through the return attribute
            // above. If the service emits a different name, the deserializer does not match it and
            // this cast yields null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingDefList2Async(string strAuthToken, bool getPropDefs, bool getActivities) {
            // Uses the numbered name 2 because the event-based methods cannot be told apart by
            // overloading alone; the number ties it to the WT action, not the Filter one.
            this.GetProtectiveMarkingDefList2Async(strAuthToken, getPropDefs, getActivities, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingDefList2Async(string strAuthToken, bool getPropDefs, bool getActivities, object userState) {
            // Each message name has its own callback field. Sharing one field across operations
            // would route completions to the wrong handler and raise the wrong event.
            if ((this.GetProtectiveMarkingDefList2OperationCompleted == null)) {
                this.GetProtectiveMarkingDefList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingDefList2OperationCompleted);
            }
            // The token goes first here as well. A call like
            // GetProtectiveMarkingDefList2Async(token, true, false) sends getPropDefs true and
            // getActivities false, with no filter flag, because the WT action has none.
            this.InvokeAsync("GetProtectiveMarkingDefList2", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities}, this.GetProtectiveMarkingDefList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the handler for message name 1, but raises the event for message name 2. A
        /// maintainer copying this block must change the field, the event and the args type
        /// together.
        /// </summary>
        private void OnGetProtectiveMarkingDefList2OperationCompleted(object arg) {
            if ((this.getProtectiveMarkingDefList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingDefList2Completed(this, new GetProtectiveMarkingDefList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingDefListFilterWT", RequestElementName="GetProtectiveMarkingDefListFilterWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingDefListFilterWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingDefList3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingDefListFilterWTResult")]
        public RMDataSet GetProtectiveMarkingDefList(string strAuthToken, bool getPropDefs, bool getActivities, bool filterDefList) {
            // Combines the two other variants: token authentication plus the filter flag, sent to
            // the FilterWT action. A string followed by three bools lands here. For example,
            // GetProtectiveMarkingDefList(token, true, false, true) sends getPropDefs true,
            // getActivities false and filterDefList true.
            object[] results = this.Invoke("GetProtectiveMarkingDefList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        filterDefList});
            // Same unwrapping as the other two overloads. Whichever of the three is called, the
            // caller gets back the same RMDataSet type, so the action that produced it cannot be
            // seen from the result.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingDefList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool filterDefList) {
            // Adds only the null userState; the four payload arguments keep their order on the way
            // through.
            this.GetProtectiveMarkingDefList3Async(strAuthToken, getPropDefs, getActivities, filterDefList, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingDefList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool filterDefList, object userState) {
            // The callback field is checked and assigned without a lock. If two first calls race,
            // each may build a delegate, but both point at the same handler.
            if ((this.GetProtectiveMarkingDefList3OperationCompleted == null)) {
                this.GetProtectiveMarkingDefList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingDefList3OperationCompleted);
            }
            // The filter flag is the last element here, as in the signature. Putting it second
            // would send it as getPropDefs, because binding goes by position, not by name.
            this.InvokeAsync("GetProtectiveMarkingDefList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        filterDefList}, this.GetProtectiveMarkingDefList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for message name 3 only. A caller listening on the 1 or 2 event never
        /// hears about calls started through GetProtectiveMarkingDefList3Async.
        /// </summary>
        private void OnGetProtectiveMarkingDefList3OperationCompleted(object arg) {
            if ((this.getProtectiveMarkingDefList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingDefList3Completed(this, new GetProtectiveMarkingDefList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetProtectiveMarkingList(int id, int objectType) {
            // This method has no WebMethodAttribute, so its message name is the C# name itself,
            // and that is the string Invoke receives. The token overload below is therefore named
            // GetProtectiveMarkingList1 so the two can be told apart. Credentials come from the
            // MitanorCredentialHeaderValue header.
            object[] results = this.Invoke("GetProtectiveMarkingList", new object[] {
                        id,
                        objectType});
            // When the call succeeds, a SOAP response carries exactly one result element, so only
            // index zero is read.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingListAsync(int id, int objectType) {
            // The async names here carry no number, matching the header overload, whose message
            // name is the bare C# name.
            this.GetProtectiveMarkingListAsync(id, objectType, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingListAsync(int id, int objectType, object userState) {
            // The delegate is built on first use of this operation only; calls to the numbered
            // token form build their own delegate in a separate field.
            if ((this.GetProtectiveMarkingListOperationCompleted == null)) {
                this.GetProtectiveMarkingListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingListOperationCompleted);
            }
            // The async path has to use the same unnumbered name as the blocking call. Using
            // GetProtectiveMarkingList1 here would send the token operation a two-element array,
            // which does not fit its three parameters.
            this.InvokeAsync("GetProtectiveMarkingList", new object[] {
                        id,
                        objectType}, this.GetProtectiveMarkingListOperationCompleted, userState);
        }
        
        /// <summary>
        /// On success, cancellation or failure alike, this handler runs once per call. Which of
        /// these occurred is carried only in the flags of the arguments it builds.
        /// </summary>
        private void OnGetProtectiveMarkingListOperationCompleted(object arg) {
            if ((this.getProtectiveMarkingListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingListCompleted(this, new GetProtectiveMarkingListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingListWT", RequestElementName="GetProtectiveMarkingListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingListWTResult")]
        public RMDataSet GetProtectiveMarkingList(string strAuthToken, int id, int objectType) {
            // C# overload resolution keys on the leading string: GetProtectiveMarkingList(5, 2)
            // takes the header path above, and GetProtectiveMarkingList(token, 5, 2) takes this
            // one. id and objectType are sent as given; the client checks neither.
            object[] results = this.Invoke("GetProtectiveMarkingList1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
            // The return attribute binds the result to the GetProtectiveMarkingListWTResult
            // element, unlike the header form, whose result element name comes from its method
            // name.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingList1Async(string strAuthToken, int id, int objectType) {
            // Forwards to the userState overload with null; the token is not checked for null or
            // empty on the client side.
            this.GetProtectiveMarkingList1Async(strAuthToken, id, objectType, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingList1Async(string strAuthToken, int id, int objectType, object userState) {
            // The numbered name is needed because the C# event and field names would otherwise
            // clash with those of the header operation.
            if ((this.GetProtectiveMarkingList1OperationCompleted == null)) {
                this.GetProtectiveMarkingList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingList1OperationCompleted);
            }
            // Element order is token, id, objectType, matching the parameter order of
            // GetProtectiveMarkingListWT on the wire.
            this.InvokeAsync("GetProtectiveMarkingList1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.GetProtectiveMarkingList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event raised here belongs to the token form alone. Code that subscribes only to the
        /// header form's completed event misses these completions.
        /// </summary>
        private void OnGetProtectiveMarkingList1OperationCompleted(object arg) {
            if ((this.getProtectiveMarkingList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingList1Completed(this, new GetProtectiveMarkingList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingHistoryList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetProtectiveMarkingHistoryList(int id, int objectType) {
            // With no RequestElementName set, the wrapped request element takes the message name,
            // which here is the C# method name. Renaming the method would therefore change the XML
            // the service receives.
            object[] results = this.Invoke("GetProtectiveMarkingHistoryList", new object[] {
                        id,
                        objectType});
            // History comes back in the same RMDataSet type as the current markings; the type does
            // not tell apart a history result from a current one.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingHistoryListAsync(int id, int objectType) {
            // A null userState is forwarded, and the completion carries that null back unchanged.
            this.GetProtectiveMarkingHistoryListAsync(id, objectType, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingHistoryListAsync(int id, int objectType, object userState) {
            // This field and handler serve only the header-authenticated history call; the token
            // form has its own pair.
            if ((this.GetProtectiveMarkingHistoryListOperationCompleted == null)) {
                this.GetProtectiveMarkingHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingHistoryListOperationCompleted);
            }
            // id and objectType go out unchecked. A zero or negative id is sent as given, and the
            // service's answer comes back either as a data set or as an error in the completion
            // arguments.
            this.InvokeAsync("GetProtectiveMarkingHistoryList", new object[] {
                        id,
                        objectType}, this.GetProtectiveMarkingHistoryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast below relies on the base class passing InvokeCompletedEventArgs. Wiring this
        /// handler to any other source of callbacks would throw InvalidCastException.
        /// </summary>
        private void OnGetProtectiveMarkingHistoryListOperationCompleted(object arg) {
            if ((this.getProtectiveMarkingHistoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingHistoryListCompleted(this, new GetProtectiveMarkingHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingHistoryListWT", RequestElementName="GetProtectiveMarkingHistoryListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingHistoryListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingHistoryList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingHistoryListWTResult")]
        public RMDataSet GetProtectiveMarkingHistoryList(string strAuthToken, int id, int objectType) {
            // Token form of the history call. With no SOAP header on this overload, the token
            // string is the only credential the request carries.
            object[] results = this.Invoke("GetProtectiveMarkingHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
            // If the response lacks the GetProtectiveMarkingHistoryListWTResult element, element
            // zero is null and so is the value returned here.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingHistoryList1Async(string strAuthToken, int id, int objectType) {
            // Forwards a null userState to the four-argument form.
            this.GetProtectiveMarkingHistoryList1Async(strAuthToken, id, objectType, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingHistoryList1Async(string strAuthToken, int id, int objectType, object userState) {
            // Lazy creation means the first asynchronous history call pays for the delegate
            // allocation; later calls reuse it.
            if ((this.GetProtectiveMarkingHistoryList1OperationCompleted == null)) {
                this.GetProtectiveMarkingHistoryList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingHistoryList1OperationCompleted);
            }
            // The message name must stay identical to the blocking call's; otherwise Invoke and
            // InvokeAsync would look up different operations.
            this.InvokeAsync("GetProtectiveMarkingHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.GetProtectiveMarkingHistoryList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// The raise is guarded by the null check, so firing with no listeners is skipped rather
        /// than causing a NullReferenceException.
        /// </summary>
        private void OnGetProtectiveMarkingHistoryList1OperationCompleted(object arg) {
            if ((this.getProtectiveMarkingHistoryList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingHistoryList1Completed(this, new GetProtectiveMarkingHistoryList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingListForObjects", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetProtectiveMarkingListForObjects(string objectIds, int objectType) {
            // objectIds is sent as a single string, not as an array. The client neither splits nor
            // validates it, so its format has to be whatever the service accepts for a batch of
            // objects sharing one objectType.
            object[] results = this.Invoke("GetProtectiveMarkingListForObjects", new object[] {
                        objectIds,
                        objectType});
            // One data set comes back for the whole batch, not one per object id.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingListForObjectsAsync(string objectIds, int objectType) {
            // Forwards to the userState form with null.
            this.GetProtectiveMarkingListForObjectsAsync(objectIds, objectType, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingListForObjectsAsync(string objectIds, int objectType, object userState) {
            // Separate callback field for the header form of the batch lookup.
            if ((this.GetProtectiveMarkingListForObjectsOperationCompleted == null)) {
                this.GetProtectiveMarkingListForObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingListForObjectsOperationCompleted);
            }
            // objectIds is placed first and objectType second, the same order as the parameters of
            // GetProtectiveMarkingListForObjects.
            this.InvokeAsync("GetProtectiveMarkingListForObjects", new object[] {
                        objectIds,
                        objectType}, this.GetProtectiveMarkingListForObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per batch request. The event does not split results by object id; any
        /// per-object sorting is left to the subscriber.
        /// </summary>
        private void OnGetProtectiveMarkingListForObjectsOperationCompleted(object arg) {
            if ((this.getProtectiveMarkingListForObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingListForObjectsCompleted(this, new GetProtectiveMarkingListForObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetProtectiveMarkingListForObjectsWT", RequestElementName="GetProtectiveMarkingListForObjectsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetProtectiveMarkingListForObjectsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProtectiveMarkingListForObjects1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProtectiveMarkingListForObjectsWTResult")]
        public RMDataSet GetProtectiveMarkingListForObjects(string strAuthToken, string objectIds, int objectType) {
            // Token form of the batch lookup: the token takes the first slot and pushes objectIds
            // and objectType one position along.
            object[] results = this.Invoke("GetProtectiveMarkingListForObjects1", new object[] {
                        strAuthToken,
                        objectIds,
                        objectType});
            // Same single-element unwrapping as the header form, read from the
            // GetProtectiveMarkingListForObjectsWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingListForObjects1Async(string strAuthToken, string objectIds, int objectType) {
            // Forwards a null userState.
            this.GetProtectiveMarkingListForObjects1Async(strAuthToken, objectIds, objectType, null);
        }
        
        /// <remarks/>
        public void GetProtectiveMarkingListForObjects1Async(string strAuthToken, string objectIds, int objectType, object userState) {
            // Separate field keeps token-form completions of the batch lookup apart from
            // header-form ones.
            if ((this.GetProtectiveMarkingListForObjects1OperationCompleted == null)) {
                this.GetProtectiveMarkingListForObjects1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectiveMarkingListForObjects1OperationCompleted);
            }
            // Three elements in signature order. Swapping strAuthToken and objectIds would still
            // serialize, since both are strings, but it would send the ids as the token.
            this.InvokeAsync("GetProtectiveMarkingListForObjects1", new object[] {
                        strAuthToken,
                        objectIds,
                        objectType}, this.GetProtectiveMarkingListForObjects1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the token batch lookup; it raises only its own event.
        /// </summary>
        private void OnGetProtectiveMarkingListForObjects1OperationCompleted(object arg) {
            if ((this.getProtectiveMarkingListForObjects1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProtectiveMarkingListForObjects1Completed(this, new GetProtectiveMarkingListForObjects1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetActivitiesListForObject", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetActivitiesListForObject(int objectId, int objectType) {
            // The C# parameter names become the XML element names inside the wrapped request.
            // Renaming objectId to id to match the sibling methods would change what the service
            // receives.
            object[] results = this.Invoke("GetActivitiesListForObject", new object[] {
                        objectId,
                        objectType});
            // The activities come back as an RMDataSet like every other call in this class; which
            // tables it holds is fixed by the service, not by this method.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetActivitiesListForObjectAsync(int objectId, int objectType) {
            // Forwards to the userState overload with null.
            this.GetActivitiesListForObjectAsync(objectId, objectType, null);
        }
        
        /// <remarks/>
        public void GetActivitiesListForObjectAsync(int objectId, int objectType, object userState) {
            // Lazy creation and reuse of the callback field, as for the other operations.
            if ((this.GetActivitiesListForObjectOperationCompleted == null)) {
                this.GetActivitiesListForObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivitiesListForObjectOperationCompleted);
            }
            // objectId and objectType are boxed into the array; int values cannot be null, so both
            // always reach the request.
            this.InvokeAsync("GetActivitiesListForObject", new object[] {
                        objectId,
                        objectType}, this.GetActivitiesListForObjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the activities event only when a subscriber exists; otherwise the result is
        /// discarded.
        /// </summary>
        private void OnGetActivitiesListForObjectOperationCompleted(object arg) {
            if ((this.getActivitiesListForObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getActivitiesListForObjectCompleted(this, new GetActivitiesListForObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetActivitiesListForObjectWT", RequestElementName="GetActivitiesListForObjectWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetActivitiesListForObjectWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetActivitiesListForObject1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetActivitiesListForObjectWTResult")]
        public RMDataSet GetActivitiesListForObject(string strAuthToken, int objectId, int objectType) {
            // Token form of the activities lookup. Its request element is
            // GetActivitiesListForObjectWT, set explicitly, so the message name
            // GetActivitiesListForObject1 never appears on the wire.
            object[] results = this.Invoke("GetActivitiesListForObject1", new object[] {
                        strAuthToken,
                        objectId,
                        objectType});
            // Returns null rather than throwing if the WT result element is missing from the
            // response.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetActivitiesListForObject1Async(string strAuthToken, int objectId, int objectType) {
            // Forwards a null userState.
            this.GetActivitiesListForObject1Async(strAuthToken, objectId, objectType, null);
        }
        
        /// <remarks/>
        public void GetActivitiesListForObject1Async(string strAuthToken, int objectId, int objectType, object userState) {
            // Separate callback field for the token form of the activities lookup.
            if ((this.GetActivitiesListForObject1OperationCompleted == null)) {
                this.GetActivitiesListForObject1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivitiesListForObject1OperationCompleted);
            }
            // Element order follows the signature: token, objectId, objectType.
            this.InvokeAsync("GetActivitiesListForObject1", new object[] {
                        strAuthToken,
                        objectId,
                        objectType}, this.GetActivitiesListForObject1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the token activities lookup; it passes Results through unread, so any
        /// fault stays in Error for the subscriber to check.
        /// </summary>
        private void OnGetActivitiesListForObject1OperationCompleted(object arg) {
            if ((this.getActivitiesListForObject1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getActivitiesListForObject1Completed(this, new GetActivitiesListForObject1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetAccessControlHistoryList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetAccessControlHistoryList(int id, int objectType) {
            // Header-authenticated access-control history. It is built like
            // GetProtectiveMarkingHistoryList but sends a different action, so mixing the two up
            // returns the wrong kind of history with no client-side error.
            object[] results = this.Invoke("GetAccessControlHistoryList", new object[] {
                        id,
                        objectType});
            // A single result element is expected; element zero holds it.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccessControlHistoryListAsync(int id, int objectType) {
            // Forwards to the userState overload with null.
            this.GetAccessControlHistoryListAsync(id, objectType, null);
        }
        
        /// <remarks/>
        public void GetAccessControlHistoryListAsync(int id, int objectType, object userState) {
            // Field and handler are specific to this operation; copying the block for a new call
            // needs new ones of each.
            if ((this.GetAccessControlHistoryListOperationCompleted == null)) {
                this.GetAccessControlHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessControlHistoryListOperationCompleted);
            }
            // id and objectType go out unchecked, the same as in the blocking form.
            this.InvokeAsync("GetAccessControlHistoryList", new object[] {
                        id,
                        objectType}, this.GetAccessControlHistoryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the access-control history event with the base class's results, error, cancel
        /// flag and user state.
        /// </summary>
        private void OnGetAccessControlHistoryListOperationCompleted(object arg) {
            if ((this.getAccessControlHistoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccessControlHistoryListCompleted(this, new GetAccessControlHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetAccessControlHistoryListWT", RequestElementName="GetAccessControlHistoryListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetAccessControlHistoryListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAccessControlHistoryList1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAccessControlHistoryListWTResult")]
        public RMDataSet GetAccessControlHistoryList(string strAuthToken, int id, int objectType) {
            // Token form of the access-control history call; the token is the only credential,
            // since no header attribute applies.
            object[] results = this.Invoke("GetAccessControlHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType});
            // The result is read from GetAccessControlHistoryListWTResult; if that element is
            // missing, this returns null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccessControlHistoryList1Async(string strAuthToken, int id, int objectType) {
            // Forwards a null userState.
            this.GetAccessControlHistoryList1Async(strAuthToken, id, objectType, null);
        }
        
        /// <remarks/>
        public void GetAccessControlHistoryList1Async(string strAuthToken, int id, int objectType, object userState) {
            // The numbered field pairs with the numbered handler and event of the token form.
            if ((this.GetAccessControlHistoryList1OperationCompleted == null)) {
                this.GetAccessControlHistoryList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessControlHistoryList1OperationCompleted);
            }
            // The numbered message name must match the blocking overload's WebMethodAttribute
            // MessageName exactly.
            this.InvokeAsync("GetAccessControlHistoryList1", new object[] {
                        strAuthToken,
                        id,
                        objectType}, this.GetAccessControlHistoryList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the token access-control history call; it raises nothing when
        /// unsubscribed.
        /// </summary>
        private void OnGetAccessControlHistoryList1OperationCompleted(object arg) {
            if ((this.getAccessControlHistoryList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccessControlHistoryList1Completed(this, new GetAccessControlHistoryList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassificationHierarchy", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetClassificationHierarchy(int id, bool getPropDefs, bool getActivities) {
            // Only a header-authenticated form of this operation exists in this class, so a caller
            // holding just a token string has no overload here. MitanorCredentialHeaderValue needs
            // to be assigned before the call for credentials to travel with it. getPropDefs and
            // getActivities come after id, in that order.
            object[] results = this.Invoke("GetClassificationHierarchy", new object[] {
                        id,
                        getPropDefs,
                        getActivities});
            // The hierarchy comes back as one RMDataSet. Whether property definitions and
            // activities are included depends on the two flags sent with it.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassificationHierarchyAsync(int id, bool getPropDefs, bool getActivities) {
            // Forwards to the userState overload with null.
            this.GetClassificationHierarchyAsync(id, getPropDefs, getActivities, null);
        }
        
        /// <remarks/>
        public void GetClassificationHierarchyAsync(int id, bool getPropDefs, bool getActivities, object userState) {
            // The callback field is created on the first asynchronous hierarchy call and reused
            // afterwards.
            if ((this.GetClassificationHierarchyOperationCompleted == null)) {
                this.GetClassificationHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationHierarchyOperationCompleted);
            }
            // Three elements in signature order, id first. Because the two flags are both bools,
            // swapping them would compile and serialize, but it would request the wrong extras.
            this.InvokeAsync("GetClassificationHierarchy", new object[] {
                        id,
                        getPropDefs,
                        getActivities}, this.GetClassificationHierarchyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler in the class. Like the others, it raises its event only when a
        /// subscriber is present and passes the base class's outcome through unchanged.
        /// </summary>
        private void OnGetClassificationHierarchyOperationCompleted(object arg) {
            if ((this.getClassificationHierarchyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassificationHierarchyCompleted(this, new GetClassificationHierarchyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
