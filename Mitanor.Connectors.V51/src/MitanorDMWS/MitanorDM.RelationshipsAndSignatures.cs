/*
 * Wraps the SOAP operations of a document-management web service as client calls built on
 * SoapHttpClientProtocol. It covers document copies, relationships, container parents, version
 * signatures and static-data lookup, and each operation gets a blocking call through Invoke plus
 * an event-based pair through InvokeAsync. Most operations come in two overloads. One overload
 * passes an authentication token as its first body argument and posts to a request element whose
 * name ends in "WT". The other sends credentials in the MitanorCredentialHeaderValue SOAP header
 * and takes no token. Each async starter creates its SendOrPostCallback on first use and reuses
 * it; when the reply arrives, the matching On...Completed method turns the framework's
 * InvokeCompletedEventArgs into the caller-facing event.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CopyDocument2", RequestElementName="CopyDocument2", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CopyDocument2Response", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CopyDocument2Result")]
        [WebMethod(MessageName="CopyDocument3")]
        public uint CopyDocument(uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, uint categoryId, DMDataSet customPropData) {
            // Invoke finds the operation's SOAP metadata by this string, which must equal the
            // WebMethod MessageName ("CopyDocument3"). The overloads share one C# name, so
            // renaming only one side makes the call fail before anything is sent. The array must
            // list the arguments in signature order, because they are matched to parameters by
            // position, not by name. The SoapHeader attribute sends the value of the
            // MitanorCredentialHeaderValue member as the credential header, so that member has to
            // be set on this instance before the call.
            object[] results = this.Invoke("CopyDocument3", new object[] {
                        sourceDocId,
                        versionIds,
                        copyKeywords,
                        copyReferences,
                        copyIndexing,
                        copyRenditions,
                        copySourceRelationships,
                        copyDestinationRelationships,
                        relationshipToCopiedDoc,
                        categoryId,
                        customPropData});
            // results[0] holds the value read from the CopyDocument2Result element, boxed as an
            // object. Unboxing to uint succeeds only if that slot really holds a uint; a null slot
            // throws NullReferenceException, and any other boxed type throws InvalidCastException.
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        public void CopyDocument3Async(uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, uint categoryId, DMDataSet customPropData) {
            // Passes a null userState, so the completion event reports UserState as null. A null
            // state also cannot single out this call for CancelAsync, so use the longer overload
            // when several copies run at once and must be told apart.
            this.CopyDocument3Async(sourceDocId, versionIds, copyKeywords, copyReferences, copyIndexing, copyRenditions, copySourceRelationships, copyDestinationRelationships, relationshipToCopiedDoc, categoryId, customPropData, null);
        }
        
        /// <remarks/>
        public void CopyDocument3Async(uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, uint categoryId, DMDataSet customPropData, object userState) {
            // The callback is built only the first time and then kept in the field. Every later
            // CopyDocument3Async call on this instance reuses the same delegate, and all of them
            // finish in OnCopyDocument3OperationCompleted.
            if ((this.CopyDocument3OperationCompleted == null)) {
                this.CopyDocument3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyDocument3OperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. The completion
            // is posted through the synchronization context captured at this call, so in a UI
            // application the callback runs on the calling thread. userState comes back unchanged
            // in the event, and two calls pending at the same time need different non-null states
            // to be told apart or cancelled one by one.
            this.InvokeAsync("CopyDocument3", new object[] {
                        sourceDocId,
                        versionIds,
                        copyKeywords,
                        copyReferences,
                        copyIndexing,
                        copyRenditions,
                        copySourceRelationships,
                        copyDestinationRelationships,
                        relationshipToCopiedDoc,
                        categoryId,
                        customPropData}, this.CopyDocument3OperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework calls this with the finished operation boxed as object; it runs once per
        /// CopyDocument3Async call.
        /// </summary>
        private void OnCopyDocument3OperationCompleted(object arg) {
            // If nothing is attached to copyDocument3Completed, the call's outcome, including any error, is dropped
            // without notice.
            if ((this.copyDocument3Completed != null)) {
                // The argument posted by InvokeAsync is an InvokeCompletedEventArgs, so this cast
                // holds for every completion routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded together with Error, Cancelled and UserState, so the
                // handler can read the uint the service returned. When Error is set or Cancelled
                // is true, the handler should check those before trusting anything in Results.
                this.copyDocument3Completed(this, new CopyDocument3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/DiscontinueRelationshipWT", RequestElementName="DiscontinueRelationshipWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="DiscontinueRelationshipWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DiscontinueRelationship(string authenticationToken, uint sourceDocId, uint sourceVersionId, uint destDocId, uint destVersionId, uint relationshipId) {
            // Token variant: the token travels as the first child of the DiscontinueRelationshipWT
            // body element, and no SoapHeader attribute applies, so MitanorCredentialHeaderValue
            // is not sent. With no MessageName given, this overload is keyed by its own method
            // name, while the header overload renamed itself DiscontinueRelationship1. The six
            // values must stay in signature order: token, source doc, source version, destination
            // doc, destination version, relationship.
            this.Invoke("DiscontinueRelationship", new object[] {
                        authenticationToken,
                        sourceDocId,
                        sourceVersionId,
                        destDocId,
                        destVersionId,
                        relationshipId});
        }
        
        /// <remarks/>
        public void DiscontinueRelationshipAsync(string authenticationToken, uint sourceDocId, uint sourceVersionId, uint destDocId, uint destVersionId, uint relationshipId) {
            // Shorthand for callers that fire one discontinue at a time and don't need to match
            // completions to requests; the state reaches the event as null.
            this.DiscontinueRelationshipAsync(authenticationToken, sourceDocId, sourceVersionId, destDocId, destVersionId, relationshipId, null);
        }
        
        /// <remarks/>
        public void DiscontinueRelationshipAsync(string authenticationToken, uint sourceDocId, uint sourceVersionId, uint destDocId, uint destVersionId, uint relationshipId, object userState) {
            // The token and header variants keep separate callbacks and separate events, so a
            // handler attached to one never sees completions of the other.
            if ((this.DiscontinueRelationshipOperationCompleted == null)) {
                this.DiscontinueRelationshipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscontinueRelationshipOperationCompleted);
            }
            // The sync and async members of the token variant must use the same key string,
            // "DiscontinueRelationship", because the body layout comes from the attributes on the
            // synchronous overload. The array must hold exactly the six values that overload
            // declares, in the same order.
            this.InvokeAsync("DiscontinueRelationship", new object[] {
                        authenticationToken,
                        sourceDocId,
                        sourceVersionId,
                        destDocId,
                        destVersionId,
                        relationshipId}, this.DiscontinueRelationshipOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns nothing, so completion is reported with the plain
        /// AsyncCompletedEventArgs and carries no Results.
        /// </summary>
        private void OnDiscontinueRelationshipOperationCompleted(object arg) {
            if ((this.discontinueRelationshipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler learns success only from Error being null and Cancelled being false.
                // It should check both before treating the relationship as discontinued.
                this.discontinueRelationshipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/DiscontinueRelationship", RequestElementName="DiscontinueRelationship", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="DiscontinueRelationshipResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="DiscontinueRelationship1")]
        public void DiscontinueRelationship(uint sourceDocId, uint sourceVersionId, uint destDocId, uint destVersionId, uint relationshipId) {
            // This is the header variant, which takes its credentials from
            // MitanorCredentialHeaderValue. "DiscontinueRelationship1" must match the MessageName
            // above. The body element is still named DiscontinueRelationship.
            this.Invoke("DiscontinueRelationship1", new object[] {
                        sourceDocId,
                        sourceVersionId,
                        destDocId,
                        destVersionId,
                        relationshipId});
        }
        
        /// <remarks/>
        public void DiscontinueRelationship1Async(uint sourceDocId, uint sourceVersionId, uint destDocId, uint destVersionId, uint relationshipId) {
            // Passes null as userState; the header credentials are still taken from the instance
            // member, not from any argument.
            this.DiscontinueRelationship1Async(sourceDocId, sourceVersionId, destDocId, destVersionId, relationshipId, null);
        }
        
        /// <remarks/>
        public void DiscontinueRelationship1Async(uint sourceDocId, uint sourceVersionId, uint destDocId, uint destVersionId, uint relationshipId, object userState) {
            // This uses a field apart from the token variant's callback, so the two overloads can
            // be in flight at once without their completions being confused.
            if ((this.DiscontinueRelationship1OperationCompleted == null)) {
                this.DiscontinueRelationship1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscontinueRelationship1OperationCompleted);
            }
            // Only five values are sent here, and there is no token among them. This layout must
            // match DiscontinueRelationship1's parameter list, not the six-value token form keyed
            // by "DiscontinueRelationship".
            this.InvokeAsync("DiscontinueRelationship1", new object[] {
                        sourceDocId,
                        sourceVersionId,
                        destDocId,
                        destVersionId,
                        relationshipId}, this.DiscontinueRelationship1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by DiscontinueRelationship1Async and raises only the header
        /// variant's event.
        /// </summary>
        private void OnDiscontinueRelationship1OperationCompleted(object arg) {
            if ((this.discontinueRelationship1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation passes no Results, so the server's answer shows only through
                // Error.
                this.discontinueRelationship1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/ChangeContainerParentWT", RequestElementName="ChangeContainerParentWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="ChangeContainerParentWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeContainerParent(string authenticationToken, uint containerId, uint newParentContainerId) {
            // Token variant keyed by its method name. The two uint arguments both compile in
            // either order, so swapping containerId and newParentContainerId would go unnoticed by
            // the compiler. Their order here must match the parameter order above.
            this.Invoke("ChangeContainerParent", new object[] {
                        authenticationToken,
                        containerId,
                        newParentContainerId});
        }
        
        /// <remarks/>
        public void ChangeContainerParentAsync(string authenticationToken, uint containerId, uint newParentContainerId) {
            // Convenience overload that sends a null state; completions from several such calls
            // can't be told apart by UserState.
            this.ChangeContainerParentAsync(authenticationToken, containerId, newParentContainerId, null);
        }
        
        /// <remarks/>
        public void ChangeContainerParentAsync(string authenticationToken, uint containerId, uint newParentContainerId, object userState) {
            // Created once per instance, then reused for every token-based
            // ChangeContainerParentAsync call.
            if ((this.ChangeContainerParentOperationCompleted == null)) {
                this.ChangeContainerParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeContainerParentOperationCompleted);
            }
            // Same three-value layout and the same key string as the synchronous token overload;
            // the reply comes back through ChangeContainerParentOperationCompleted.
            this.InvokeAsync("ChangeContainerParent", new object[] {
                        authenticationToken,
                        containerId,
                        newParentContainerId}, this.ChangeContainerParentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the framework's completion into changeContainerParentCompleted. Without a handler,
        /// a failed move is dropped silently.
        /// </summary>
        private void OnChangeContainerParentOperationCompleted(object arg) {
            if ((this.changeContainerParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No return value exists, so the event reports only Error, Cancelled and
                // UserState.
                this.changeContainerParentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/ChangeContainerParent", RequestElementName="ChangeContainerParent", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="ChangeContainerParentResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="ChangeContainerParent1")]
        public void ChangeContainerParent(uint containerId, uint newParentContainerId) {
            // Header variant: two values, container then new parent. Credentials come from
            // MitanorCredentialHeaderValue, and the body goes in a ChangeContainerParent element
            // with no "WT" suffix.
            this.Invoke("ChangeContainerParent1", new object[] {
                        containerId,
                        newParentContainerId});
        }
        
        /// <remarks/>
        public void ChangeContainerParent1Async(uint containerId, uint newParentContainerId) {
            // Sends a null state through to the full overload below.
            this.ChangeContainerParent1Async(containerId, newParentContainerId, null);
        }
        
        /// <remarks/>
        public void ChangeContainerParent1Async(uint containerId, uint newParentContainerId, object userState) {
            // Separate from the token variant's callback, so each overload raises only its own
            // completion event.
            if ((this.ChangeContainerParent1OperationCompleted == null)) {
                this.ChangeContainerParent1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeContainerParent1OperationCompleted);
            }
            // "ChangeContainerParent1" ties this call to the header overload's attributes; the
            // array must hold exactly its two parameters, in order.
            this.InvokeAsync("ChangeContainerParent1", new object[] {
                        containerId,
                        newParentContainerId}, this.ChangeContainerParent1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the header variant's completion to changeContainerParent1Completed when a
        /// handler is attached.
        /// </summary>
        private void OnChangeContainerParent1OperationCompleted(object arg) {
            if ((this.changeContainerParent1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, Error is the only sign that the move failed.
                this.changeContainerParent1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SignVersionWT", RequestElementName="SignVersionWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SignVersionWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SignVersion(string authenticationToken, uint docId, uint versionNumber, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signatureData) {
            // signatureData is written into the SignVersionWT body as base64 text because of the
            // base64Binary data type on its parameter. For example, a 3-byte signature becomes 4
            // characters and a 4-byte one becomes 8, padding included. The token comes first, then
            // docId, versionNumber and the signature bytes.
            this.Invoke("SignVersion", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber,
                        signatureData});
        }
        
        /// <remarks/>
        public void SignVersionAsync(string authenticationToken, uint docId, uint versionNumber, byte[] signatureData) {
            // Null-state shorthand for the token-based signing call.
            this.SignVersionAsync(authenticationToken, docId, versionNumber, signatureData, null);
        }
        
        /// <remarks/>
        public void SignVersionAsync(string authenticationToken, uint docId, uint versionNumber, byte[] signatureData, object userState) {
            // Built on first use and reused for every later token-based SignVersionAsync call on
            // this instance.
            if ((this.SignVersionOperationCompleted == null)) {
                this.SignVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignVersionOperationCompleted);
            }
            // The async parameter carries no XmlElement attribute, but the same key string makes
            // InvokeAsync use the synchronous SignVersion metadata. The bytes are therefore still
            // sent as base64.
            this.InvokeAsync("SignVersion", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber,
                        signatureData}, this.SignVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the completion of a token-based signing call to signVersionCompleted.
        /// </summary>
        private void OnSignVersionOperationCompleted(object arg) {
            if ((this.signVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Signing returns nothing, so a handler sees only whether an error or a
                // cancellation occurred.
                this.signVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [WebMethod(MessageName="SignVersion1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/SignVersion", RequestElementName="SignVersion", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="SignVersionResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SignVersion(uint docId, uint versionNumber, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signatureData) {
            // Header variant keyed by "SignVersion1"; the order of the attributes above has no
            // effect. The body goes in a SignVersion element with no token, and signatureData is
            // again encoded as base64.
            this.Invoke("SignVersion1", new object[] {
                        docId,
                        versionNumber,
                        signatureData});
        }
        
        /// <remarks/>
        public void SignVersion1Async(uint docId, uint versionNumber, byte[] signatureData) {
            // Sends a null state; credentials still come from the header member.
            this.SignVersion1Async(docId, versionNumber, signatureData, null);
        }
        
        /// <remarks/>
        public void SignVersion1Async(uint docId, uint versionNumber, byte[] signatureData, object userState) {
            // This callback field belongs to the header variant only, so each signing overload
            // raises its own event.
            if ((this.SignVersion1OperationCompleted == null)) {
                this.SignVersion1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignVersion1OperationCompleted);
            }
            // The three values must match SignVersion1's parameter order: docId, versionNumber,
            // signature bytes.
            this.InvokeAsync("SignVersion1", new object[] {
                        docId,
                        versionNumber,
                        signatureData}, this.SignVersion1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises signVersion1Completed for header-based signing calls; the completion is dropped
        /// if nothing is attached.
        /// </summary>
        private void OnSignVersion1OperationCompleted(object arg) {
            if ((this.signVersion1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach the handler; there is no result to
                // read.
                this.signVersion1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/RemoveSignatureWT", RequestElementName="RemoveSignatureWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="RemoveSignatureWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveSignature(string authenticationToken, uint docId, uint versionNumber, uint signatureId) {
            // Token variant. Besides the document and version, signatureId picks the signature to
            // remove. The four values go into the RemoveSignatureWT body in this order.
            this.Invoke("RemoveSignature", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber,
                        signatureId});
        }
        
        /// <remarks/>
        public void RemoveSignatureAsync(string authenticationToken, uint docId, uint versionNumber, uint signatureId) {
            // Forwards with a null state, so concurrent removals can't be matched to their
            // completions by UserState.
            this.RemoveSignatureAsync(authenticationToken, docId, versionNumber, signatureId, null);
        }
        
        /// <remarks/>
        public void RemoveSignatureAsync(string authenticationToken, uint docId, uint versionNumber, uint signatureId, object userState) {
            // Created once per instance; every token-based removal completes through
            // OnRemoveSignatureOperationCompleted.
            if ((this.RemoveSignatureOperationCompleted == null)) {
                this.RemoveSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveSignatureOperationCompleted);
            }
            // Same key string and the same four-value order as the synchronous token overload
            // above.
            this.InvokeAsync("RemoveSignature", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber,
                        signatureId}, this.RemoveSignatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion object into removeSignatureCompleted for the token
        /// variant.
        /// </summary>
        private void OnRemoveSignatureOperationCompleted(object arg) {
            if ((this.removeSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so a failed removal shows only as a non-null
                // Error.
                this.removeSignatureCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/RemoveSignature", RequestElementName="RemoveSignature", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="RemoveSignatureResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="RemoveSignature1")]
        public void RemoveSignature(uint docId, uint versionNumber, uint signatureId) {
            // Header variant: docId, versionNumber and signatureId go into a RemoveSignature body
            // element. The credential comes from MitanorCredentialHeaderValue.
            this.Invoke("RemoveSignature1", new object[] {
                        docId,
                        versionNumber,
                        signatureId});
        }
        
        /// <remarks/>
        public void RemoveSignature1Async(uint docId, uint versionNumber, uint signatureId) {
            // Null-state shorthand for the header-based removal.
            this.RemoveSignature1Async(docId, versionNumber, signatureId, null);
        }
        
        /// <remarks/>
        public void RemoveSignature1Async(uint docId, uint versionNumber, uint signatureId, object userState) {
            // Separate from RemoveSignatureOperationCompleted, so header and token removals raise
            // different events.
            if ((this.RemoveSignature1OperationCompleted == null)) {
                this.RemoveSignature1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveSignature1OperationCompleted);
            }
            // "RemoveSignature1" selects the header overload's metadata; the three values must
            // follow its parameter order.
            this.InvokeAsync("RemoveSignature1", new object[] {
                        docId,
                        versionNumber,
                        signatureId}, this.RemoveSignature1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises removeSignature1Completed, and only for header-based removals.
        /// </summary>
        private void OnRemoveSignature1OperationCompleted(object arg) {
            if ((this.removeSignature1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries no Results; Error is the only failure signal.
                this.removeSignature1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/VerifySignatureWT", RequestElementName="VerifySignatureWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="VerifySignatureWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VerifySignature(string authenticationToken, uint docId, uint versionNumber, uint signatureId) {
            // The method returns nothing, so a caller learns only whether the call raised an
            // exception. It gets no verification result to inspect. The token comes first, then
            // document, version and signature ids.
            this.Invoke("VerifySignature", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber,
                        signatureId});
        }
        
        /// <remarks/>
        public void VerifySignatureAsync(string authenticationToken, uint docId, uint versionNumber, uint signatureId) {
            // Sends a null state, so the completion can't be tied to a particular signature
            // through UserState.
            this.VerifySignatureAsync(authenticationToken, docId, versionNumber, signatureId, null);
        }
        
        /// <remarks/>
        public void VerifySignatureAsync(string authenticationToken, uint docId, uint versionNumber, uint signatureId, object userState) {
            // Built on the first token-based verify call and reused for every later one on this
            // instance.
            if ((this.VerifySignatureOperationCompleted == null)) {
                this.VerifySignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifySignatureOperationCompleted);
            }
            // Must keep the same key string and argument order as the synchronous token overload.
            this.InvokeAsync("VerifySignature", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber,
                        signatureId}, this.VerifySignatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes token-based verify completions to verifySignatureCompleted.
        /// </summary>
        private void OnVerifySignatureOperationCompleted(object arg) {
            if ((this.verifySignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the synchronous call, the handler sees only Error and Cancelled, not a
                // verdict value.
                this.verifySignatureCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/VerifySignature", RequestElementName="VerifySignature", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="VerifySignatureResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="VerifySignature1")]
        public void VerifySignature(uint docId, uint versionNumber, uint signatureId) {
            // Header variant keyed by "VerifySignature1". It sends three ids in a VerifySignature
            // body element, with no token.
            this.Invoke("VerifySignature1", new object[] {
                        docId,
                        versionNumber,
                        signatureId});
        }
        
        /// <remarks/>
        public void VerifySignature1Async(uint docId, uint versionNumber, uint signatureId) {
            // Null-state shorthand; credentials come from the header member.
            this.VerifySignature1Async(docId, versionNumber, signatureId, null);
        }
        
        /// <remarks/>
        public void VerifySignature1Async(uint docId, uint versionNumber, uint signatureId, object userState) {
            // Separate callback so header-based verifies don't raise the token variant's event.
            if ((this.VerifySignature1OperationCompleted == null)) {
                this.VerifySignature1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifySignature1OperationCompleted);
            }
            // The three values must match VerifySignature1's parameters: docId, versionNumber,
            // signatureId.
            this.InvokeAsync("VerifySignature1", new object[] {
                        docId,
                        versionNumber,
                        signatureId}, this.VerifySignature1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises verifySignature1Completed for header-based verify calls when a handler is
        /// attached.
        /// </summary>
        private void OnVerifySignature1OperationCompleted(object arg) {
            if ((this.verifySignature1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed on; Error and Cancelled are all a handler can check.
                this.verifySignature1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetStaticDataWT", RequestElementName="GetStaticDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetStaticDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStaticDataWTResult")]
        public DMDataSet GetStaticData(string authenticationToken, bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo) {
            // The five flags after the token choose which parts the service puts into the returned
            // DMDataSet. Their order must match the signature, because all five are bool and a
            // swap still compiles.
            object[] results = this.Invoke("GetStaticData", new object[] {
                        authenticationToken,
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo});
            // A reference cast, unlike the uint unboxing in CopyDocument. A null result comes back
            // as null instead of throwing, so callers should allow for a null data set.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStaticDataAsync(string authenticationToken, bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo) {
            // Forwards the five flags with a null state.
            this.GetStaticDataAsync(authenticationToken, getPropertyDefs, getLookups, getPolicies, getRenditionDefs, getSystemInfo, null);
        }
        
        /// <remarks/>
        public void GetStaticDataAsync(string authenticationToken, bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, object userState) {
            // Created once and reused for every token-based GetStaticDataAsync call on this
            // instance.
            if ((this.GetStaticDataOperationCompleted == null)) {
                this.GetStaticDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticDataOperationCompleted);
            }
            // Same key string and the same six-value layout as the synchronous token overload
            // above.
            this.InvokeAsync("GetStaticData", new object[] {
                        authenticationToken,
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo}, this.GetStaticDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion for the token variant; with no handler attached, the returned
        /// data set is discarded.
        /// </summary>
        private void OnGetStaticDataOperationCompleted(object arg) {
            if ((this.getStaticDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes Results on, so
                // GetStaticDataCompletedEventArgs can hand the DMDataSet to the handler.
                this.getStaticDataCompleted(this, new GetStaticDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [WebMethod(MessageName="GetStaticData1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetStaticData", RequestElementName="GetStaticData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetStaticDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStaticDataResult")]
        public DMDataSet GetStaticData(bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo) {
            // Header variant: the same five flags in the same order, with no token. The body goes
            // in a GetStaticData element, and the result is read from GetStaticDataResult.
            object[] results = this.Invoke("GetStaticData1", new object[] {
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo});
            // Null is returned as null here too; any other non-DMDataSet value would throw
            // InvalidCastException.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStaticData1Async(bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo) {
            // Null-state shorthand for the header-based static-data request.
            this.GetStaticData1Async(getPropertyDefs, getLookups, getPolicies, getRenditionDefs, getSystemInfo, null);
        }
        
        /// <remarks/>
        public void GetStaticData1Async(bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, object userState) {
            // This callback is separate from the token variant's, so each overload raises its own
            // completion event.
            if ((this.GetStaticData1OperationCompleted == null)) {
                this.GetStaticData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticData1OperationCompleted);
            }
            // "GetStaticData1" selects the header overload's metadata; the five bools must follow
            // its parameter order.
            this.InvokeAsync("GetStaticData1", new object[] {
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo}, this.GetStaticData1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStaticData1Completed for header-based static-data requests.
        /// </summary>
        private void OnGetStaticData1OperationCompleted(object arg) {
            if ((this.getStaticData1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so GetStaticData1CompletedEventArgs can give the handler the
                // data set; check Error before using it.
                this.getStaticData1Completed(this, new GetStaticData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetStaticDataRC", RequestElementName="GetStaticDataRC", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetStaticDataRCResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStaticDataRCResult")]
        [WebMethod(MessageName="GetStaticData2")]
        public DMDataSet GetStaticData(bool getPropertyDefs, bool getLookups, bool getPolicies, bool getRenditionDefs, bool getSystemInfo, bool getRelationshipClasses) {
            // Adds a sixth flag, getRelationshipClasses, and posts to the GetStaticDataRC element.
            // The key string "GetStaticData2" follows the MessageName, not the element name, so a
            // rename must change the MessageName and this string together. The six bools must stay
            // in signature order.
            object[] results = this.Invoke("GetStaticData2", new object[] {
                        getPropertyDefs,
                        getLookups,
                        getPolicies,
                        getRenditionDefs,
                        getSystemInfo,
                        getRelationshipClasses});
            // Reads the GetStaticDataRCResult element; as in the other overloads, a null result is
            // returned as null.
            return ((DMDataSet)(results[0]));
        }
    }
}
