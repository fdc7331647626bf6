/*
 * Sends SOAP document/literal requests that look up an item by integer id and return the server's
 * answer as an RMDataSet. Each remote operation here comes in two overloads: one carries
 * credentials in the SOAP header member named by its SoapHeader attribute, and the other passes an
 * auth token string as the first body parameter and attaches no header. A blocking method calls
 * Invoke and casts slots of the returned object array. Most operations also have an event-based
 * pair: an Async method lazily creates and caches a SendOrPostCallback, then calls InvokeAsync,
 * and a private handler rewraps the framework's completion args and raises the matching event
 * field. The string given to Invoke or InvokeAsync must equal the method's MessageName, or its own
 * name when none is set, because that is how the base class picks one overload's SOAP metadata
 * among several sharing a C# name.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Blocking part fetch using the header credentials. Whatever the member named in the
        /// SoapHeader attribute holds is serialized into the request header, and MessageName
        /// GetPart2 is the key Invoke uses to find this overload. On the wire the request still
        /// uses the GetPart element and action. All five flags are forwarded unchanged, and nothing
        /// is validated on the client. A SOAP fault from the server surfaces as a SoapException
        /// thrown out of Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPart", RequestElementName="GetPart", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetPartResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPartResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPart2")]
        public RMDataSet GetPart(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getHolds) {
            // The array order must match the parameter order, because the serializer maps each
            // slot by position onto the child elements of the wrapped request. Swapping two of the
            // bools would send the wrong flags without any error.
            object[] results = this.Invoke("GetPart2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getHolds});
            // Slot 0 holds the deserialized GetPartResult element. A reference cast lets a null
            // result through as null instead of throwing.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// With no userState, the completion event reports a null UserState, so several outstanding
        /// GetPart2 calls started this way cannot be told apart in the handler.
        /// </summary>
        public void GetPart2Async(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getHolds) {
            this.GetPart2Async(id, getPropDefs, getActivities, getContents, getCustomProperties, getHolds, null);
        }
        
        public void GetPart2Async(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getHolds, object userState) {
            // The callback delegate is created once and cached in its field, so later calls reuse
            // the same instance instead of allocating one each time.
            if ((this.GetPart2OperationCompleted == null)) {
                this.GetPart2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPart2OperationCompleted);
            }
            // Returns at once. InvokeAsync captures the current synchronization context and later
            // posts the cached callback through it, so handlers run on that context rather than on
            // an I/O thread. userState travels with the call and comes back in the completion
            // args.
            this.InvokeAsync("GetPart2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getHolds}, this.GetPart2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the call ends. The Results array here has the same
        /// layout as the blocking call's, and a fault arrives in Error instead of being thrown.
        /// </summary>
        private void OnGetPart2OperationCompleted(object arg) {
            // With no subscriber on getPart2Completed, the outcome, including any error, is
            // dropped without notice.
            if ((this.getPart2Completed != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this
                // downcast matches what the base class delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPart2Completed(this, new GetPart2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the part fetch. It has no SoapHeader attribute, so no header is
        /// attached and the caller's strAuthToken is sent as the first element of GetPartWT.
        /// MessageName GetPart3 keys this overload for Invoke. Unlike the header overload, it has
        /// no getHolds parameter, so the request carries no holds flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPartWT", RequestElementName="GetPartWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetPartWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPartWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPart3")]
        public RMDataSet GetPart(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // strAuthToken must stay in slot 0 to line up with the first parameter. The token is
            // passed to the serializer exactly as given, with no local check.
            object[] results = this.Invoke("GetPart3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties});
            // The value comes from the GetPartWTResult element that the return attribute names.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload below.
        /// </summary>
        public void GetPart3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            this.GetPart3Async(strAuthToken, id, getPropDefs, getActivities, getContents, getCustomProperties, null);
        }
        
        public void GetPart3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, object userState) {
            // Each operation keeps its own callback field. Reusing GetPart2's field here would
            // route these results into the wrong typed args and event.
            if ((this.GetPart3OperationCompleted == null)) {
                this.GetPart3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPart3OperationCompleted);
            }
            this.InvokeAsync("GetPart3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties}, this.GetPart3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the GetPart2 handler but raises getPart3Completed, so subscribers to one variant
        /// never see results from the other.
        /// </summary>
        private void OnGetPart3OperationCompleted(object arg) {
            if ((this.getPart3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPart3Completed(this, new GetPart3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged contents fetch with header credentials. The two start positions and two maximums
        /// are forwarded unchanged, with no range check, so zero or negative values reach the
        /// server as given. The server's document and record totals come back as out values next to
        /// the page. No MessageName is set, so Invoke is keyed by the method name GetPartContents
        /// itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPartContents", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetPartContents(int id, bool getPropDefs, bool getActivities, int documentStartPosition, int documentMax, int recordStartPosition, int recordMax, bool getCustomProperties, out int documentTotal, out int recordTotal) {
            // Only the eight in-parameters are listed. Out parameters are never sent and take no
            // slot in the request array.
            object[] results = this.Invoke("GetPartContents", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        documentStartPosition,
                        documentMax,
                        recordStartPosition,
                        recordMax,
                        getCustomProperties});
            // Out values follow the return value in declaration order. For example, with results
            // {dataSet, 57, 12}, documentTotal becomes 57 and recordTotal becomes 12. Both are
            // assigned before the return, as C# requires of out parameters on every normal exit.
            documentTotal = ((int)(results[1]));
            recordTotal = ((int)(results[2]));
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// The async form has no out parameters. The totals arrive later inside the completion
        /// Results array, at indices 1 and 2.
        /// </summary>
        public void GetPartContentsAsync(int id, bool getPropDefs, bool getActivities, int documentStartPosition, int documentMax, int recordStartPosition, int recordMax, bool getCustomProperties) {
            this.GetPartContentsAsync(id, getPropDefs, getActivities, documentStartPosition, documentMax, recordStartPosition, recordMax, getCustomProperties, null);
        }
        
        /// <summary>
        /// Same pattern as the other Async methods, with a callback field dedicated to
        /// GetPartContents.
        /// </summary>
        public void GetPartContentsAsync(int id, bool getPropDefs, bool getActivities, int documentStartPosition, int documentMax, int recordStartPosition, int recordMax, bool getCustomProperties, object userState) {
            if ((this.GetPartContentsOperationCompleted == null)) {
                this.GetPartContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartContentsOperationCompleted);
            }
            this.InvokeAsync("GetPartContents", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        documentStartPosition,
                        documentMax,
                        recordStartPosition,
                        recordMax,
                        getCustomProperties}, this.GetPartContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// GetPartContentsCompletedEventArgs receives the full Results array, so the data set and
        /// both totals reach the subscriber together.
        /// </summary>
        private void OnGetPartContentsOperationCompleted(object arg) {
            if ((this.getPartContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartContentsCompleted(this, new GetPartContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the paged fetch. Invoke keys it by MessageName GetPartContents1, and it
        /// goes out as the GetPartContentsWT element with its result read from
        /// GetPartContentsWTResult. No SOAP header is attached; the token travels in the body
        /// instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPartContentsWT", RequestElementName="GetPartContentsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetPartContentsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPartContentsWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPartContents1")]
        public RMDataSet GetPartContents(string strAuthToken, int id, bool getPropDefs, bool getActivities, int documentStartPosition, int documentMax, int recordStartPosition, int recordMax, bool getCustomProperties, out int documentTotal, out int recordTotal) {
            // Nine in-parameters, token first. Adding an argument means changing the signature,
            // this array and the async array below together, or the positions drift apart.
            object[] results = this.Invoke("GetPartContents1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        documentStartPosition,
                        documentMax,
                        recordStartPosition,
                        recordMax,
                        getCustomProperties});
            // Same slot layout as the header variant: documentTotal from index 1, then recordTotal
            // from index 2.
            documentTotal = ((int)(results[1]));
            recordTotal = ((int)(results[2]));
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPartContents1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, int documentStartPosition, int documentMax, int recordStartPosition, int recordMax, bool getCustomProperties) {
            this.GetPartContents1Async(strAuthToken, id, getPropDefs, getActivities, documentStartPosition, documentMax, recordStartPosition, recordMax, getCustomProperties, null);
        }
        
        /// <summary>
        /// Starts GetPartContents1 with its own cached callback, so its completion cannot be mixed
        /// up with the header variant's.
        /// </summary>
        public void GetPartContents1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, int documentStartPosition, int documentMax, int recordStartPosition, int recordMax, bool getCustomProperties, object userState) {
            if ((this.GetPartContents1OperationCompleted == null)) {
                this.GetPartContents1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartContents1OperationCompleted);
            }
            this.InvokeAsync("GetPartContents1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        documentStartPosition,
                        documentMax,
                        recordStartPosition,
                        recordMax,
                        getCustomProperties}, this.GetPartContents1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPartContents1Completed only. The header variant's subscribers are not
        /// notified.
        /// </summary>
        private void OnGetPartContents1OperationCompleted(object arg) {
            if ((this.getPartContents1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartContents1Completed(this, new GetPartContents1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Simplest record fetch with header credentials: three flags, and no parts or PMs flags.
        /// It can be keyed by its own name because every other GetRecord overload here carries a
        /// distinct MessageName (GetRecord1, GetRecord2, GetRecord3).
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecord", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecord(int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // Four slots in signature order: id, then getPropDefs, getActivities and
            // getCustomProperties.
            object[] results = this.Invoke("GetRecord", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties});
            // The cast yields null if the server returns no data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecordAsync(int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            this.GetRecordAsync(id, getPropDefs, getActivities, getCustomProperties, null);
        }
        
        public void GetRecordAsync(int id, bool getPropDefs, bool getActivities, bool getCustomProperties, object userState) {
            // Lazily creates the GetRecord callback once per proxy instance.
            if ((this.GetRecordOperationCompleted == null)) {
                this.GetRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordOperationCompleted);
            }
            this.InvokeAsync("GetRecord", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties}, this.GetRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into GetRecordCompletedEventArgs for
        /// getRecordCompleted subscribers.
        /// </summary>
        private void OnGetRecordOperationCompleted(object arg) {
            if ((this.getRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordCompleted(this, new GetRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the simple record fetch. MessageName GetRecord1 keys it for Invoke,
        /// while the wire element is GetRecordWT, so the two names differ when tracing a call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordWT", RequestElementName="GetRecordWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecordWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecord1")]
        public RMDataSet GetRecord(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // Token in slot 0, then the same four values as the header variant.
            object[] results = this.Invoke("GetRecord1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties});
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecord1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            this.GetRecord1Async(strAuthToken, id, getPropDefs, getActivities, getCustomProperties, null);
        }
        
        public void GetRecord1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties, object userState) {
            // Uses its own GetRecord1 callback field, separate from the header variant's.
            if ((this.GetRecord1OperationCompleted == null)) {
                this.GetRecord1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecord1OperationCompleted);
            }
            this.InvokeAsync("GetRecord1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties}, this.GetRecord1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRecord1Completed only when it has subscribers; otherwise the result is
        /// discarded.
        /// </summary>
        private void OnGetRecord1OperationCompleted(object arg) {
            if ((this.getRecord1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecord1Completed(this, new GetRecord1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended record fetch with header credentials that adds getParts and getPMs and targets
        /// the GetRecord2 action. It shares the C# name GetRecord with three other overloads. The
        /// compiler tells them apart by parameter list, and Invoke tells them apart by MessageName
        /// GetRecord2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecord2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecord2")]
        public RMDataSet GetRecord(int id, bool getPropDefs, bool getActivities, bool getCustomProperties, bool getParts, bool getPMs) {
            // Flag order is getCustomProperties, getParts, getPMs, matching the signature. In
            // GetPart, getContents comes before getCustomProperties, so arrays copied between
            // operations must be reordered to match each signature.
            object[] results = this.Invoke("GetRecord2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties,
                        getParts,
                        getPMs});
            // The data set may be null if the server sends an empty result element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecord2Async(int id, bool getPropDefs, bool getActivities, bool getCustomProperties, bool getParts, bool getPMs) {
            this.GetRecord2Async(id, getPropDefs, getActivities, getCustomProperties, getParts, getPMs, null);
        }
        
        public void GetRecord2Async(int id, bool getPropDefs, bool getActivities, bool getCustomProperties, bool getParts, bool getPMs, object userState) {
            // Lazily creates and caches the GetRecord2 callback.
            if ((this.GetRecord2OperationCompleted == null)) {
                this.GetRecord2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecord2OperationCompleted);
            }
            this.InvokeAsync("GetRecord2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties,
                        getParts,
                        getPMs}, this.GetRecord2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for getRecord2Completed subscribers. Error and Cancelled pass
        /// through unchanged.
        /// </summary>
        private void OnGetRecord2OperationCompleted(object arg) {
            if ((this.getRecord2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecord2Completed(this, new GetRecord2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the extended record fetch. Its MessageName is GetRecord3 but its wire
        /// element is GetRecord2WT, so the numeric suffixes of the run-time key and the wire name
        /// do not match.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecord2WT", RequestElementName="GetRecord2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecord2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecord2WTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecord3")]
        public RMDataSet GetRecord(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties, bool getParts, bool getPMs) {
            // Seven slots: token, id, then the five flags in signature order.
            object[] results = this.Invoke("GetRecord3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties,
                        getParts,
                        getPMs});
            // The result is read from the GetRecord2WTResult element named by the return
            // attribute.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecord3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties, bool getParts, bool getPMs) {
            this.GetRecord3Async(strAuthToken, id, getPropDefs, getActivities, getCustomProperties, getParts, getPMs, null);
        }
        
        public void GetRecord3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties, bool getParts, bool getPMs, object userState) {
            // The GetRecord3 callback is cached separately from GetRecord2's, so header and token
            // completions raise different events.
            if ((this.GetRecord3OperationCompleted == null)) {
                this.GetRecord3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecord3OperationCompleted);
            }
            this.InvokeAsync("GetRecord3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties,
                        getParts,
                        getPMs}, this.GetRecord3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRecord3Completed for the token variant's subscribers.
        /// </summary>
        private void OnGetRecord3OperationCompleted(object arg) {
            if ((this.getRecord3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecord3Completed(this, new GetRecord3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument fetch keyed by recordId, with header credentials. No flags shape the
        /// result, so the returned data set is whatever the server builds for this request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordVersions", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecordVersions(int recordId) {
            // A one-slot array. recordId is the only body value.
            object[] results = this.Invoke("GetRecordVersions", new object[] {
                        recordId});
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecordVersionsAsync(int recordId) {
            this.GetRecordVersionsAsync(recordId, null);
        }
        
        public void GetRecordVersionsAsync(int recordId, object userState) {
            // Creates the GetRecordVersions callback on first use and reuses it afterwards.
            if ((this.GetRecordVersionsOperationCompleted == null)) {
                this.GetRecordVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordVersionsOperationCompleted);
            }
            this.InvokeAsync("GetRecordVersions", new object[] {
                        recordId}, this.GetRecordVersionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the versions data set, or the error, to getRecordVersionsCompleted subscribers.
        /// </summary>
        private void OnGetRecordVersionsOperationCompleted(object arg) {
            if ((this.getRecordVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordVersionsCompleted(this, new GetRecordVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the versions fetch. It is keyed by MessageName GetRecordVersions1 and
        /// sent as GetRecordVersionsWT with the token before recordId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordVersionsWT", RequestElementName="GetRecordVersionsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecordVersionsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordVersionsWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecordVersions1")]
        public RMDataSet GetRecordVersions(string strAuthToken, int recordId) {
            // The token stays in slot 0 and recordId in slot 1.
            object[] results = this.Invoke("GetRecordVersions1", new object[] {
                        strAuthToken,
                        recordId});
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecordVersions1Async(string strAuthToken, int recordId) {
            this.GetRecordVersions1Async(strAuthToken, recordId, null);
        }
        
        public void GetRecordVersions1Async(string strAuthToken, int recordId, object userState) {
            // Has its own callback field, so this variant's completions stay separate from the
            // header variant's.
            if ((this.GetRecordVersions1OperationCompleted == null)) {
                this.GetRecordVersions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordVersions1OperationCompleted);
            }
            this.InvokeAsync("GetRecordVersions1", new object[] {
                        strAuthToken,
                        recordId}, this.GetRecordVersions1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRecordVersions1Completed only.
        /// </summary>
        private void OnGetRecordVersions1OperationCompleted(object arg) {
            if ((this.getRecordVersions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordVersions1Completed(this, new GetRecordVersions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Part-list fetch for an id, with header credentials and two flags. It has no MessageName,
        /// so Invoke uses the name GetRecordPartList.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordPartList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecordPartList(int id, bool getPropDefs, bool getActivities) {
            // Three slots in signature order.
            object[] results = this.Invoke("GetRecordPartList", new object[] {
                        id,
                        getPropDefs,
                        getActivities});
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecordPartListAsync(int id, bool getPropDefs, bool getActivities) {
            this.GetRecordPartListAsync(id, getPropDefs, getActivities, null);
        }
        
        public void GetRecordPartListAsync(int id, bool getPropDefs, bool getActivities, object userState) {
            // Lazily caches the GetRecordPartList callback.
            if ((this.GetRecordPartListOperationCompleted == null)) {
                this.GetRecordPartListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordPartListOperationCompleted);
            }
            this.InvokeAsync("GetRecordPartList", new object[] {
                        id,
                        getPropDefs,
                        getActivities}, this.GetRecordPartListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion for getRecordPartListCompleted subscribers.
        /// </summary>
        private void OnGetRecordPartListOperationCompleted(object arg) {
            if ((this.getRecordPartListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordPartListCompleted(this, new GetRecordPartListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the part-list fetch. It is keyed by GetRecordPartList1 and goes out as
        /// GetRecordPartListWT.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordPartListWT", RequestElementName="GetRecordPartListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecordPartListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordPartListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecordPartList1")]
        public RMDataSet GetRecordPartList(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            // Token first, then id and the two flags.
            object[] results = this.Invoke("GetRecordPartList1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities});
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecordPartList1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            this.GetRecordPartList1Async(strAuthToken, id, getPropDefs, getActivities, null);
        }
        
        public void GetRecordPartList1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, object userState) {
            // Uses the GetRecordPartList1 callback field, separate from the header variant's.
            if ((this.GetRecordPartList1OperationCompleted == null)) {
                this.GetRecordPartList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordPartList1OperationCompleted);
            }
            this.InvokeAsync("GetRecordPartList1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities}, this.GetRecordPartList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRecordPartList1Completed when it has subscribers.
        /// </summary>
        private void OnGetRecordPartList1OperationCompleted(object arg) {
            if ((this.getRecordPartList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordPartList1Completed(this, new GetRecordPartList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Folder-list fetch for an id, with header credentials. Its shape matches the part-list
        /// call, but it uses the GetRecordFolderList action and key.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordFolderList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRecordFolderList(int id, bool getPropDefs, bool getActivities) {
            // Three slots in signature order.
            object[] results = this.Invoke("GetRecordFolderList", new object[] {
                        id,
                        getPropDefs,
                        getActivities});
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecordFolderListAsync(int id, bool getPropDefs, bool getActivities) {
            this.GetRecordFolderListAsync(id, getPropDefs, getActivities, null);
        }
        
        public void GetRecordFolderListAsync(int id, bool getPropDefs, bool getActivities, object userState) {
            // Lazily caches the GetRecordFolderList callback.
            if ((this.GetRecordFolderListOperationCompleted == null)) {
                this.GetRecordFolderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordFolderListOperationCompleted);
            }
            this.InvokeAsync("GetRecordFolderList", new object[] {
                        id,
                        getPropDefs,
                        getActivities}, this.GetRecordFolderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion for getRecordFolderListCompleted subscribers.
        /// </summary>
        private void OnGetRecordFolderListOperationCompleted(object arg) {
            if ((this.getRecordFolderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRecordFolderListCompleted(this, new GetRecordFolderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token variant of the folder-list fetch. It is keyed by MessageName GetRecordFolderList1
        /// and sent as GetRecordFolderListWT with the token before the id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRecordFolderListWT", RequestElementName="GetRecordFolderListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRecordFolderListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordFolderListWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRecordFolderList1")]
        public RMDataSet GetRecordFolderList(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            // Token in slot 0, then id, getPropDefs and getActivities.
            object[] results = this.Invoke("GetRecordFolderList1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities});
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the GetRecordFolderList1Async overload that takes
        /// userState.
        /// </summary>
        public void GetRecordFolderList1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            this.GetRecordFolderList1Async(strAuthToken, id, getPropDefs, getActivities, null);
        }
    }
}
