/*
 * Sends SOAP requests that fetch disposal schedule data as an RMDataSet: filtered lists by object
 * type, the same with a category, schedule chains, and per-category lookups. Most operations come
 * in two forms. One form authenticates through the credential SOAP header member. The other passes
 * a token string as the first body argument and maps to request and response elements whose names
 * end in WT. Each synchronous overload blocks in Invoke and casts the first result element. Each
 * asynchronous pair starts InvokeAsync with a completion callback that is created once, and a
 * private handler later wraps the outcome in typed event args and raises the matching completed
 * event.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the completed handler gets null in UserState and cannot tell
        /// concurrent calls to this operation apart by it.
        /// </summary>
        public void GetDisposalScheduleFilteredListAsync(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType) {
            this.GetDisposalScheduleFilteredListAsync(getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, objectType, null);
        }
        
        /// <summary>
        /// Returns at once, and the outcome arrives only through the completed event raised by the
        /// handler below. A non-null userState is the key the base class tracks the pending call
        /// by, so reusing one for a call still in flight is rejected.
        /// </summary>
        public void GetDisposalScheduleFilteredListAsync(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, object userState) {
            // The callback delegate is built on first use and stored, so later calls reuse the
            // same instance instead of allocating one per request.
            if ((this.GetDisposalScheduleFilteredListOperationCompleted == null)) {
                this.GetDisposalScheduleFilteredListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleFilteredListOperationCompleted);
            }
            // Uses the unsuffixed operation name, which is a different message from the overloads
            // below, whose MessageNames end in 1, 2 or 3. The five arguments must keep signature
            // order, with objectType last.
            this.InvokeAsync("GetDisposalScheduleFilteredList", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType}, this.GetDisposalScheduleFilteredListOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this method through the synchronization context captured when the call
        /// started, so in a UI application the handler runs on the thread that started the call.
        /// With no subscriber, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetDisposalScheduleFilteredListOperationCompleted(object arg) {
            if ((this.getDisposalScheduleFilteredListCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs carrying the raw
                // result array, any error, the cancel flag and the caller's userState, so this
                // cast matches what the base class posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises the event, with Error or Cancelled set,
                // rather than throwing here.
                this.getDisposalScheduleFilteredListCompleted(this, new GetDisposalScheduleFilteredListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the token-in-body form: strAuthToken travels inside the request and no SOAP
        /// header is attached, so the credential header member is not read. The request and
        /// response use the WT element names, while the MessageName ending in 1 tells this overload
        /// apart from the others that share its C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleFilteredListWT", RequestElementName="GetDisposalScheduleFilteredListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleFilteredListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleFilteredListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleFilteredList1")]
        public RMDataSet GetDisposalScheduleFilteredList(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType) {
            // Invoke blocks until the reply arrives and throws on transport failure or a SOAP
            // fault. The array maps by position: index 0 is strAuthToken and index 5 is
            // objectType.
            object[] results = this.Invoke("GetDisposalScheduleFilteredList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType});
            // results[0] holds the value deserialized from the element named by the return
            // attribute. A null value passes the cast and is returned as null, and any other type
            // throws InvalidCastException.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// The 1 in this method name follows the MessageName of the token overload, not the WT
        /// element names sent on the wire. The null userState carries the same limits as the
        /// unsuffixed shorthand.
        /// </summary>
        public void GetDisposalScheduleFilteredList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType) {
            this.GetDisposalScheduleFilteredList1Async(strAuthToken, getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, objectType, null);
        }
        
        /// <summary>
        /// Works like the unsuffixed async starter but sends a token as the first argument, so the
        /// credential header member plays no part.
        /// </summary>
        public void GetDisposalScheduleFilteredList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, object userState) {
            // This callback is separate from the unsuffixed operation's, so each operation's
            // completion reaches only its own event.
            if ((this.GetDisposalScheduleFilteredList1OperationCompleted == null)) {
                this.GetDisposalScheduleFilteredList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleFilteredList1OperationCompleted);
            }
            // The name string picks the token overload by its MessageName, and the six values
            // start with strAuthToken in signature order.
            this.InvokeAsync("GetDisposalScheduleFilteredList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType}, this.GetDisposalScheduleFilteredList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for the token overload only, so subscribers to the unsuffixed event
        /// never receive results from this call.
        /// </summary>
        private void OnGetDisposalScheduleFilteredList1OperationCompleted(object arg) {
            if ((this.getDisposalScheduleFilteredList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class matches this operation, and subscribers read the dataset
                // through it.
                this.getDisposalScheduleFilteredList1Completed(this, new GetDisposalScheduleFilteredList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No token argument here, so the credential header is sent from the
        /// MitanorCredentialHeaderValue member. Set that member before this call or its async twin,
        /// or the request goes out without credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleFilteredList2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleFilteredList2")]
        public RMDataSet GetDisposalScheduleFilteredList(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, int categoryID) {
            // The credential header is serialized from its member, apart from this array. The
            // array holds six values in signature order, with categoryID last.
            object[] results = this.Invoke("GetDisposalScheduleFilteredList2", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType,
                        categoryID});
            // The dataset arrives as the first result element, and a null element comes back as
            // null rather than an empty set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState for the header-authenticated, category-filtered call.
        /// </summary>
        public void GetDisposalScheduleFilteredList2Async(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, int categoryID) {
            this.GetDisposalScheduleFilteredList2Async(getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, objectType, categoryID, null);
        }
        
        /// <summary>
        /// The 2 in this name matches the MessageName of the header overload above, which also
        /// takes a category.
        /// </summary>
        public void GetDisposalScheduleFilteredList2Async(bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, int categoryID, object userState) {
            // Built once and then reused, as in the other async starters.
            if ((this.GetDisposalScheduleFilteredList2OperationCompleted == null)) {
                this.GetDisposalScheduleFilteredList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleFilteredList2OperationCompleted);
            }
            // categoryID is the sixth and last value. Swapping it with objectType would still
            // compile, because both are int, but would send the wrong filters.
            this.InvokeAsync("GetDisposalScheduleFilteredList2", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType,
                        categoryID}, this.GetDisposalScheduleFilteredList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the outcome only to the event for the category-filtered header operation.
        /// </summary>
        private void OnGetDisposalScheduleFilteredList2OperationCompleted(object arg) {
            if ((this.getDisposalScheduleFilteredList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a failed call still
                // reaches subscribers.
                this.getDisposalScheduleFilteredList2Completed(this, new GetDisposalScheduleFilteredList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This form takes both a token and a category. The wire element is the 2WT name, while the
        /// MessageName and the async method name use 3, so the numbers on the wire and in C# differ
        /// by one for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleFilteredList2WT", RequestElementName="GetDisposalScheduleFilteredList2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleFilteredList2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleFilteredList2WTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleFilteredList3")]
        public RMDataSet GetDisposalScheduleFilteredList(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, int categoryID) {
            // Seven values in signature order: index 0 is strAuthToken and index 6 is categoryID.
            object[] results = this.Invoke("GetDisposalScheduleFilteredList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType,
                        categoryID});
            // Same cast as the other overloads: null passes through, and any type other than
            // RMDataSet throws.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the token-plus-category call.
        /// </summary>
        public void GetDisposalScheduleFilteredList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, int categoryID) {
            this.GetDisposalScheduleFilteredList3Async(strAuthToken, getPropDefs, getActivities, getDisposalInstructions, getRetentionPeriods, objectType, categoryID, null);
        }
        
        /// <summary>
        /// The suffix 3 here corresponds to the 2WT element names declared on the sync overload
        /// above.
        /// </summary>
        public void GetDisposalScheduleFilteredList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalInstructions, bool getRetentionPeriods, int objectType, int categoryID, object userState) {
            // Each operation keeps its own callback field, and this one is filled on first use.
            if ((this.GetDisposalScheduleFilteredList3OperationCompleted == null)) {
                this.GetDisposalScheduleFilteredList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleFilteredList3OperationCompleted);
            }
            // The string must equal the MessageName of the token-plus-category overload, or the
            // base class cannot find the method description for the call.
            this.InvokeAsync("GetDisposalScheduleFilteredList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalInstructions,
                        getRetentionPeriods,
                        objectType,
                        categoryID}, this.GetDisposalScheduleFilteredList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only the event tied to the token-plus-category filtered list.
        /// </summary>
        private void OnGetDisposalScheduleFilteredList3OperationCompleted(object arg) {
            if ((this.getDisposalScheduleFilteredList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleFilteredList3Completed(this, new GetDisposalScheduleFilteredList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Chain form: its third flag is getDisposalSchedules, in place of the instruction and
        /// retention flags, so it takes four values. With no MessageName, this overload is
        /// registered under its own method name, which the Invoke call repeats. Its SoapHeader
        /// attribute makes the request carry the credential header member.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainFilteredList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleChainFilteredList(bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType) {
            // Argument order is getPropDefs, getActivities, getDisposalSchedules, objectType, and
            // each maps by position to the wire parameters.
            object[] results = this.Invoke("GetDisposalScheduleChainFilteredList", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType});
            // Returns the first result element cast to RMDataSet, and null passes through
            // unchanged.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the header-authenticated chain list.
        /// </summary>
        public void GetDisposalScheduleChainFilteredListAsync(bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType) {
            this.GetDisposalScheduleChainFilteredListAsync(getPropDefs, getActivities, getDisposalSchedules, objectType, null);
        }
        
        /// <summary>
        /// Same non-blocking pattern as the filtered list, but tied to the chain operation's
        /// callback field and event.
        /// </summary>
        public void GetDisposalScheduleChainFilteredListAsync(bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, object userState) {
            // The delegate is created once and reused for every later chain request from this
            // instance.
            if ((this.GetDisposalScheduleChainFilteredListOperationCompleted == null)) {
                this.GetDisposalScheduleChainFilteredListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainFilteredListOperationCompleted);
            }
            // The unsuffixed name here matches the method name of the header chain overload,
            // because that overload sets no MessageName.
            this.InvokeAsync("GetDisposalScheduleChainFilteredList", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType}, this.GetDisposalScheduleChainFilteredListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and does nothing if no handler is attached.
        /// </summary>
        private void OnGetDisposalScheduleChainFilteredListOperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainFilteredListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so subscribers must check them
                // before reading the result.
                this.getDisposalScheduleChainFilteredListCompleted(this, new GetDisposalScheduleChainFilteredListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the token form of the chain list: the wire element is the WT name and the
        /// MessageName ends in 1, and no header is attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainFilteredListWT", RequestElementName="GetDisposalScheduleChainFilteredListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleChainFilteredListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleChainFilteredListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleChainFilteredList1")]
        public RMDataSet GetDisposalScheduleChainFilteredList(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType) {
            // Five values: strAuthToken at index 0, then the three flags, then objectType at index
            // 4.
            object[] results = this.Invoke("GetDisposalScheduleChainFilteredList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType});
            // A null reply element is returned as null, and a value of another type throws during
            // the cast.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the token chain call.
        /// </summary>
        public void GetDisposalScheduleChainFilteredList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType) {
            this.GetDisposalScheduleChainFilteredList1Async(strAuthToken, getPropDefs, getActivities, getDisposalSchedules, objectType, null);
        }
        
        /// <summary>
        /// The 1 suffix matches the MessageName on the token chain overload.
        /// </summary>
        public void GetDisposalScheduleChainFilteredList1Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, object userState) {
            // Kept apart from the header chain's callback so the two completions never cross.
            if ((this.GetDisposalScheduleChainFilteredList1OperationCompleted == null)) {
                this.GetDisposalScheduleChainFilteredList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainFilteredList1OperationCompleted);
            }
            // strAuthToken must stay first, since the mapping is positional and the token has no
            // named slot.
            this.InvokeAsync("GetDisposalScheduleChainFilteredList1", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType}, this.GetDisposalScheduleChainFilteredList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only the event for the token chain operation.
        /// </summary>
        private void OnGetDisposalScheduleChainFilteredList1OperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainFilteredList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainFilteredList1Completed(this, new GetDisposalScheduleChainFilteredList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header chain form narrowed by a category, registered as MessageName 2. Here the wire
        /// action also ends in 2, unlike the filtered list, whose 2 form carries no WT suffix
        /// either.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainFilteredList2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleChainFilteredList2")]
        public RMDataSet GetDisposalScheduleChainFilteredList(bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, int categoryID) {
            // categoryID is the fifth and last value, after objectType, and both are int, so their
            // order matters.
            object[] results = this.Invoke("GetDisposalScheduleChainFilteredList2", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType,
                        categoryID});
            // Returns the dataset from the first result element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the category-narrowed header chain call.
        /// </summary>
        public void GetDisposalScheduleChainFilteredList2Async(bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, int categoryID) {
            this.GetDisposalScheduleChainFilteredList2Async(getPropDefs, getActivities, getDisposalSchedules, objectType, categoryID, null);
        }
        
        /// <summary>
        /// Uses the callback field for the 2 chain operation, which is created on first use.
        /// </summary>
        public void GetDisposalScheduleChainFilteredList2Async(bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, int categoryID, object userState) {
            if ((this.GetDisposalScheduleChainFilteredList2OperationCompleted == null)) {
                this.GetDisposalScheduleChainFilteredList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainFilteredList2OperationCompleted);
            }
            // The five values keep signature order, ending with categoryID.
            this.InvokeAsync("GetDisposalScheduleChainFilteredList2", new object[] {
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType,
                        categoryID}, this.GetDisposalScheduleChainFilteredList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome only to the event for the 2 chain operation.
        /// </summary>
        private void OnGetDisposalScheduleChainFilteredList2OperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainFilteredList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainFilteredList2Completed(this, new GetDisposalScheduleChainFilteredList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-plus-category chain form: the wire element is the 2WT name but the MessageName is
        /// 3, the same off-by-one pairing as the filtered list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainFilteredList2WT", RequestElementName="GetDisposalScheduleChainFilteredList2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleChainFilteredList2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleChainFilteredList2WTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleChainFilteredList3")]
        public RMDataSet GetDisposalScheduleChainFilteredList(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, int categoryID) {
            // Six values: index 0 is strAuthToken and index 5 is categoryID.
            object[] results = this.Invoke("GetDisposalScheduleChainFilteredList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType,
                        categoryID});
            // The cast throws if the first result element is not an RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the token-plus-category chain call.
        /// </summary>
        public void GetDisposalScheduleChainFilteredList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, int categoryID) {
            this.GetDisposalScheduleChainFilteredList3Async(strAuthToken, getPropDefs, getActivities, getDisposalSchedules, objectType, categoryID, null);
        }
        
        /// <summary>
        /// The 3 suffix follows the MessageName, not the 2WT element names.
        /// </summary>
        public void GetDisposalScheduleChainFilteredList3Async(string strAuthToken, bool getPropDefs, bool getActivities, bool getDisposalSchedules, int objectType, int categoryID, object userState) {
            if ((this.GetDisposalScheduleChainFilteredList3OperationCompleted == null)) {
                this.GetDisposalScheduleChainFilteredList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainFilteredList3OperationCompleted);
            }
            // The string must equal MessageName 3 on the sync overload so that the base class maps
            // these six arguments correctly.
            this.InvokeAsync("GetDisposalScheduleChainFilteredList3", new object[] {
                        strAuthToken,
                        getPropDefs,
                        getActivities,
                        getDisposalSchedules,
                        objectType,
                        categoryID}, this.GetDisposalScheduleChainFilteredList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only the event for the token-plus-category chain operation.
        /// </summary>
        private void OnGetDisposalScheduleChainFilteredList3OperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainFilteredList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainFilteredList3Completed(this, new GetDisposalScheduleChainFilteredList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes just a category and the property-definition flag, with no object type or other
        /// flags. With no MessageName, it is registered under its method name, and its SoapHeader
        /// attribute makes the request carry the credential header member.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainForCategory", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleChainForCategory(int categoryId, bool getPropDefs) {
            // Here categoryId comes first and getPropDefs second, the reverse of the filtered
            // calls, where the flags lead.
            object[] results = this.Invoke("GetDisposalScheduleChainForCategory", new object[] {
                        categoryId,
                        getPropDefs});
            // Returns the first result element as a dataset, or null if the reply holds none.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the header chain-by-category call.
        /// </summary>
        public void GetDisposalScheduleChainForCategoryAsync(int categoryId, bool getPropDefs) {
            this.GetDisposalScheduleChainForCategoryAsync(categoryId, getPropDefs, null);
        }
        
        /// <summary>
        /// Non-blocking form of the category chain lookup, completed through its own event.
        /// </summary>
        public void GetDisposalScheduleChainForCategoryAsync(int categoryId, bool getPropDefs, object userState) {
            // The callback is made once and reused for later requests from this instance.
            if ((this.GetDisposalScheduleChainForCategoryOperationCompleted == null)) {
                this.GetDisposalScheduleChainForCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainForCategoryOperationCompleted);
            }
            // Two values in signature order, with categoryId first.
            this.InvokeAsync("GetDisposalScheduleChainForCategory", new object[] {
                        categoryId,
                        getPropDefs}, this.GetDisposalScheduleChainForCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome silently when no handler is subscribed.
        /// </summary>
        private void OnGetDisposalScheduleChainForCategoryOperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainForCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainForCategoryCompleted(this, new GetDisposalScheduleChainForCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the category chain lookup: the wire element is the WT name and the
        /// MessageName ends in 1, and no header is attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleChainForCategoryWT", RequestElementName="GetDisposalScheduleChainForCategoryWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleChainForCategoryWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleChainForCategoryWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleChainForCategory1")]
        public RMDataSet GetDisposalScheduleChainForCategory(string strAuthToken, int categoryId, bool getPropDefs) {
            // Three values: strAuthToken, categoryId, getPropDefs.
            object[] results = this.Invoke("GetDisposalScheduleChainForCategory1", new object[] {
                        strAuthToken,
                        categoryId,
                        getPropDefs});
            // Same cast rules as the other overloads.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the token category chain call.
        /// </summary>
        public void GetDisposalScheduleChainForCategory1Async(string strAuthToken, int categoryId, bool getPropDefs) {
            this.GetDisposalScheduleChainForCategory1Async(strAuthToken, categoryId, getPropDefs, null);
        }
        
        /// <summary>
        /// The 1 suffix matches the MessageName of the token overload above.
        /// </summary>
        public void GetDisposalScheduleChainForCategory1Async(string strAuthToken, int categoryId, bool getPropDefs, object userState) {
            // This field is separate from the header form's callback, so each completion reaches
            // its own event.
            if ((this.GetDisposalScheduleChainForCategory1OperationCompleted == null)) {
                this.GetDisposalScheduleChainForCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleChainForCategory1OperationCompleted);
            }
            // strAuthToken leads the positional array, followed by categoryId and getPropDefs.
            this.InvokeAsync("GetDisposalScheduleChainForCategory1", new object[] {
                        strAuthToken,
                        categoryId,
                        getPropDefs}, this.GetDisposalScheduleChainForCategory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only the event for the token category chain operation.
        /// </summary>
        private void OnGetDisposalScheduleChainForCategory1OperationCompleted(object arg) {
            if ((this.getDisposalScheduleChainForCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleChainForCategory1Completed(this, new GetDisposalScheduleChainForCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Per-category schedule lookup with the same two-value shape as the chain lookup, but sent
        /// as its own operation. With no MessageName, it is registered under its method name, and
        /// the request carries the credential header member.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleForCategory", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetDisposalScheduleForCategory(int categoryId, bool getPropDefs) {
            // categoryId first, then getPropDefs, in signature order.
            object[] results = this.Invoke("GetDisposalScheduleForCategory", new object[] {
                        categoryId,
                        getPropDefs});
            // Returns the first result element cast to RMDataSet, and null passes through.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the header per-category lookup.
        /// </summary>
        public void GetDisposalScheduleForCategoryAsync(int categoryId, bool getPropDefs) {
            this.GetDisposalScheduleForCategoryAsync(categoryId, getPropDefs, null);
        }
        
        /// <summary>
        /// Non-blocking per-category lookup, reported through its own completed event.
        /// </summary>
        public void GetDisposalScheduleForCategoryAsync(int categoryId, bool getPropDefs, object userState) {
            // The delegate is created on the first async request and reused afterwards.
            if ((this.GetDisposalScheduleForCategoryOperationCompleted == null)) {
                this.GetDisposalScheduleForCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleForCategoryOperationCompleted);
            }
            // The unsuffixed name matches the method name of the header overload.
            this.InvokeAsync("GetDisposalScheduleForCategory", new object[] {
                        categoryId,
                        getPropDefs}, this.GetDisposalScheduleForCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and skips raising when no handler is
        /// attached.
        /// </summary>
        private void OnGetDisposalScheduleForCategoryOperationCompleted(object arg) {
            if ((this.getDisposalScheduleForCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleForCategoryCompleted(this, new GetDisposalScheduleForCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the per-category lookup: the wire element is the WT name, the MessageName
        /// ends in 1, and no header is attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetDisposalScheduleForCategoryWT", RequestElementName="GetDisposalScheduleForCategoryWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetDisposalScheduleForCategoryWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisposalScheduleForCategoryWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDisposalScheduleForCategory1")]
        public RMDataSet GetDisposalScheduleForCategory(string strAuthToken, int categoryId, bool getPropDefs) {
            // Three values: strAuthToken at index 0, categoryId at index 1, getPropDefs at index
            // 2.
            object[] results = this.Invoke("GetDisposalScheduleForCategory1", new object[] {
                        strAuthToken,
                        categoryId,
                        getPropDefs});
            // A reply of the wrong type throws during this cast, and a null element is returned as
            // null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand for the token per-category lookup.
        /// </summary>
        public void GetDisposalScheduleForCategory1Async(string strAuthToken, int categoryId, bool getPropDefs) {
            this.GetDisposalScheduleForCategory1Async(strAuthToken, categoryId, getPropDefs, null);
        }
        
        /// <summary>
        /// The 1 suffix follows the MessageName of the token overload above.
        /// </summary>
        public void GetDisposalScheduleForCategory1Async(string strAuthToken, int categoryId, bool getPropDefs, object userState) {
            // This callback field belongs to this operation alone and is filled on first use.
            if ((this.GetDisposalScheduleForCategory1OperationCompleted == null)) {
                this.GetDisposalScheduleForCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisposalScheduleForCategory1OperationCompleted);
            }
            // The name string must match MessageName 1 so that the three positional values bind to
            // the token overload.
            this.InvokeAsync("GetDisposalScheduleForCategory1", new object[] {
                        strAuthToken,
                        categoryId,
                        getPropDefs}, this.GetDisposalScheduleForCategory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome only to the event for the token per-category lookup, and does
        /// nothing without a subscriber.
        /// </summary>
        private void OnGetDisposalScheduleForCategory1OperationCompleted(object arg) {
            if ((this.getDisposalScheduleForCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisposalScheduleForCategory1Completed(this, new GetDisposalScheduleForCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
