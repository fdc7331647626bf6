/*
 * Client calls for lookup lists, free-form data selection, object queries, activity lists,
 * physical marker creation and hold retrieval, all sent through the SoapHttpClientProtocol base of
 * this partial class. Each operation has two forms. One form authenticates with a SOAP header
 * filled from a class member. The other passes a token string as its first body parameter and
 * carries a message name ending in 1. Each form has a blocking method that calls Invoke, and two
 * Async overloads that end in InvokeAsync with a callback created once and then reused. That
 * callback unpacks InvokeCompletedEventArgs and raises the matching completed event.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Token form. MessageName gives it the distinct name GetSystemLookupAndValueList1, which
        /// is the string handed to Invoke below. The wire elements come from RequestElementName and
        /// ResponseElementName, so the request travels as GetSystemLookupAndValueListWT rather than
        /// under the C# method name.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetSystemLookupAndValueList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetSystemLookupAndValueListWT", RequestElementName="GetSystemLookupAndValueListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetSystemLookupAndValueListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSystemLookupAndValueListWTResult")]
        public RMDataSet GetSystemLookupAndValueList(string strAuthToken) {
            // Invoke looks up this method's metadata by the message-name string, so the literal
            // must equal the MessageName above or the call fails at run time rather than at
            // compile time. The array must list values in signature order because serialization
            // maps them by position.
            object[] results = this.Invoke("GetSystemLookupAndValueList1", new object[] {
                        strAuthToken});
            // The first element of results is the deserialized GetSystemLookupAndValueListWTResult
            // element. A SOAP fault never reaches this line, because Invoke throws a SoapException
            // before returning.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards a null userState. Calls started this way cannot be told
        /// apart in the completed event, and they cannot be cancelled one by one through the base
        /// CancelAsync.
        /// </summary>
        public void GetSystemLookupAndValueList1Async(string strAuthToken) {
            this.GetSystemLookupAndValueList1Async(strAuthToken, null);
        }
        
        /// <summary>
        /// userState is echoed back in the completed event args and keys the pending call in the
        /// base class. Two calls that are outstanding at once need different non-null states;
        /// reusing one while the first is still running makes the base throw.
        /// </summary>
        public void GetSystemLookupAndValueList1Async(string strAuthToken, object userState) {
            // The callback is built on the first async call and kept in a field, so later calls of
            // this operation reuse the same delegate instead of allocating a new one.
            if ((this.GetSystemLookupAndValueList1OperationCompleted == null)) {
                this.GetSystemLookupAndValueList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemLookupAndValueList1OperationCompleted);
            }
            // Returns at once. The base captures the caller's synchronization context here and
            // later posts the callback to it, so a call started on a UI thread completes on that
            // thread.
            this.InvokeAsync("GetSystemLookupAndValueList1", new object[] {
                        strAuthToken}, this.GetSystemLookupAndValueList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync once the response, fault or cancellation is
        /// known.
        /// </summary>
        private void OnGetSystemLookupAndValueList1OperationCompleted(object arg) {
            // When getSystemLookupAndValueList1Completed is null the outcome, including any error, is dropped and nothing reports it.
            if ((this.getSystemLookupAndValueList1Completed != null)) {
                // The base always posts an InvokeCompletedEventArgs to this callback, which is why
                // arg is cast directly with no type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A fault arrives
                // here as Error rather than as a thrown exception, so handlers must inspect Error
                // before using the result.
                this.getSystemLookupAndValueList1Completed(this, new GetSystemLookupAndValueList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Credential-header form. It sends no token. The MitanorCredentialHeaderValue member is
        /// read at call time and written into the SOAP header, so set it before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SelectData", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet SelectData(string[] fillTable, string fromClause, string whereClause) {
            // Three body values are sent under a SelectData request element in the order
            // fillTable, fromClause, whereClause. The clause strings are sent as given, with no
            // checking or escaping in this method.
            object[] results = this.Invoke("SelectData", new object[] {
                        fillTable,
                        fromClause,
                        whereClause});
            // As with the other header forms, the result element name is not overridden, so it
            // follows the default naming of the Wrapped literal style.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the four-argument overload.
        /// </summary>
        public void SelectDataAsync(string[] fillTable, string fromClause, string whereClause) {
            this.SelectDataAsync(fillTable, fromClause, whereClause, null);
        }
        
        /// <summary>
        /// The arrays and strings are placed in the request when InvokeAsync serializes them. The
        /// code does not copy them, so changing fillTable before the request is written may change
        /// what is sent.
        /// </summary>
        public void SelectDataAsync(string[] fillTable, string fromClause, string whereClause, object userState) {
            // The header form and the token form of SelectData keep separate callback fields and
            // separate completed events, so handlers for one form never fire for the other.
            if ((this.SelectDataOperationCompleted == null)) {
                this.SelectDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectDataOperationCompleted);
            }
            // Uses the message name SelectData, which matches the method with no MessageName
            // override, not the token form SelectData1.
            this.InvokeAsync("SelectData", new object[] {
                        fillTable,
                        fromClause,
                        whereClause}, this.SelectDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the header form of SelectData only.
        /// </summary>
        private void OnSelectDataOperationCompleted(object arg) {
            if ((this.selectDataCompleted != null)) {
                // This cast relies on the base passing InvokeCompletedEventArgs, the same as every
                // other handler in this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // SelectDataCompletedEventArgs receives the whole Results array; this handler does
                // not unpack the data set itself.
                this.selectDataCompleted(this, new SelectDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of SelectData. Both overloads share one C# name, and the distinct MessageName
        /// SelectData1 is what lets the base reflect them as two separate operations.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="SelectData1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/SelectDataWT", RequestElementName="SelectDataWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="SelectDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SelectDataWTResult")]
        public RMDataSet SelectData(string strAuthToken, string[] fillTable, string fromClause, string whereClause) {
            // The token is placed first, ahead of the same three values the header form sends. No
            // SOAP header is attached because this method has no SoapHeader attribute.
            object[] results = this.Invoke("SelectData1", new object[] {
                        strAuthToken,
                        fillTable,
                        fromClause,
                        whereClause});
            // Reads the SelectDataWTResult element named by the return attribute.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so this call cannot be singled out later by state.
        /// </summary>
        public void SelectData1Async(string strAuthToken, string[] fillTable, string fromClause, string whereClause) {
            this.SelectData1Async(strAuthToken, fillTable, fromClause, whereClause, null);
        }
        
        /// <summary>
        /// Its name carries the 1 suffix because an Async overload with the same parameter types as
        /// the header form's would clash. The suffix matches the message name.
        /// </summary>
        public void SelectData1Async(string strAuthToken, string[] fillTable, string fromClause, string whereClause, object userState) {
            // Lazily creates the token-form callback. It is separate from
            // SelectDataOperationCompleted, so the two forms never share completion state.
            if ((this.SelectData1OperationCompleted == null)) {
                this.SelectData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectData1OperationCompleted);
            }
            // The message name SelectData1 must match the MessageName on the token overload, or
            // InvokeAsync cannot find the method.
            this.InvokeAsync("SelectData1", new object[] {
                        strAuthToken,
                        fillTable,
                        fromClause,
                        whereClause}, this.SelectData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises selectData1Completed only. Handlers attached to the header form's event do not
        /// see results from this form.
        /// </summary>
        private void OnSelectData1OperationCompleted(object arg) {
            if ((this.selectData1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to SelectData1Async, returned so the handler can
                // match this result to its request.
                this.selectData1Completed(this, new SelectData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of GetRmObjects. The credential comes from the member named in the
        /// SoapHeader attribute and is read when Invoke runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRmObjects", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetRmObjects(string whereClause, bool getClasses, bool getFolders, bool getParts, bool getRecords) {
            // whereClause and the four flags go in signature order. The code puts no rule on the
            // flags, so a call with all four false is still sent as is.
            object[] results = this.Invoke("GetRmObjects", new object[] {
                        whereClause,
                        getClasses,
                        getFolders,
                        getParts,
                        getRecords});
            // A fault from the service surfaces as a SoapException from Invoke, never as a null
            // here.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so calls started through this overload cannot be told apart
        /// by state.
        /// </summary>
        public void GetRmObjectsAsync(string whereClause, bool getClasses, bool getFolders, bool getParts, bool getRecords) {
            this.GetRmObjectsAsync(whereClause, getClasses, getFolders, getParts, getRecords, null);
        }
        
        /// <summary>
        /// Keep userState unique per outstanding call if several GetRmObjects requests may run at
        /// once.
        /// </summary>
        public void GetRmObjectsAsync(string whereClause, bool getClasses, bool getFolders, bool getParts, bool getRecords, object userState) {
            if ((this.GetRmObjectsOperationCompleted == null)) {
                this.GetRmObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRmObjectsOperationCompleted);
            }
            // Bool values are boxed into the object array; serialization turns them back into XML
            // boolean elements in the same order.
            this.InvokeAsync("GetRmObjects", new object[] {
                        whereClause,
                        getClasses,
                        getFolders,
                        getParts,
                        getRecords}, this.GetRmObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the header form; the token form uses
        /// OnGetRmObjects1OperationCompleted.
        /// </summary>
        private void OnGetRmObjectsOperationCompleted(object arg) {
            if ((this.getRmObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into the event args unchanged; the GetRmObjectsCompletedEventArgs
                // type decides how the data set is read from them.
                this.getRmObjectsCompleted(this, new GetRmObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of GetRmObjects, named GetRmObjects1 so its overload can be told apart, with
        /// request element GetRmObjectsWT.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetRmObjects1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetRmObjectsWT", RequestElementName="GetRmObjectsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetRmObjectsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRmObjectsWTResult")]
        public RMDataSet GetRmObjects(string strAuthToken, string whereClause, bool getClasses, bool getFolders, bool getParts, bool getRecords) {
            // Same values as the header form with the token first, seven in all. A shift in this
            // order would put values into the wrong wire elements.
            object[] results = this.Invoke("GetRmObjects1", new object[] {
                        strAuthToken,
                        whereClause,
                        getClasses,
                        getFolders,
                        getParts,
                        getRecords});
            // Result comes from the GetRmObjectsWTResult element named in the return attribute.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the seven-argument overload.
        /// </summary>
        public void GetRmObjects1Async(string strAuthToken, string whereClause, bool getClasses, bool getFolders, bool getParts, bool getRecords) {
            this.GetRmObjects1Async(strAuthToken, whereClause, getClasses, getFolders, getParts, getRecords, null);
        }
        
        /// <summary>
        /// Callback creation and InvokeAsync follow the same pattern as the other Async methods;
        /// only the message name and the argument list differ.
        /// </summary>
        public void GetRmObjects1Async(string strAuthToken, string whereClause, bool getClasses, bool getFolders, bool getParts, bool getRecords, object userState) {
            if ((this.GetRmObjects1OperationCompleted == null)) {
                this.GetRmObjects1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRmObjects1OperationCompleted);
            }
            // The values are boxed at this point in the same order as the blocking form.
            this.InvokeAsync("GetRmObjects1", new object[] {
                        strAuthToken,
                        whereClause,
                        getClasses,
                        getFolders,
                        getParts,
                        getRecords}, this.GetRmObjects1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRmObjects1Completed when a handler is attached.
        /// </summary>
        private void OnGetRmObjects1OperationCompleted(object arg) {
            if ((this.getRmObjects1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRmObjects1Completed(this, new GetRmObjects1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form with no body parameters; the only input is the credential header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetSystemActivityList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetSystemActivityList() {
            // An empty array, not null, is passed because the operation has no parameters. The
            // request still carries the header.
            object[] results = this.Invoke("GetSystemActivityList", new object[0]);
            // First result element cast to RMDataSet, the same as the other query forms.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetSystemActivityListAsync() {
            this.GetSystemActivityListAsync(null);
        }
        
        /// <summary>
        /// The only argument is userState; it keys the pending call and is returned in the
        /// completed event args.
        /// </summary>
        public void GetSystemActivityListAsync(object userState) {
            if ((this.GetSystemActivityListOperationCompleted == null)) {
                this.GetSystemActivityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemActivityListOperationCompleted);
            }
            // Sends an empty parameter array, the same as the blocking form.
            this.InvokeAsync("GetSystemActivityList", new object[0], this.GetSystemActivityListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Header-form completion handler for the activity list.
        /// </summary>
        private void OnGetSystemActivityListOperationCompleted(object arg) {
            if ((this.getSystemActivityListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so the handler can tell a fault or a
                // cancellation from a normal result.
                this.getSystemActivityListCompleted(this, new GetSystemActivityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the activity list. Its single token parameter gives it a signature
        /// distinct from the parameterless header form.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetSystemActivityList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetSystemActivityListWT", RequestElementName="GetSystemActivityListWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetSystemActivityListWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSystemActivityListWTResult")]
        public RMDataSet GetSystemActivityList(string strAuthToken) {
            // The token is the only body value here.
            object[] results = this.Invoke("GetSystemActivityList1", new object[] {
                        strAuthToken});
            // Reads the GetSystemActivityListWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetSystemActivityList1Async(string strAuthToken) {
            this.GetSystemActivityList1Async(strAuthToken, null);
        }
        
        /// <summary>
        /// Its own callback field and completed event keep token-form completions apart from
        /// header-form ones.
        /// </summary>
        public void GetSystemActivityList1Async(string strAuthToken, object userState) {
            if ((this.GetSystemActivityList1OperationCompleted == null)) {
                this.GetSystemActivityList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemActivityList1OperationCompleted);
            }
            this.InvokeAsync("GetSystemActivityList1", new object[] {
                        strAuthToken}, this.GetSystemActivityList1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSystemActivityList1Completed.
        /// </summary>
        private void OnGetSystemActivityList1OperationCompleted(object arg) {
            if ((this.getSystemActivityList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSystemActivityList1Completed(this, new GetSystemActivityList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form with no return value. Seven values are sent, and success is shown only by
        /// Invoke returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CreatePhysicalMarker", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePhysicalMarker(int partId, int documentId, int facilityId, string barcode, string physicalHomeLocation, string physicalCurrentLocation, string physicalContentsList) {
            // The results array from Invoke is ignored because the response carries no result
            // element. A service fault still throws a SoapException here.
            this.Invoke("CreatePhysicalMarker", new object[] {
                        partId,
                        documentId,
                        facilityId,
                        barcode,
                        physicalHomeLocation,
                        physicalCurrentLocation,
                        physicalContentsList});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void CreatePhysicalMarkerAsync(int partId, int documentId, int facilityId, string barcode, string physicalHomeLocation, string physicalCurrentLocation, string physicalContentsList) {
            this.CreatePhysicalMarkerAsync(partId, documentId, facilityId, barcode, physicalHomeLocation, physicalCurrentLocation, physicalContentsList, null);
        }
        
        /// <summary>
        /// userState keys the pending call, so each marker creation that overlaps another needs its
        /// own state.
        /// </summary>
        public void CreatePhysicalMarkerAsync(int partId, int documentId, int facilityId, string barcode, string physicalHomeLocation, string physicalCurrentLocation, string physicalContentsList, object userState) {
            if ((this.CreatePhysicalMarkerOperationCompleted == null)) {
                this.CreatePhysicalMarkerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePhysicalMarkerOperationCompleted);
            }
            // The ints are boxed in the order partId, documentId, facilityId, followed by the four
            // strings. Swapping two ints compiles but sends the values to the wrong elements.
            this.InvokeAsync("CreatePhysicalMarker", new object[] {
                        partId,
                        documentId,
                        facilityId,
                        barcode,
                        physicalHomeLocation,
                        physicalCurrentLocation,
                        physicalContentsList}, this.CreatePhysicalMarkerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation with no result.
        /// </summary>
        private void OnCreatePhysicalMarkerOperationCompleted(object arg) {
            if ((this.createPhysicalMarkerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is raised with no Results. A handler learns of
                // success only when Error is null and Cancelled is false.
                this.createPhysicalMarkerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of CreatePhysicalMarker, with message name CreatePhysicalMarker1 and request
        /// element CreatePhysicalMarkerWT. It has no return attribute because nothing is returned.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="CreatePhysicalMarker1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CreatePhysicalMarkerWT", RequestElementName="CreatePhysicalMarkerWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="CreatePhysicalMarkerWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePhysicalMarker(string strAuthToken, int partId, int documentId, int facilityId, string barcode, string physicalHomeLocation, string physicalCurrentLocation, string physicalContentsList) {
            // Eight values, starting with the token. As in the header form, the returned array is
            // ignored.
            this.Invoke("CreatePhysicalMarker1", new object[] {
                        strAuthToken,
                        partId,
                        documentId,
                        facilityId,
                        barcode,
                        physicalHomeLocation,
                        physicalCurrentLocation,
                        physicalContentsList});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void CreatePhysicalMarker1Async(string strAuthToken, int partId, int documentId, int facilityId, string barcode, string physicalHomeLocation, string physicalCurrentLocation, string physicalContentsList) {
            this.CreatePhysicalMarker1Async(strAuthToken, partId, documentId, facilityId, barcode, physicalHomeLocation, physicalCurrentLocation, physicalContentsList, null);
        }
        
        /// <summary>
        /// Same boxing order as the blocking token form. The callback field is separate from the
        /// header form's.
        /// </summary>
        public void CreatePhysicalMarker1Async(string strAuthToken, int partId, int documentId, int facilityId, string barcode, string physicalHomeLocation, string physicalCurrentLocation, string physicalContentsList, object userState) {
            if ((this.CreatePhysicalMarker1OperationCompleted == null)) {
                this.CreatePhysicalMarker1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePhysicalMarker1OperationCompleted);
            }
            // The message name must stay CreatePhysicalMarker1 to match the MessageName attribute.
            this.InvokeAsync("CreatePhysicalMarker1", new object[] {
                        strAuthToken,
                        partId,
                        documentId,
                        facilityId,
                        barcode,
                        physicalHomeLocation,
                        physicalCurrentLocation,
                        physicalContentsList}, this.CreatePhysicalMarker1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the token form of marker creation.
        /// </summary>
        private void OnCreatePhysicalMarker1OperationCompleted(object arg) {
            if ((this.createPhysicalMarker1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the header form, this raises AsyncCompletedEventArgs with no result, so
                // Error is the only sign of failure.
                this.createPhysicalMarker1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form that sends five values. There is no facilityId and no physicalHomeLocation,
        /// so only partId, documentId, the barcode, the current location and the contents list
        /// reach the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CreatePhysicalMarkerWithoutFacility", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePhysicalMarkerWithoutFacility(int partId, int documentId, string barcode, string physicalCurrentLocation, string physicalContentsList) {
            // The returned array is ignored; a fault throws from Invoke.
            this.Invoke("CreatePhysicalMarkerWithoutFacility", new object[] {
                        partId,
                        documentId,
                        barcode,
                        physicalCurrentLocation,
                        physicalContentsList});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void CreatePhysicalMarkerWithoutFacilityAsync(int partId, int documentId, string barcode, string physicalCurrentLocation, string physicalContentsList) {
            this.CreatePhysicalMarkerWithoutFacilityAsync(partId, documentId, barcode, physicalCurrentLocation, physicalContentsList, null);
        }
        
        /// <summary>
        /// userState must be unique across overlapping calls of this operation.
        /// </summary>
        public void CreatePhysicalMarkerWithoutFacilityAsync(int partId, int documentId, string barcode, string physicalCurrentLocation, string physicalContentsList, object userState) {
            if ((this.CreatePhysicalMarkerWithoutFacilityOperationCompleted == null)) {
                this.CreatePhysicalMarkerWithoutFacilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePhysicalMarkerWithoutFacilityOperationCompleted);
            }
            // The order partId, documentId, barcode, physicalCurrentLocation, physicalContentsList
            // must match the signature above.
            this.InvokeAsync("CreatePhysicalMarkerWithoutFacility", new object[] {
                        partId,
                        documentId,
                        barcode,
                        physicalCurrentLocation,
                        physicalContentsList}, this.CreatePhysicalMarkerWithoutFacilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the header form of the facility-less marker call.
        /// </summary>
        private void OnCreatePhysicalMarkerWithoutFacilityOperationCompleted(object arg) {
            if ((this.createPhysicalMarkerWithoutFacilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises AsyncCompletedEventArgs with Error, Cancelled and UserState only.
                this.createPhysicalMarkerWithoutFacilityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of the facility-less marker call, using message name
        /// CreatePhysicalMarkerWithoutFacility1.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="CreatePhysicalMarkerWithoutFacility1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/CreatePhysicalMarkerWithoutFacilityWT", RequestElementName="CreatePhysicalMarkerWithoutFacilityWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="CreatePhysicalMarkerWithoutFacilityWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePhysicalMarkerWithoutFacility(string strAuthToken, int partId, int documentId, string barcode, string physicalCurrentLocation, string physicalContentsList) {
            // The token comes first, then the same five values as the header form.
            this.Invoke("CreatePhysicalMarkerWithoutFacility1", new object[] {
                        strAuthToken,
                        partId,
                        documentId,
                        barcode,
                        physicalCurrentLocation,
                        physicalContentsList});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void CreatePhysicalMarkerWithoutFacility1Async(string strAuthToken, int partId, int documentId, string barcode, string physicalCurrentLocation, string physicalContentsList) {
            this.CreatePhysicalMarkerWithoutFacility1Async(strAuthToken, partId, documentId, barcode, physicalCurrentLocation, physicalContentsList, null);
        }
        
        /// <summary>
        /// Uses its own callback field, distinct from the header form's.
        /// </summary>
        public void CreatePhysicalMarkerWithoutFacility1Async(string strAuthToken, int partId, int documentId, string barcode, string physicalCurrentLocation, string physicalContentsList, object userState) {
            if ((this.CreatePhysicalMarkerWithoutFacility1OperationCompleted == null)) {
                this.CreatePhysicalMarkerWithoutFacility1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePhysicalMarkerWithoutFacility1OperationCompleted);
            }
            // The message name here must equal the MessageName on the token overload.
            this.InvokeAsync("CreatePhysicalMarkerWithoutFacility1", new object[] {
                        strAuthToken,
                        partId,
                        documentId,
                        barcode,
                        physicalCurrentLocation,
                        physicalContentsList}, this.CreatePhysicalMarkerWithoutFacility1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises createPhysicalMarkerWithoutFacility1Completed when a handler is attached.
        /// </summary>
        private void OnCreatePhysicalMarkerWithoutFacility1OperationCompleted(object arg) {
            if ((this.createPhysicalMarkerWithoutFacility1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createPhysicalMarkerWithoutFacility1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form of GetHold, which sends an id and the getPropDefs flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHold", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetHold(int id, bool getPropDefs) {
            // id is boxed as an int and getPropDefs as a bool, in signature order.
            object[] results = this.Invoke("GetHold", new object[] {
                        id,
                        getPropDefs});
            // A fault throws from Invoke before this cast is reached.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetHoldAsync(int id, bool getPropDefs) {
            this.GetHoldAsync(id, getPropDefs, null);
        }
        
        /// <summary>
        /// userState keys the pending request and comes back in GetHoldCompletedEventArgs.
        /// </summary>
        public void GetHoldAsync(int id, bool getPropDefs, object userState) {
            if ((this.GetHoldOperationCompleted == null)) {
                this.GetHoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldOperationCompleted);
            }
            // Same two values, in the same order, as the blocking form.
            this.InvokeAsync("GetHold", new object[] {
                        id,
                        getPropDefs}, this.GetHoldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the header form of GetHold.
        /// </summary>
        private void OnGetHoldOperationCompleted(object arg) {
            if ((this.getHoldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed whole to GetHoldCompletedEventArgs.
                this.getHoldCompleted(this, new GetHoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token form of GetHold. The attributes are listed in a different order than in the other
        /// token forms, which has no effect on behaviour.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHoldWT", RequestElementName="GetHoldWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetHoldWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetHold1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHoldWTResult")]
        public RMDataSet GetHold(string strAuthToken, int id, bool getPropDefs) {
            // The token comes first, then id and getPropDefs.
            object[] results = this.Invoke("GetHold1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs});
            // Reads the GetHoldWTResult element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetHold1Async(string strAuthToken, int id, bool getPropDefs) {
            this.GetHold1Async(strAuthToken, id, getPropDefs, null);
        }
        
        /// <summary>
        /// Its own callback field keeps token-form completions separate.
        /// </summary>
        public void GetHold1Async(string strAuthToken, int id, bool getPropDefs, object userState) {
            if ((this.GetHold1OperationCompleted == null)) {
                this.GetHold1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHold1OperationCompleted);
            }
            // The message name GetHold1 matches the MessageName attribute on the token overload.
            this.InvokeAsync("GetHold1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs}, this.GetHold1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getHold1Completed.
        /// </summary>
        private void OnGetHold1OperationCompleted(object arg) {
            if ((this.getHold1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHold1Completed(this, new GetHold1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header form with a single flag and no id. The credential header is the only other input.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetHoldList", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetHoldList(bool getPropDefs) {
            // getPropDefs is the only body value.
            object[] results = this.Invoke("GetHoldList", new object[] {
                        getPropDefs});
            // The first result element is cast to RMDataSet.
            return ((RMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetHoldListAsync(bool getPropDefs) {
            this.GetHoldListAsync(getPropDefs, null);
        }
        
        /// <summary>
        /// userState keys the pending call; overlapping calls need different states.
        /// </summary>
        public void GetHoldListAsync(bool getPropDefs, object userState) {
            if ((this.GetHoldListOperationCompleted == null)) {
                this.GetHoldListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldListOperationCompleted);
            }
            // Sends the single flag through InvokeAsync using the shared callback.
            this.InvokeAsync("GetHoldList", new object[] {
                        getPropDefs}, this.GetHoldListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the hold list, posted to the context captured when GetHoldListAsync
        /// was called.
        /// </summary>
        private void OnGetHoldListOperationCompleted(object arg) {
            // When getHoldListCompleted is null the hold list and any error are discarded.
            if ((this.getHoldListCompleted != null)) {
                // The cast relies on the base always passing InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHoldListCompleted(this, new GetHoldListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
