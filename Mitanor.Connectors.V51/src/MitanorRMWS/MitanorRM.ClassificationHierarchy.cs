/*
 * Wraps a remote service's classification-hierarchy, class-contents, object-property and class
 * lookups as SOAP calls on a partial client proxy. Each of the four operation families has both
 * token-in-body forms and credential-header forms. Every synchronous method packs its in-values
 * into an object array in parameter order and passes it to Invoke under its message name. It then
 * casts index 0 of the returned array to RMDataSet and reads any out values from the following
 * indexes. Each async pair starts the same message with InvokeAsync, caches a SendOrPostCallback
 * on first use, and forwards the completion to that operation's own event field when a handler is
 * attached. The header forms take credentials from the credential header member, so it must be set
 * before any of them, sync or async, is started.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassificationHierarchyWT", RequestElementName="GetClassificationHierarchyWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClassificationHierarchyWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClassificationHierarchyWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassificationHierarchy1")]
        public RMDataSet GetClassificationHierarchy(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
             // Invoke looks up this method's SOAP metadata by the string given here, which must
             // equal the MessageName in the WebMethod attribute rather than the C# name, because
             // three overloads share the name GetClassificationHierarchy. On the wire the request
             // is still wrapped as GetClassificationHierarchyWT with the matching SOAPAction, so
             // the lookup key and the element name differ. The array must follow the parameter
             // order, because values are serialized by position: swapping getPropDefs and
             // getActivities would silently send each flag under the other's element.
             object[] results = this.Invoke("GetClassificationHierarchy1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities});
            // Invoke returns the return value at index 0, followed by any out values. This message
            // has none, so only index 0 is read. Casting a null reference to RMDataSet yields null
            // rather than throwing, so a response without a dataset reaches the caller as null.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassificationHierarchy1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities) {
            // Forwards to the userState overload with null, so the completion event reports a null
            // UserState and the call cannot be singled out later with CancelAsync.
            this.GetClassificationHierarchy1Async(strAuthToken, id, getPropDefs, getActivities, null);
        }
        
        /// <remarks/>
        public void GetClassificationHierarchy1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, object userState) {
            // The callback delegate is created on first use and kept in the field, so later calls
            // reuse one instance. The check takes no lock, so two first calls on different threads
            // may each create a delegate, but either one routes to the same handler.
            if ((this.GetClassificationHierarchy1OperationCompleted == null)) {
                this.GetClassificationHierarchy1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationHierarchy1OperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context that is current when this line runs, so a call started on a UI thread raises
            // its event on that thread. userState comes back unchanged in the completion and is
            // the value CancelAsync takes to cancel this particular call.
            this.InvokeAsync("GetClassificationHierarchy1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities}, this.GetClassificationHierarchy1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call started. The event field is tested only now,
        /// so a handler attached after the call began but before it finished still gets the result.
        /// If no handler is attached at this point, the dataset and any Error are discarded without
        /// notice.
        /// </summary>
        private void OnGetClassificationHierarchy1OperationCompleted(object arg) {
            if ((this.getClassificationHierarchy1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on as the raw array, so the dataset sits at index 0. Error and
                // Cancelled come straight from the protocol, so a SOAP fault or a cancellation
                // reaches handlers through these args instead of being thrown.
                this.getClassificationHierarchy1Completed(this, new GetClassificationHierarchy1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassificationHierarchy2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassificationHierarchy2")]
        public RMDataSet GetClassificationHierarchy(int id, bool getPropDefs, bool getActivities, bool blnGetChildClasses, int maxNumChildren) {
             // This overload authenticates only through the SOAP header named by
             // MitanorCredentialHeaderValue. That member must be set before the call, because no
             // token travels in the body.
             object[] results = this.Invoke("GetClassificationHierarchy2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        blnGetChildClasses,
                        maxNumChildren});
            // Only index 0 is read, because this overload has no out parameters.
            // blnGetChildClasses and maxNumChildren travel after the two flags in the order
            // declared.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassificationHierarchy2Async(int id, bool getPropDefs, bool getActivities, bool blnGetChildClasses, int maxNumChildren) {
            // The async path has no SoapHeader attribute of its own. The credential header still
            // goes out because InvokeAsync finds the header-attributed method's metadata through
            // the GetClassificationHierarchy2 key, so the header member must be set before
            // starting this call too.
            this.GetClassificationHierarchy2Async(id, getPropDefs, getActivities, blnGetChildClasses, maxNumChildren, null);
        }
        
        /// <remarks/>
        public void GetClassificationHierarchy2Async(int id, bool getPropDefs, bool getActivities, bool blnGetChildClasses, int maxNumChildren, object userState) {
            // This delegate field belongs to the header form only. It is kept apart from the token
            // forms' fields so that each message's completion reaches its own event.
            if ((this.GetClassificationHierarchy2OperationCompleted == null)) {
                this.GetClassificationHierarchy2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationHierarchy2OperationCompleted);
            }
            // The key string is both this call's lookup name and the MessageName on the
            // synchronous header overload. Changing either one alone breaks the lookup, and
            // InvokeAsync then fails before anything is sent.
            this.InvokeAsync("GetClassificationHierarchy2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        blnGetChildClasses,
                        maxNumChildren}, this.GetClassificationHierarchy2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Same dispatch as the other completion handlers, but bound to its own event field.
        /// Handlers subscribed for one overload never see the results of another, even though all
        /// three share the GetClassificationHierarchy name.
        /// </summary>
        private void OnGetClassificationHierarchy2OperationCompleted(object arg) {
            if ((this.getClassificationHierarchy2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassificationHierarchy2Completed(this, new GetClassificationHierarchy2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassificationHierarchy2WT", RequestElementName="GetClassificationHierarchy2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClassificationHierarchy2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClassificationHierarchy2WTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassificationHierarchy3")]
        public RMDataSet GetClassificationHierarchy(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool blnGetChildClasses, int maxNumChildren) {
             // The token overload with child-class options is registered as
             // GetClassificationHierarchy3 but sent as GetClassificationHierarchy2WT. The number
             // in the message name therefore differs from the number in the wire element, so trace
             // a call by its message name when starting from the async method. The token is the
             // first body element and no header is attached.
             object[] results = this.Invoke("GetClassificationHierarchy3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        blnGetChildClasses,
                        maxNumChildren});
            // The return attribute names the response element GetClassificationHierarchy2WTResult.
            // The value read from index 0 comes from that element.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassificationHierarchy3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool blnGetChildClasses, int maxNumChildren) {
            // Forwards with a null userState, like every short async form in this class. The token
            // travels in the body, so no header member needs to be set before calling it.
            this.GetClassificationHierarchy3Async(strAuthToken, id, getPropDefs, getActivities, blnGetChildClasses, maxNumChildren, null);
        }
        
        /// <remarks/>
        public void GetClassificationHierarchy3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool blnGetChildClasses, int maxNumChildren, object userState) {
            // Shares the GetClassificationHierarchy3 key with the synchronous token overload.
            // Through that key the async path picks up the WT request element and the renamed
            // result element.
            if ((this.GetClassificationHierarchy3OperationCompleted == null)) {
                this.GetClassificationHierarchy3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationHierarchy3OperationCompleted);
            }
            this.InvokeAsync("GetClassificationHierarchy3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        blnGetChildClasses,
                        maxNumChildren}, this.GetClassificationHierarchy3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Tests the event field at completion time, as the other handlers do. With no subscriber,
        /// a failed GetClassificationHierarchy3 call produces no visible error at all.
        /// </summary>
        private void OnGetClassificationHierarchy3OperationCompleted(object arg) {
            if ((this.getClassificationHierarchy3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassificationHierarchy3Completed(this, new GetClassificationHierarchy3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassContents", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public RMDataSet GetClassContents(int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
             // This overload declares no MessageName, so its Invoke key is the plain method name
             // GetClassContents. Every other GetClassContents overload avoids a clash by carrying
             // a numbered MessageName, and any further overload needs its own unique one.
             // Credentials come from the header member.
             object[] results = this.Invoke("GetClassContents", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties});
            // The dataset is the only value read back. getCustomProperties is sent last, after the
            // activity flag, in the same order as the signature.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassContentsAsync(int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // Forwards with null userState. This is the header form, so the credential header
            // member must already hold the caller's credentials.
            this.GetClassContentsAsync(id, getPropDefs, getActivities, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetClassContentsAsync(int id, bool getPropDefs, bool getActivities, bool getCustomProperties, object userState) {
            // Lazily caches the delegate so that repeated GetClassContents calls do not allocate a
            // new callback each time.
            if ((this.GetClassContentsOperationCompleted == null)) {
                this.GetClassContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassContentsOperationCompleted);
            }
            // The header mapping is found through the GetClassContents metadata, so the async call
            // sends the same credential header the synchronous one would.
            this.InvokeAsync("GetClassContents", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties}, this.GetClassContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for the header form only. Results from GetClassContents1, 2 or 3 arrive
        /// through their own handlers.
        /// </summary>
        private void OnGetClassContentsOperationCompleted(object arg) {
            if ((this.getClassContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassContentsCompleted(this, new GetClassContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassContentsWT", RequestElementName="GetClassContentsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClassContentsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClassContentsWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassContents1")]
        public RMDataSet GetClassContents(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
             // Registered as GetClassContents1 but sent as GetClassContentsWT. The token is the
             // first body element, and no credential header is attached because this overload has
             // no SoapHeader attribute.
             object[] results = this.Invoke("GetClassContents1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties});
            // Index 0 holds the dataset from the GetClassContentsWTResult element named by the
            // return attribute.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassContents1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties) {
            // Forwards with null userState. Because the token is a parameter, each call can carry
            // a different token without touching shared proxy state.
            this.GetClassContents1Async(strAuthToken, id, getPropDefs, getActivities, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetClassContents1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getCustomProperties, object userState) {
            // The delegate is shared by all GetClassContents1 async calls on this proxy instance.
            // userState is what tells concurrent calls apart.
            if ((this.GetClassContents1OperationCompleted == null)) {
                this.GetClassContents1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassContents1OperationCompleted);
            }
            // The token is first in the array, matching the synchronous overload, so both paths
            // produce the same request body.
            this.InvokeAsync("GetClassContents1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getCustomProperties}, this.GetClassContents1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results array and the status flags to the GetClassContents1 event, when
        /// one is attached.
        /// </summary>
        private void OnGetClassContents1OperationCompleted(object arg) {
            if ((this.getClassContents1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassContents1Completed(this, new GetClassContents1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassContents2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassContents2")]
        public RMDataSet GetClassContents(int id, bool getPropDefs, bool getActivities, int nStartClassPos, int nStartFolderPos, int nMaxClassEntries, int nMaxFolderEntries, bool getCustomProperties, out int nTotalClassEntries, out int nTotalFolderEntries) {
             // Only the eight in-values are placed in the array. Invoke builds the request from
             // in-parameters and returns the out values after the return value, so
             // nTotalClassEntries and nTotalFolderEntries are never sent. Credentials come from
             // the header member.
             object[] results = this.Invoke("GetClassContents2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        nStartClassPos,
                        nStartFolderPos,
                        nMaxClassEntries,
                        nMaxFolderEntries,
                        getCustomProperties});
            // The result array holds the return value first and then the out parameters in
            // declaration order, so index 1 is the class total and index 2 the folder total. For
            // example, a response unpacked as [dataset, 250, 12] gives nTotalClassEntries = 250
            // and nTotalFolderEntries = 12. Reordering the out parameters without swapping these
            // indexes would swap the totals.
            nTotalClassEntries = ((int)(results[1]));
            nTotalFolderEntries = ((int)(results[2]));
            // C# requires both out parameters to be assigned on every path that returns, which the
            // two lines above do before the dataset is returned.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassContents2Async(int id, bool getPropDefs, bool getActivities, int nStartClassPos, int nStartFolderPos, int nMaxClassEntries, int nMaxFolderEntries, bool getCustomProperties) {
            // An async method cannot have out parameters, so this form cannot hand back the totals
            // directly. They arrive only inside the Results array given to the completion event.
            this.GetClassContents2Async(id, getPropDefs, getActivities, nStartClassPos, nStartFolderPos, nMaxClassEntries, nMaxFolderEntries, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetClassContents2Async(int id, bool getPropDefs, bool getActivities, int nStartClassPos, int nStartFolderPos, int nMaxClassEntries, int nMaxFolderEntries, bool getCustomProperties, object userState) {
            // Creates the completion delegate once per proxy. Every GetClassContents2 async call
            // funnels through the handler below.
            if ((this.GetClassContents2OperationCompleted == null)) {
                this.GetClassContents2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassContents2OperationCompleted);
            }
            // As in the synchronous call, only the eight in-values go out. The response fills
            // Results as [dataset, classTotal, folderTotal].
            this.InvokeAsync("GetClassContents2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        nStartClassPos,
                        nStartFolderPos,
                        nMaxClassEntries,
                        nMaxFolderEntries,
                        getCustomProperties}, this.GetClassContents2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full Results array on, so a handler that needs the two totals reads them from
        /// indexes 1 and 2 of that array.
        /// </summary>
        private void OnGetClassContents2OperationCompleted(object arg) {
            if ((this.getClassContents2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassContents2Completed(this, new GetClassContents2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassContents2WT", RequestElementName="GetClassContents2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClassContents2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClassContents2WTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClassContents3")]
        public RMDataSet GetClassContents(string strAuthToken, int id, bool getPropDefs, bool getActivities, int nStartClassPos, int nStartFolderPos, int nMaxClassEntries, int nMaxFolderEntries, bool getCustomProperties, out int nTotalClassEntries, out int nTotalFolderEntries) {
             // The token variant of the paged call sends strAuthToken as the first body element.
             // It carries no SoapHeader attribute, so MitanorCredentialHeaderValue is not sent
             // with it. The positions of the other parameters are shifted by one compared with
             // GetClassContents2.
             object[] results = this.Invoke("GetClassContents3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        nStartClassPos,
                        nStartFolderPos,
                        nMaxClassEntries,
                        nMaxFolderEntries,
                        getCustomProperties});
            // These indexes match GetClassContents2 even though this request sends one more
            // in-value. Out values are counted after the return value, not after the
            // in-parameters, so the array is still [dataset, classTotal, folderTotal].
            nTotalClassEntries = ((int)(results[1]));
            nTotalFolderEntries = ((int)(results[2]));
            // Returned only after both totals are assigned, as C# requires of out parameters.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassContents3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, int nStartClassPos, int nStartFolderPos, int nMaxClassEntries, int nMaxFolderEntries, bool getCustomProperties) {
            // Forwards with null userState. The token, not the header member, carries the
            // credentials for this message.
            this.GetClassContents3Async(strAuthToken, id, getPropDefs, getActivities, nStartClassPos, nStartFolderPos, nMaxClassEntries, nMaxFolderEntries, getCustomProperties, null);
        }
        
        /// <remarks/>
        public void GetClassContents3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, int nStartClassPos, int nStartFolderPos, int nMaxClassEntries, int nMaxFolderEntries, bool getCustomProperties, object userState) {
            // The delegate is cached per message name, so GetClassContents2 and GetClassContents3
            // completions never share a callback.
            if ((this.GetClassContents3OperationCompleted == null)) {
                this.GetClassContents3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassContents3OperationCompleted);
            }
            // Nine in-values go out, token first. The totals come back through the completion's
            // Results at indexes 1 and 2.
            this.InvokeAsync("GetClassContents3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        nStartClassPos,
                        nStartFolderPos,
                        nMaxClassEntries,
                        nMaxFolderEntries,
                        getCustomProperties}, this.GetClassContents3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the GetClassContents3 event only if a handler is attached when the call finishes.
        /// </summary>
        private void OnGetClassContents3OperationCompleted(object arg) {
            if ((this.getClassContents3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassContents3Completed(this, new GetClassContents3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPropertiesForObjects", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetPropertiesForObjects(string objectIds, int objectType) {
             // objectIds is sent as a single string and objectType as an int. This method neither
             // splits nor checks either value, so both go out exactly as given. Credentials come
             // from the header member.
             object[] results = this.Invoke("GetPropertiesForObjects", new object[] {
                        objectIds,
                        objectType});
            // The dataset is the only value returned.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPropertiesForObjectsAsync(string objectIds, int objectType) {
            // Forwards with null userState. The header member must be set before the call starts.
            this.GetPropertiesForObjectsAsync(objectIds, objectType, null);
        }
        
        /// <remarks/>
        public void GetPropertiesForObjectsAsync(string objectIds, int objectType, object userState) {
            // Lazily creates the completion callback for this message and reuses it on later
            // calls.
            if ((this.GetPropertiesForObjectsOperationCompleted == null)) {
                this.GetPropertiesForObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForObjectsOperationCompleted);
            }
            // The GetPropertiesForObjects key links this async call to the header-attributed
            // synchronous method's metadata.
            this.InvokeAsync("GetPropertiesForObjects", new object[] {
                        objectIds,
                        objectType}, this.GetPropertiesForObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the protocol's completion data in the message-specific args and raises the event,
        /// when a handler is attached.
        /// </summary>
        private void OnGetPropertiesForObjectsOperationCompleted(object arg) {
            if ((this.getPropertiesForObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForObjectsCompleted(this, new GetPropertiesForObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetPropertiesForObjectsWT", RequestElementName="GetPropertiesForObjectsWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetPropertiesForObjectsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPropertiesForObjectsWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPropertiesForObjects1")]
        public RMDataSet GetPropertiesForObjects(string strAuthToken, string objectIds, int objectType) {
             // Registered as GetPropertiesForObjects1 and sent as GetPropertiesForObjectsWT. The
             // token comes first, then the same two values as the header form. No header is
             // attached.
             object[] results = this.Invoke("GetPropertiesForObjects1", new object[] {
                        strAuthToken,
                        objectIds,
                        objectType});
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPropertiesForObjects1Async(string strAuthToken, string objectIds, int objectType) {
            // Forwards with null userState. The token is supplied per call.
            this.GetPropertiesForObjects1Async(strAuthToken, objectIds, objectType, null);
        }
        
        /// <remarks/>
        public void GetPropertiesForObjects1Async(string strAuthToken, string objectIds, int objectType, object userState) {
            // The delegate field is specific to GetPropertiesForObjects1, which keeps its
            // completions apart from the header form's.
            if ((this.GetPropertiesForObjects1OperationCompleted == null)) {
                this.GetPropertiesForObjects1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPropertiesForObjects1OperationCompleted);
            }
            // Token first, then objectIds and objectType, matching the synchronous overload's
            // order.
            this.InvokeAsync("GetPropertiesForObjects1", new object[] {
                        strAuthToken,
                        objectIds,
                        objectType}, this.GetPropertiesForObjects1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the GetPropertiesForObjects1 event, if one is attached, with the raw Results and
        /// status.
        /// </summary>
        private void OnGetPropertiesForObjects1OperationCompleted(object arg) {
            if ((this.getPropertiesForObjects1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertiesForObjects1Completed(this, new GetPropertiesForObjects1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClass", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RMDataSet GetClass(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
             // Like GetClassContents, this header form has no WebMethod attribute, so its Invoke
             // key is the method name GetClass itself. The four flags follow id in declaration
             // order.
             object[] results = this.Invoke("GetClass", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties});
            // Index 0 is the only value read, since GetClass has no out parameters.
            return ((RMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetClassAsync(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // Forwards with null userState. Credentials come from the header member, which must be
            // set before the call starts.
            this.GetClassAsync(id, getPropDefs, getActivities, getContents, getCustomProperties, null);
        }

        /// <summary>
        /// Creates the GetClass callback on first use. Calls started later reuse the cached
        /// delegate.
        /// </summary>
        public void GetClassAsync(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, object userState) {
            if ((this.GetClassOperationCompleted == null)) {
                this.GetClassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassOperationCompleted);
            }
            // The GetClass key resolves to the header-attributed method, so this async call also
            // sends the credential header.
            this.InvokeAsync("GetClass", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties}, this.GetClassOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the GetClass event with the completion's Results, Error, Cancelled and UserState,
        /// but only if a handler is attached when the call finishes.
        /// </summary>
        private void OnGetClassOperationCompleted(object arg) {
            if ((this.getClassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClassCompleted(this, new GetClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClassWT", RequestElementName="GetClassWT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClassWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClassWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClass1")]
        public RMDataSet GetClass(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
             // GetClass1 names the token overload for lookup, while the wire element is
             // GetClassWT. The token precedes id, and no header is attached.
             object[] results = this.Invoke("GetClass1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties});
            // Index 0 comes from the GetClassWTResult element named by the return attribute.
            return ((RMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetClass1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties) {
            // Forwards with null userState. The token travels in the body with each call.
            this.GetClass1Async(strAuthToken, id, getPropDefs, getActivities, getContents, getCustomProperties, null);
        }

        /// <summary>
        /// Same caching of the completion delegate as the other async forms, keyed to GetClass1.
        /// </summary>
        public void GetClass1Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, object userState) {
            if ((this.GetClass1OperationCompleted == null)) {
                this.GetClass1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClass1OperationCompleted);
            }
            // The six values go out in the same order as the synchronous token overload, token
            // first.
            this.InvokeAsync("GetClass1", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties}, this.GetClass1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises the GetClass1 event, if attached, so these completions are kept apart from those
        /// of GetClass.
        /// </summary>
        private void OnGetClass1OperationCompleted(object arg) {
            if ((this.getClass1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClass1Completed(this, new GetClass1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClass2", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClass2")]
        public RMDataSet GetClass(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getPMs) {
             // getPMs adds one more flag to GetClass and is placed last in the body. This is a
             // header-credential message, so the header member must be set first.
             object[] results = this.Invoke("GetClass2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getPMs});
            // The dataset is read from index 0, the only entry this message returns.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClass2Async(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getPMs) {
            // Forwards with null userState. The header member supplies credentials here as well.
            this.GetClass2Async(id, getPropDefs, getActivities, getContents, getCustomProperties, getPMs, null);
        }
        
        /// <remarks/>
        public void GetClass2Async(int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getPMs, object userState) {
            // The delegate field for GetClass2 is created once and reused.
            if ((this.GetClass2OperationCompleted == null)) {
                this.GetClass2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClass2OperationCompleted);
            }
            // Six values, id first, in the order of the synchronous GetClass2 overload. The
            // GetClass2 key also brings in its header mapping.
            this.InvokeAsync("GetClass2", new object[] {
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getPMs}, this.GetClass2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the GetClass2 event, if attached. Without a handler, the completion and any Error
        /// are dropped.
        /// </summary>
        private void OnGetClass2OperationCompleted(object arg) {
            if ((this.getClass2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClass2Completed(this, new GetClass2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorRMWS/GetClass2WT", RequestElementName="GetClass2WT", RequestNamespace="http://www.mitanor.com/MitanorRMWS", ResponseElementName="GetClass2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorRMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClass2WTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetClass3")]
        public RMDataSet GetClass(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getPMs) {
             // Registered as GetClass3 and sent as GetClass2WT, with result element
             // GetClass2WTResult. The token comes first, then the same six values as GetClass2,
             // and no header is attached.
             object[] results = this.Invoke("GetClass3", new object[] {
                        strAuthToken,
                        id,
                        getPropDefs,
                        getActivities,
                        getContents,
                        getCustomProperties,
                        getPMs});
            // Index 0 holds the dataset. Nothing else is returned.
            return ((RMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetClass3Async(string strAuthToken, int id, bool getPropDefs, bool getActivities, bool getContents, bool getCustomProperties, bool getPMs) {
            // Forwards with a null userState. The token in the body authenticates this message, so
            // no header member needs to be set before calling it.
            this.GetClass3Async(strAuthToken, id, getPropDefs, getActivities, getContents, getCustomProperties, getPMs, null);
        }
    }
}
