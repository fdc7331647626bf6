/*
 * Client-side SOAP proxy methods that fetch classes, folders, folder parts, folder contents and
 * parts from the RM web service, each returning an RMDataSet. Most operations come in two forms.
 * The blocking form calls Invoke with a message key and a positional argument array, then casts
 * the reply. The event-based form lazily caches a SendOrPostCallback in a field and passes the
 * same arguments to InvokeAsync; its private OnXxxOperationCompleted handler wraps the
 * InvokeCompletedEventArgs in an operation-specific event-args object and raises the matching
 * completed event. Overloads without a token send credentials in the SOAP header taken from the
 * MitanorCredentialHeaderValue member, while strAuthToken overloads put the token in the message
 * body. The key given to Invoke selects the overload by its MessageName or plain name, and it
 * often differs from the SOAP action and element names sent on the wire.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS
{
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetClass3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getPMs, object userState) {
            // The completion delegate is created on the first async GetClass3 call and cached in
            // the field, so later calls reuse one delegate instead of allocating a new one each
            // time.
            if ((this.GetClass3OperationCompleted == null)) {
                this.GetClass3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClass3OperationCompleted);
            }
            // The array order must match the parameter order of the proxy method that the
            // "GetClass3" key selects, because arguments are serialized by position. InvokeAsync
            // returns at once, and the cached callback later runs on the synchronization context
            // that was current when the call started.
            this.InvokeAsync("GetClass3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getPMs}, this.GetClass3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Marshals a finished GetClass3 call back to the caller by raising the completed event;
        /// arg is the InvokeCompletedEventArgs produced by the protocol base class.
        /// </summary>
        private void OnGetClass3OperationCompleted(object arg) {
            // If nothing has subscribed to the completed event, the result and any error or
            // cancellation are dropped without notice.
            if ((this.getClass3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args, so a
                // handler can match the reply to the userState it passed in and inspect Error
                // before reading the result.
                this.getClass3Completed(this, new GetClass3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolderParts", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolderParts(int id, bool getPropDefs, bool getActivities, int nStartPartPos, int nMaxParts, out int nTotalParts) {
            // Blocks until the server replies. These arguments travel in the body, and the
            // credentials travel in the header named by the SoapHeader attribute. A SOAP fault
            // from the server surfaces here as an exception instead of a return value.
            object[] results = this.Invoke("GetFolderParts", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        nStartPartPos,
                        nMaxParts});
            // Invoke returns the return value first and then the out parameters, so index 1 holds
            // the server's total part count. The (int) cast unboxes, so this element must arrive
            // as a boxed int.
            nTotalParts = ((int)(results[1]));
            // A null first element casts to a null RMDataSet without throwing, so callers must
            // handle a missing data set.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolderPartsAsync(int id, bool getPropDefs, bool getActivities, int nStartPartPos, int nMaxParts) {
            // Passes a null userState; a caller that needs to tell replies apart or cancel a
            // specific call should use the overload that takes a userState.
            this.GetFolderPartsAsync(id, getPropDefs, getActivities, nStartPartPos, nMaxParts, null);
        }
        
        /// <remarks/>
        public void GetFolderPartsAsync(int id, bool getPropDefs, bool getActivities, int nStartPartPos, int nMaxParts, object userState) {
            // Lazily caches the completion delegate, the same pattern used by every async method
            // in this class.
            if ((this.GetFolderPartsOperationCompleted == null)) {
                this.GetFolderPartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderPartsOperationCompleted);
            }
            // The paging arguments nStartPartPos and nMaxParts go out unchanged. The out count is
            // not a parameter here and returns inside the completed event args.
            this.InvokeAsync("GetFolderParts", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        nStartPartPos,
                        nMaxParts}, this.GetFolderPartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolderPartsCompleted with the boxed results, which include the total part
        /// count that the blocking overload returns through its out parameter.
        /// </summary>
        private void OnGetFolderPartsOperationCompleted(object arg) {
            if ((this.getFolderPartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderPartsCompleted(this, new GetFolderPartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolderParts1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolderPartsWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolderPartsWT", RequestElementName="GetFolderPartsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFolderPartsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolderParts(string strAuthToken, int id, bool getPropDefs, bool getActivities, int nStartPartPos, int nMaxParts, out int nTotalParts) {
            // The key "GetFolderParts1" selects this overload through its MessageName, but on the
            // wire it sends a GetFolderPartsWT request. The token is the first body element, and
            // this overload declares no credential header.
            object[] results = this.Invoke("GetFolderParts1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        nStartPartPos,
                        nMaxParts});
            // Same layout as the header-based overload: element 1 is the total part count and
            // element 0 is the data set.
            nTotalParts = ((int)(results[1]));
            // The cast yields null rather than throwing when the server returns no data set.
            return ((RMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetFolderParts1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, int nStartPartPos, int nMaxParts) {
            // Convenience overload that forwards to the token-based async call with a null
            // userState.
            this.GetFolderParts1Async(strAuthToken, id, getPropDefs, getActivities, nStartPartPos, nMaxParts, null);
        }
        
        /// <remarks/>
        public void GetFolderParts1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, int nStartPartPos, int nMaxParts, object userState) {
            // This token overload has its own cached delegate and completed event, separate from
            // the header-based GetFolderParts pair, so subscribers must attach to the matching
            // event.
            if ((this.GetFolderParts1OperationCompleted == null)) {
                this.GetFolderParts1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderParts1OperationCompleted);
            }
            // strAuthToken comes first here to match the parameter order of the overload that the
            // key "GetFolderParts1" selects.
            this.InvokeAsync("GetFolderParts1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        nStartPartPos,
                        nMaxParts}, this.GetFolderParts1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolderParts1Completed, which only reports results of the token-based
        /// GetFolderParts calls.
        /// </summary>
        private void OnGetFolderParts1OperationCompleted(object arg) {
            if ((this.getFolderParts1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderParts1Completed(this, new GetFolderParts1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolder", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolder(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // Fetches one folder by id. Each flag asks the server to include an extra part of the
            // folder in the reply: property definitions, activities, contents or custom
            // properties.
            object[] results = this.Invoke("GetFolder", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties});
            // The reply has no out parameters, so only element 0 is read.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolderAsync(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // Forwards with a null userState.
            this.GetFolderAsync(id, getPropDefs, getActivities, getContents, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetFolderAsync(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, object userState) {
            // Caches the delegate for the basic GetFolder async call on first use.
            if ((this.GetFolderOperationCompleted == null)) {
                this.GetFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderOperationCompleted);
            }
            // Flag order id, getPropDefs, getActivities, getContents, getCustomProperties must
            // stay as declared, because a swap would silently send one flag in another's slot.
            this.InvokeAsync("GetFolder", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties}, this.GetFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolderCompleted for the header-authenticated five-flag folder request.
        /// </summary>
        private void OnGetFolderOperationCompleted(object arg) {
            if ((this.getFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderCompleted(this, new GetFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolder1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolderWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolderWT", RequestElementName="GetFolderWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFolderWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolder(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // The key "GetFolder1" selects the token overload whose wire element is GetFolderWT.
            // It sends strAuthToken before the same five folder arguments and declares no SOAP
            // header.
            object[] results = this.Invoke("GetFolder1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties});
            // The result is cast directly, and a null reply becomes a null RMDataSet.
            return ((RMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetFolder1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // Forwards with a null userState.
            this.GetFolder1Async(strAuthToken, id, getPropDefs, getActivities, getContents, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetFolder1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, object userState) {
            // This is a separate cached delegate, so completions of GetFolder1 never raise the
            // plain GetFolder event.
            if ((this.GetFolder1OperationCompleted == null)) {
                this.GetFolder1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolder1OperationCompleted);
            }
            // Six arguments, with the token first, matching the overload that the "GetFolder1" key
            // selects.
            this.InvokeAsync("GetFolder1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties}, this.GetFolder1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolder1Completed with the reply of the token-based folder request.
        /// </summary>
        private void OnGetFolder1OperationCompleted(object arg) {
            if ((this.getFolder1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolder1Completed(this, new GetFolder1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolder2")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolder2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolder(int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties) {
            // Header-authenticated variant keyed "GetFolder2". It splits the single getContents
            // flag into separate getParts and getRecords flags, which is the only way it differs
            // from the basic GetFolder call.
            object[] results = this.Invoke("GetFolder2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties});
            // Only the data set is returned.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolder2Async(int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties) {
            // Forwards with a null userState.
            this.GetFolder2Async(id, getPropDefs, getActivities, getParts, getRecords, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetFolder2Async(int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, object userState) {
            // Lazily caches the GetFolder2 completion delegate.
            if ((this.GetFolder2OperationCompleted == null)) {
                this.GetFolder2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolder2OperationCompleted);
            }
            // The six arguments are id followed by five flags in declared order. Because
            // GetFolder(int, bool×5) shares this shape with the basic overload's count plus one,
            // argument position alone decides which request is built.
            this.InvokeAsync("GetFolder2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties}, this.GetFolder2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolder2Completed.
        /// </summary>
        private void OnGetFolder2OperationCompleted(object arg) {
            if ((this.getFolder2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolder2Completed(this, new GetFolder2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolder3")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolder3WTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolder3WT", RequestElementName="GetFolder3WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFolder3WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolder(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, bool getHolds, bool getPMs) {
            // The key "GetFolder3" selects this token overload, which sends a GetFolder3WT
            // request. It adds getHolds and getPMs after the custom-properties flag, nine
            // arguments in all.
            object[] results = this.Invoke("GetFolder3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties,
                        getHolds,
                        getPMs});
            // Returns element 0 of the reply cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetFolder3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, bool getHolds, bool getPMs) {
            // Forwards all nine arguments with a null userState.
            this.GetFolder3Async(strAuthToken, id, getPropDefs, getActivities, getParts, getRecords, getCustomProperties, getHolds, getPMs, null);
        }
        
        /// <remarks/>
        public void GetFolder3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, bool getHolds, bool getPMs, object userState) {
            // Lazily caches the GetFolder3 completion delegate.
            if ((this.GetFolder3OperationCompleted == null)) {
                this.GetFolder3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolder3OperationCompleted);
            }
            // Argument order must match the nine-parameter token overload exactly; getHolds and
            // getPMs are last.
            this.InvokeAsync("GetFolder3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties,
                        getHolds,
                        getPMs}, this.GetFolder3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolder3Completed.
        /// </summary>
        private void OnGetFolder3OperationCompleted(object arg) {
            if ((this.getFolder3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolder3Completed(this, new GetFolder3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolder4")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolder3Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolder3", RequestElementName="GetFolder3", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFolder3Response", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolder(int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, bool getHolds, bool getPMs) {
            // The key "GetFolder4" selects this header-authenticated overload, yet the attributes
            // make it send a GetFolder3 request and read a GetFolder3Result element. It is the
            // eight-flag counterpart of the token-based GetFolder3WT call.
            object[] results = this.Invoke("GetFolder4", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties,
                        getHolds,
                        getPMs});
            // Returns the reply data set, or null if the result element is empty.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolder4Async(int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, bool getHolds, bool getPMs) {
            // Forwards with a null userState.
            this.GetFolder4Async(id, getPropDefs, getActivities, getParts, getRecords, getCustomProperties, getHolds, getPMs, null);
        }
        
        /// <remarks/>
        public void GetFolder4Async(int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, bool getHolds, bool getPMs, object userState) {
            // Lazily caches the GetFolder4 completion delegate.
            if ((this.GetFolder4OperationCompleted == null)) {
                this.GetFolder4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolder4OperationCompleted);
            }
            // Eight arguments with no token; credentials travel in the header member instead.
            this.InvokeAsync("GetFolder4", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties,
                        getHolds,
                        getPMs}, this.GetFolder4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolder4Completed, the event for the header-based eight-flag folder call.
        /// </summary>
        private void OnGetFolder4OperationCompleted(object arg) {
            if ((this.getFolder4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolder4Completed(this, new GetFolder4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolder5")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolder2WTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolder2WT", RequestElementName="GetFolder2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFolder2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolder(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties) {
            // The key "GetFolder5" selects this token overload, which sends a GetFolder2WT
            // request. It takes the token plus the GetFolder2 argument set without the holds and
            // PMs flags.
            object[] results = this.Invoke("GetFolder5", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties});
            // Returns element 0 cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolder5Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties) {
            // Forwards with a null userState.
            this.GetFolder5Async(strAuthToken, id, getPropDefs, getActivities, getParts, getRecords, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetFolder5Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getParts, bool getRecords, bool getCustomProperties, object userState) {
            // Lazily caches the GetFolder5 completion delegate.
            if ((this.GetFolder5OperationCompleted == null)) {
                this.GetFolder5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolder5OperationCompleted);
            }
            // The token comes first, then id and five flags, matching the seven-parameter
            // overload.
            this.InvokeAsync("GetFolder5", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getParts,
                        getRecords,
                        getCustomProperties}, this.GetFolder5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolder5Completed.
        /// </summary>
        private void OnGetFolder5OperationCompleted(object arg) {
            if ((this.getFolder5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolder5Completed(this, new GetFolder5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolderContents", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolderContents(int id, bool getRecords, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // Unlike the GetFolder overloads, getRecords comes second here, before getPropDefs.
            // Callers copying argument lists between the two methods must reorder them.
            object[] results = this.Invoke("GetFolderContents", new object[] {
                        id,
                        getRecords,
                        getPropDefs,
                        getActivities,
                        getCustomProperties});
            // Only the data set is returned.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolderContentsAsync(int id, bool getRecords, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // Forwards with a null userState, keeping the getRecords-first order.
            this.GetFolderContentsAsync(id, getRecords, getPropDefs, getActivities, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetFolderContentsAsync(int id, bool getRecords, bool getPropDefs, bool getActivities, bool getCustomProperties, object userState) {
            // Lazily caches the GetFolderContents completion delegate.
            if ((this.GetFolderContentsOperationCompleted == null)) {
                this.GetFolderContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderContentsOperationCompleted);
            }
            // The order must match the GetFolderContents signature, so getRecords sits directly
            // after id.
            this.InvokeAsync("GetFolderContents", new object[] {
                        id,
                        getRecords,
                        getPropDefs,
                        getActivities,
                        getCustomProperties}, this.GetFolderContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolderContentsCompleted.
        /// </summary>
        private void OnGetFolderContentsOperationCompleted(object arg) {
            if ((this.getFolderContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderContentsCompleted(this, new GetFolderContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetFolderContents1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFolderContentsWTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetFolderContentsWT", RequestElementName="GetFolderContentsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetFolderContentsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetFolderContents(string strAuthToken, int id, bool getRecords, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // The key "GetFolderContents1" selects the token overload, which sends a
            // GetFolderContentsWT request with the token placed before the same id and flag order.
            object[] results = this.Invoke("GetFolderContents1", new object[] {
                        strAuthToken,
                        id,
                        getRecords,
                        getPropDefs,
                        getActivities,
                        getCustomProperties});
            // Returns the reply data set.
            return ((RMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetFolderContents1Async(string strAuthToken, int id, bool getRecords, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // Forwards with a null userState.
            this.GetFolderContents1Async(strAuthToken, id, getRecords, getPropDefs, getActivities, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetFolderContents1Async(string strAuthToken, int id, bool getRecords, bool getPropDefs, bool getActivities, bool getCustomProperties, object userState) {
            // Lazily caches the GetFolderContents1 completion delegate.
            if ((this.GetFolderContents1OperationCompleted == null)) {
                this.GetFolderContents1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderContents1OperationCompleted);
            }
            // The token comes first, then id and the flags with getRecords ahead of getPropDefs.
            this.InvokeAsync("GetFolderContents1", new object[] {
                        strAuthToken,
                        id,
                        getRecords,
                        getPropDefs,
                        getActivities,
                        getCustomProperties}, this.GetFolderContents1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFolderContents1Completed.
        /// </summary>
        private void OnGetFolderContents1OperationCompleted(object arg) {
            if ((this.getFolderContents1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderContents1Completed(this, new GetFolderContents1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPart2Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPart2", RequestElementName="GetPart2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetPart2Response", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetPart(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // This overload has no MessageName, so the plain method name "GetPart" selects it,
            // while the attributes send a GetPart2 request and read a GetPart2Result element, with
            // credentials in the header.
            object[] results = this.Invoke("GetPart", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties});
            // Returns element 0 cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPartAsync(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // Forwards with a null userState.
            this.GetPartAsync(id, getPropDefs, getActivities, getContents, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetPartAsync(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, object userState) {
            // Lazily caches the GetPart completion delegate.
            if ((this.GetPartOperationCompleted == null)) {
                this.GetPartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartOperationCompleted);
            }
            // The five arguments follow the same id-then-flags order as the basic GetFolder call.
            this.InvokeAsync("GetPart", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties}, this.GetPartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPartCompleted.
        /// </summary>
        private void OnGetPartOperationCompleted(object arg) {
            if ((this.getPartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPartCompleted(this, new GetPartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetPart1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPart2WTResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPart2WT", RequestElementName="GetPart2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetPart2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetPart(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getHolds) {
            // The key "GetPart1" selects the token overload, which sends a GetPart2WT request.
            // Unlike the header-based GetPart, it also passes a getHolds flag, seven arguments in
            // all.
            object[] results = this.Invoke("GetPart1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getHolds});
            // Returns the reply data set, or null when the result is empty.
            return ((RMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetPart1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getHolds) {
            // Forwards with a null userState.
            this.GetPart1Async(strAuthToken, id, getPropDefs, getActivities, getContents, getCustomProperties, getHolds, null);
        }
        
        /// <remarks/>
        public void GetPart1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getHolds, object userState) {
            // Lazily caches the GetPart1 completion delegate.
            if ((this.GetPart1OperationCompleted == null)) {
                this.GetPart1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPart1OperationCompleted);
            }
            // The token comes first and getHolds last, matching the seven-parameter overload.
            this.InvokeAsync("GetPart1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getHolds}, this.GetPart1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPart1Completed, which reports only token-based part requests.
        /// </summary>
        private void OnGetPart1OperationCompleted(object arg) {
            if ((this.getPart1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPart1Completed(this, new GetPart1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
