/*
 * Sends synchronous and event-based asynchronous SOAP calls that add objects, delete objects and
 * versions, cancel pending deletions of versions and documents, and copy documents. Most
 * operations come as a pair: one overload takes an authentication token as its first body
 * parameter, and the other sends credentials in the MitanorCredentialHeaderValue SOAP header.
 * CopyDocument also has a third, token-based overload that adds a category id and custom property
 * data. Each synchronous method packs its arguments into an object array in parameter order and
 * hands it to Invoke under a key string; where the operation has a result, it casts element zero
 * of the returned array. Each Async overload that takes userState creates and caches a
 * SendOrPostCallback on first use, then starts InvokeAsync with the same key. When the call ends,
 * the matching On...Completed method wraps the outcome and raises the event field if it has a
 * subscriber.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Credential-header overload of AddObject. The SoapHeader attribute names the member
        /// MitanorCredentialHeaderValue. The framework writes that member's value into the SOAP
        /// header of each call made through this method, so the body carries only additionInfo and
        /// uploadInfo. MessageName "AddObject2" only tells this overload apart from the token
        /// overload inside the proxy. The server sees the SoapAction and the request element
        /// "AddObject".
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/AddObject", RequestElementName="AddObject", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="AddObjectResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddObject2")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddObjectResult")]
        public DMDataSet AddObject(DMDataSet additionInfo, string uploadInfo) {
            // Invoke finds the proxy method whose MessageName is AddObject2 and serializes the two
            // arguments as children of the AddObject request element, in array order. It sends the
            // request and blocks until the response arrives. A SOAP fault from the server surfaces
            // here as a thrown exception, not as a null result.
            object[] results = this.Invoke("AddObject2", new object[] {
                        additionInfo,
                        uploadInfo});
            // Element zero of results holds the return value, deserialized from the
            // AddObjectResult element named by the return attribute. Out or ref parameters would
            // follow it, and this method has none.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Handlers of the completion event then see UserState as
        /// null and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void AddObject2Async(DMDataSet additionInfo, string uploadInfo) {
            this.AddObject2Async(additionInfo, uploadInfo, null);
        }
        
        /// <summary>
        /// Starts the call without blocking the caller. userState is not read here; it travels to
        /// the completion event's UserState, which is how a caller matches a completion to the call
        /// that started it.
        /// </summary>
        public void AddObject2Async(DMDataSet additionInfo, string uploadInfo, object userState) {
            // The delegate is created on the first asynchronous call and kept in
            // AddObject2OperationCompleted, so later calls reuse the same instance. It only points
            // at OnAddObject2OperationCompleted and carries no per-call data, so sharing it across
            // calls is harmless.
            if ((this.AddObject2OperationCompleted == null)) {
                this.AddObject2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddObject2OperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange finishes, the callback is posted
            // through the synchronization context current at this call, so with a UI context the
            // handler runs on the UI thread. The key must equal the one AddObject passes so that
            // the same MessageName method is found.
            this.InvokeAsync("AddObject2", new object[] {
                        additionInfo,
                        uploadInfo}, this.AddObject2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework's completion arguments in AddObject2CompletedEventArgs so that the
        /// typed result can be read. When addObject2Completed is null nothing is raised, and the result and any error
        /// are dropped without notice.
        /// </summary>
        private void OnAddObject2OperationCompleted(object arg) {
            if ((this.addObject2Completed != null)) {
                // The argument is the InvokeCompletedEventArgs that the framework built for this
                // call. The cast would fail only if this callback were wired to something other
                // than InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. The sender is
                // this proxy instance, so a handler shared by several proxies can tell them apart
                // by sender.
                this.addObject2Completed(this, new AddObject2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token overload of AddObject. The key AddObject3 selects this method, while the wire uses
        /// the SoapAction and request element AddObjectWT. There is no header attribute, so the
        /// credential header is not written for this call; authenticationToken travels as the first
        /// child of the body instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/AddObjectWT", RequestElementName="AddObjectWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="AddObjectWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddObject3")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddObjectWTResult")]
        public DMDataSet AddObject(string authenticationToken, DMDataSet additionInfo, string uploadInfo) {
            // Array order must match parameter order. Wrapped literal style writes each entry as a
            // child element named after its parameter, so renaming a parameter here also changes
            // the element the server receives.
            object[] results = this.Invoke("AddObject3", new object[] {
                        authenticationToken,
                        additionInfo,
                        uploadInfo});
            // Read from AddObjectWTResult, the name set by this method's return attribute, not
            // from AddObjectResult as in the header overload.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument form below.
        /// </summary>
        public void AddObject3Async(string authenticationToken, DMDataSet additionInfo, string uploadInfo) {
            this.AddObject3Async(authenticationToken, additionInfo, uploadInfo, null);
        }
        
        /// <summary>
        /// Same shape as AddObject2Async, but the token goes in the body, and the result arrives
        /// through addObject3Completed instead of addObject2Completed.
        /// </summary>
        public void AddObject3Async(string authenticationToken, DMDataSet additionInfo, string uploadInfo, object userState) {
            // Cached in its own field, separate from the AddObject2 callback, so each key has its
            // own completion route and its own event.
            if ((this.AddObject3OperationCompleted == null)) {
                this.AddObject3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddObject3OperationCompleted);
            }
            // The key AddObject3 here must stay identical to the one in the synchronous AddObject
            // token overload, or the two would reach different attributed methods.
            this.InvokeAsync("AddObject3", new object[] {
                        authenticationToken,
                        additionInfo,
                        uploadInfo}, this.AddObject3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the AddObject2 completion. Nothing is raised when addObject3Completed is null.
        /// </summary>
        private void OnAddObject3OperationCompleted(object arg) {
            if ((this.addObject3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AddObject3CompletedEventArgs, the typed wrapper tied to this key, so
                // subscribers to addObject3Completed read the DMDataSet returned under
                // AddObjectWTResult.
                this.addObject3Completed(this, new AddObject3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token overload of DeleteObject. It has no MessageName, so the key is the method name
        /// DeleteObject, while the wire names are DeleteObjectWT. There is no return attribute
        /// because nothing is returned; a server failure reaches the caller only as a thrown
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/DeleteObjectWT", RequestElementName="DeleteObjectWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="DeleteObjectWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteObject(string authenticationToken, dmObjectType objectType, uint itemKey) {
            // objectType is an enum and is written by its XML enum name, so renaming a
            // dmObjectType member changes the text sent. itemKey is a uint, so negative keys
            // cannot be expressed.
            object[] results = this.Invoke("DeleteObject", new object[] {
                        authenticationToken,
                        objectType,
                        itemKey});
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument form.
        /// </summary>
        public void DeleteObjectAsync(string authenticationToken, dmObjectType objectType, uint itemKey) {
            this.DeleteObjectAsync(authenticationToken, objectType, itemKey, null);
        }
        
        /// <summary>
        /// Void operation: its completion carries only error, cancellation and user state. Callers
        /// detect success by Error being null and Cancelled being false.
        /// </summary>
        public void DeleteObjectAsync(string authenticationToken, dmObjectType objectType, uint itemKey, object userState) {
            if ((this.DeleteObjectOperationCompleted == null)) {
                this.DeleteObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteObjectOperationCompleted);
            }
            // The key DeleteObject matches the method name of the token overload, which has no
            // MessageName of its own.
            this.InvokeAsync("DeleteObject", new object[] {
                        authenticationToken,
                        objectType,
                        itemKey}, this.DeleteObjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result to carry. As with the
        /// other completions, nothing is raised when deleteObjectCompleted is null, so failures go
        /// unseen without a subscriber.
        /// </summary>
        private void OnDeleteObjectOperationCompleted(object arg) {
            if ((this.deleteObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteObjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header overload of DeleteObject: key "DeleteObject1", wire element "DeleteObject". The
        /// credentials come from MitanorCredentialHeaderValue instead of a parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/DeleteObject", RequestElementName="DeleteObject", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="DeleteObjectResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteObject1")]
        public void DeleteObject(dmObjectType objectType, uint itemKey) {
            // Only objectType and itemKey go in the body. The credentials come from whatever
            // MitanorCredentialHeaderValue holds when the request is written, so that member must
            // be set before calling.
            object[] results = this.Invoke("DeleteObject1", new object[] {
                        objectType,
                        itemKey});
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument form.
        /// </summary>
        public void DeleteObject1Async(dmObjectType objectType, uint itemKey) {
            this.DeleteObject1Async(objectType, itemKey, null);
        }
        
        /// <summary>
        /// Header variant of DeleteObjectAsync. The key DeleteObject1 must match the MessageName so
        /// that InvokeAsync finds the method carrying the header attribute.
        /// </summary>
        public void DeleteObject1Async(dmObjectType objectType, uint itemKey, object userState) {
            if ((this.DeleteObject1OperationCompleted == null)) {
                this.DeleteObject1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteObject1OperationCompleted);
            }
            // The same key as the synchronous header overload, which routes the request to the
            // plain DeleteObject SoapAction.
            this.InvokeAsync("DeleteObject1", new object[] {
                        objectType,
                        itemKey}, this.DeleteObject1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors OnDeleteObjectOperationCompleted but raises deleteObject1Completed. Subscribers
        /// to the token overload's event do not see calls made through this overload, and the
        /// reverse also holds.
        /// </summary>
        private void OnDeleteObject1OperationCompleted(object arg) {
            if ((this.deleteObject1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteObject1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token overload of DeleteVersion: the key is DeleteVersion and the wire element is
        /// DeleteVersionWT. docId and versionNumber are uint, so any conversion from a signed value
        /// must happen before this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/DeleteVersionWT", RequestElementName="DeleteVersionWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="DeleteVersionWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteVersion(string authenticationToken, uint docId, uint versionNumber) {
            // The token, the document id and the version number are sent as DeleteVersionWT
            // children in this order. Nothing comes back, so errors arrive only as exceptions.
            object[] results = this.Invoke("DeleteVersion", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber});
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument form.
        /// </summary>
        public void DeleteVersionAsync(string authenticationToken, uint docId, uint versionNumber) {
            this.DeleteVersionAsync(authenticationToken, docId, versionNumber, null);
        }
        
        /// <summary>
        /// Starts the token-based version delete. The outcome arrives through
        /// deleteVersionCompleted as error, cancellation and user state only.
        /// </summary>
        public void DeleteVersionAsync(string authenticationToken, uint docId, uint versionNumber, object userState) {
            // The callback is created on first use and cached per key, like the other Async
            // methods.
            if ((this.DeleteVersionOperationCompleted == null)) {
                this.DeleteVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVersionOperationCompleted);
            }
            this.InvokeAsync("DeleteVersion", new object[] {
                        authenticationToken,
                        docId,
                        versionNumber}, this.DeleteVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises deleteVersionCompleted with AsyncCompletedEventArgs, since the operation returns
        /// nothing; without a subscriber, any error is dropped.
        /// </summary>
        private void OnDeleteVersionOperationCompleted(object arg) {
            if ((this.deleteVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header overload of DeleteVersion: the key is DeleteVersion1 and the wire name is
        /// DeleteVersion. The order of the attributes on the method has no effect, because all of
        /// them are read from the method.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteVersion1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/DeleteVersion", RequestElementName="DeleteVersion", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="DeleteVersionResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public void DeleteVersion(uint docId, uint versionNumber) {
            // Only docId and versionNumber go in the body; the credentials travel in the header
            // built from MitanorCredentialHeaderValue.
            object[] results = this.Invoke("DeleteVersion1", new object[] {
                        docId,
                        versionNumber});
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument form.
        /// </summary>
        public void DeleteVersion1Async(uint docId, uint versionNumber) {
            this.DeleteVersion1Async(docId, versionNumber, null);
        }
        
        /// <summary>
        /// Header variant of DeleteVersionAsync, keyed DeleteVersion1 so that it reaches the method
        /// carrying the header attribute.
        /// </summary>
        public void DeleteVersion1Async(uint docId, uint versionNumber, object userState) {
            if ((this.DeleteVersion1OperationCompleted == null)) {
                this.DeleteVersion1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVersion1OperationCompleted);
            }
            this.InvokeAsync("DeleteVersion1", new object[] {
                        docId,
                        versionNumber}, this.DeleteVersion1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises deleteVersion1Completed, which is separate from the event of the token overload.
        /// </summary>
        private void OnDeleteVersion1OperationCompleted(object arg) {
            if ((this.deleteVersion1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteVersion1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token overload that takes a DMDataSet of versions and returns a DMDataSet read from
        /// CancelVersionDeletionWTResult. The key is CancelVersionDeletion, and the wire name is
        /// CancelVersionDeletionWT.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CancelVersionDeletionWT", RequestElementName="CancelVersionDeletionWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CancelVersionDeletionWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelVersionDeletionWTResult")]
        public DMDataSet CancelVersionDeletion(string authenticationToken, DMDataSet versions) {
            // versions is sent as the second child after the token; both go inside the
            // CancelVersionDeletionWT element.
            object[] results = this.Invoke("CancelVersionDeletion", new object[] {
                        authenticationToken,
                        versions});
            // Element zero is the data set deserialized from CancelVersionDeletionWTResult.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument form.
        /// </summary>
        public void CancelVersionDeletionAsync(string authenticationToken, DMDataSet versions) {
            this.CancelVersionDeletionAsync(authenticationToken, versions, null);
        }
        
        /// <summary>
        /// Starts the token-based cancellation. Its typed result reaches subscribers of
        /// cancelVersionDeletionCompleted.
        /// </summary>
        public void CancelVersionDeletionAsync(string authenticationToken, DMDataSet versions, object userState) {
            if ((this.CancelVersionDeletionOperationCompleted == null)) {
                this.CancelVersionDeletionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelVersionDeletionOperationCompleted);
            }
            this.InvokeAsync("CancelVersionDeletion", new object[] {
                        authenticationToken,
                        versions}, this.CancelVersionDeletionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in CancelVersionDeletionCompletedEventArgs so that handlers can read the
        /// returned data set. Nothing is raised without a subscriber.
        /// </summary>
        private void OnCancelVersionDeletionOperationCompleted(object arg) {
            if ((this.cancelVersionDeletionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelVersionDeletionCompleted(this, new CancelVersionDeletionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header overload: the key is CancelVersionDeletion1, and the wire names are
        /// CancelVersionDeletion and CancelVersionDeletionResult. The body carries only the
        /// versions data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CancelVersionDeletion", RequestElementName="CancelVersionDeletion", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CancelVersionDeletionResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CancelVersionDeletion1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelVersionDeletionResult")]
        public DMDataSet CancelVersionDeletion(DMDataSet versions) {
            // A one-element array, because the credentials travel in the header built from
            // MitanorCredentialHeaderValue, not in the body.
            object[] results = this.Invoke("CancelVersionDeletion1", new object[] {
                        versions});
            // Read from CancelVersionDeletionResult, without the WT suffix used by the token
            // overload.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the two-argument form.
        /// </summary>
        public void CancelVersionDeletion1Async(DMDataSet versions) {
            this.CancelVersionDeletion1Async(versions, null);
        }
        
        /// <summary>
        /// Header variant of CancelVersionDeletionAsync. It has its own cached callback and its own
        /// event.
        /// </summary>
        public void CancelVersionDeletion1Async(DMDataSet versions, object userState) {
            if ((this.CancelVersionDeletion1OperationCompleted == null)) {
                this.CancelVersionDeletion1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelVersionDeletion1OperationCompleted);
            }
            this.InvokeAsync("CancelVersionDeletion1", new object[] {
                        versions}, this.CancelVersionDeletion1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises cancelVersionDeletion1Completed with the typed wrapper that matches this key.
        /// </summary>
        private void OnCancelVersionDeletion1OperationCompleted(object arg) {
            if ((this.cancelVersionDeletion1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelVersionDeletion1Completed(this, new CancelVersionDeletion1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token overload for documents, parallel to CancelVersionDeletion: the key is
        /// CancelDocumentDeletion, the wire name is CancelDocumentDeletionWT, and the result is
        /// read from CancelDocumentDeletionWTResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CancelDocumentDeletionWT", RequestElementName="CancelDocumentDeletionWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CancelDocumentDeletionWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelDocumentDeletionWTResult")]
        public DMDataSet CancelDocumentDeletion(string authenticationToken, DMDataSet docs) {
            // The token goes first and docs second, matching the parameter order required by the
            // wrapped literal layout.
            object[] results = this.Invoke("CancelDocumentDeletion", new object[] {
                        authenticationToken,
                        docs});
            // Element zero is the data set returned under CancelDocumentDeletionWTResult.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument form.
        /// </summary>
        public void CancelDocumentDeletionAsync(string authenticationToken, DMDataSet docs) {
            this.CancelDocumentDeletionAsync(authenticationToken, docs, null);
        }
        
        /// <summary>
        /// Starts the token-based document cancellation; the result reaches
        /// cancelDocumentDeletionCompleted.
        /// </summary>
        public void CancelDocumentDeletionAsync(string authenticationToken, DMDataSet docs, object userState) {
            if ((this.CancelDocumentDeletionOperationCompleted == null)) {
                this.CancelDocumentDeletionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelDocumentDeletionOperationCompleted);
            }
            this.InvokeAsync("CancelDocumentDeletion", new object[] {
                        authenticationToken,
                        docs}, this.CancelDocumentDeletionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in CancelDocumentDeletionCompletedEventArgs; without a subscriber, both
        /// the result and any error are dropped.
        /// </summary>
        private void OnCancelDocumentDeletionOperationCompleted(object arg) {
            if ((this.cancelDocumentDeletionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelDocumentDeletionCompleted(this, new CancelDocumentDeletionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header overload: the key is CancelDocumentDeletion1, and the wire names are
        /// CancelDocumentDeletion and CancelDocumentDeletionResult; credentials come from
        /// MitanorCredentialHeaderValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CancelDocumentDeletion", RequestElementName="CancelDocumentDeletion", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CancelDocumentDeletionResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CancelDocumentDeletion1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelDocumentDeletionResult")]
        public DMDataSet CancelDocumentDeletion(DMDataSet docs) {
            // Only docs goes in the body, as a single array entry.
            object[] results = this.Invoke("CancelDocumentDeletion1", new object[] {
                        docs});
            // Read from CancelDocumentDeletionResult.
            return ((DMDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the two-argument form.
        /// </summary>
        public void CancelDocumentDeletion1Async(DMDataSet docs) {
            this.CancelDocumentDeletion1Async(docs, null);
        }
        
        /// <summary>
        /// Header variant of CancelDocumentDeletionAsync, keyed CancelDocumentDeletion1.
        /// </summary>
        public void CancelDocumentDeletion1Async(DMDataSet docs, object userState) {
            if ((this.CancelDocumentDeletion1OperationCompleted == null)) {
                this.CancelDocumentDeletion1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelDocumentDeletion1OperationCompleted);
            }
            this.InvokeAsync("CancelDocumentDeletion1", new object[] {
                        docs}, this.CancelDocumentDeletion1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises cancelDocumentDeletion1Completed, which is separate from the token overload's
        /// event.
        /// </summary>
        private void OnCancelDocumentDeletion1OperationCompleted(object arg) {
            if ((this.cancelDocumentDeletion1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelDocumentDeletion1Completed(this, new CancelDocumentDeletion1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token overload of CopyDocument: the key is CopyDocument, the wire name is
        /// CopyDocumentWT, and the result comes from CopyDocumentWTResult. The six booleans sit
        /// next to each other and share one type, so swapping two of them at a call site compiles
        /// and silently changes what the request asks for.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CopyDocumentWT", RequestElementName="CopyDocumentWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CopyDocumentWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CopyDocumentWTResult")]
        public uint CopyDocument(string authenticationToken, uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc) {
            // Ten values, in parameter order. Each becomes a child element named after its
            // parameter, so the position here and the name in the signature must stay in step.
            object[] results = this.Invoke("CopyDocument", new object[] {
                        authenticationToken,
                        sourceDocId,
                        versionIds,
                        copyKeywords,
                        copyReferences,
                        copyIndexing,
                        copyRenditions,
                        copySourceRelationships,
                        copyDestinationRelationships,
                        relationshipToCopiedDoc});
            // Unboxing cast: results[0] must hold a boxed uint exactly, which the serializer
            // produces from the declared return type. A different boxed type would throw
            // InvalidCastException.
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the eleven-argument form.
        /// </summary>
        public void CopyDocumentAsync(string authenticationToken, uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc) {
            this.CopyDocumentAsync(authenticationToken, sourceDocId, versionIds, copyKeywords, copyReferences, copyIndexing, copyRenditions, copySourceRelationships, copyDestinationRelationships, relationshipToCopiedDoc, null);
        }
        
        /// <summary>
        /// Starts the token-based copy. The uint result reaches subscribers of
        /// copyDocumentCompleted through CopyDocumentCompletedEventArgs.
        /// </summary>
        public void CopyDocumentAsync(string authenticationToken, uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, object userState) {
            if ((this.CopyDocumentOperationCompleted == null)) {
                this.CopyDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyDocumentOperationCompleted);
            }
            // The argument order must match the synchronous overload exactly, because both use the
            // key CopyDocument and the same attributed method.
            this.InvokeAsync("CopyDocument", new object[] {
                        authenticationToken,
                        sourceDocId,
                        versionIds,
                        copyKeywords,
                        copyReferences,
                        copyIndexing,
                        copyRenditions,
                        copySourceRelationships,
                        copyDestinationRelationships,
                        relationshipToCopiedDoc}, this.CopyDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when copyDocumentCompleted is null.
        /// </summary>
        private void OnCopyDocumentOperationCompleted(object arg) {
            if ((this.copyDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyDocumentCompleted(this, new CopyDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header overload of CopyDocument: the key is CopyDocument1 and the wire names are
        /// CopyDocument and CopyDocumentResult. It takes the same nine copy arguments as the token
        /// overload, minus the token.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CopyDocument", RequestElementName="CopyDocument", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CopyDocumentResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CopyDocument1")]
        [return: System.Xml.Serialization.XmlElementAttribute("CopyDocumentResult")]
        public uint CopyDocument(uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc) {
            // Nine values, in parameter order; the credentials are taken from
            // MitanorCredentialHeaderValue, not from this array.
            object[] results = this.Invoke("CopyDocument1", new object[] {
                        sourceDocId,
                        versionIds,
                        copyKeywords,
                        copyReferences,
                        copyIndexing,
                        copyRenditions,
                        copySourceRelationships,
                        copyDestinationRelationships,
                        relationshipToCopiedDoc});
            // Unboxes the uint read from CopyDocumentResult.
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the ten-argument form.
        /// </summary>
        public void CopyDocument1Async(uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc) {
            this.CopyDocument1Async(sourceDocId, versionIds, copyKeywords, copyReferences, copyIndexing, copyRenditions, copySourceRelationships, copyDestinationRelationships, relationshipToCopiedDoc, null);
        }
        
        /// <summary>
        /// Header variant of CopyDocumentAsync. It has its own cached callback, so it does not
        /// share completions with the token overload.
        /// </summary>
        public void CopyDocument1Async(uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, object userState) {
            if ((this.CopyDocument1OperationCompleted == null)) {
                this.CopyDocument1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyDocument1OperationCompleted);
            }
            this.InvokeAsync("CopyDocument1", new object[] {
                        sourceDocId,
                        versionIds,
                        copyKeywords,
                        copyReferences,
                        copyIndexing,
                        copyRenditions,
                        copySourceRelationships,
                        copyDestinationRelationships,
                        relationshipToCopiedDoc}, this.CopyDocument1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in CopyDocument1CompletedEventArgs and raises copyDocument1Completed.
        /// </summary>
        private void OnCopyDocument1OperationCompleted(object arg) {
            // Nothing is raised when copyDocument1Completed is null.
            if ((this.copyDocument1Completed != null)) {
                // The cast holds because this callback is only passed to InvokeAsync, which
                // supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyDocument1Completed(this, new CopyDocument1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended token overload that appends categoryId and customPropData after
        /// relationshipToCopiedDoc. Its key CopyDocument2 differs from the CopyDocument and
        /// CopyDocument1 keys, and its wire name is CopyDocument2WT.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="CopyDocument2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CopyDocument2WT", RequestElementName="CopyDocument2WT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CopyDocument2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CopyDocument2WTResult")]
        public uint CopyDocument(string authenticationToken, uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, uint categoryId, DMDataSet customPropData) {
            // Twelve values, in parameter order; categoryId and customPropData stay last to match
            // the signature and the element order on the wire.
            object[] results = this.Invoke("CopyDocument2", new object[] {
                        authenticationToken,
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
            // Unboxes the uint read from CopyDocument2WTResult.
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the thirteen-argument form.
        /// </summary>
        public void CopyDocument2Async(string authenticationToken, uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, uint categoryId, DMDataSet customPropData) {
            this.CopyDocument2Async(authenticationToken, sourceDocId, versionIds, copyKeywords, copyReferences, copyIndexing, copyRenditions, copySourceRelationships, copyDestinationRelationships, relationshipToCopiedDoc, categoryId, customPropData, null);
        }
        
        /// <summary>
        /// Starts the extended token-based copy; the result reaches copyDocument2Completed through
        /// CopyDocument2CompletedEventArgs.
        /// </summary>
        public void CopyDocument2Async(string authenticationToken, uint sourceDocId, uint[] versionIds, bool copyKeywords, bool copyReferences, bool copyIndexing, bool copyRenditions, bool copySourceRelationships, bool copyDestinationRelationships, RelationshipInfo relationshipToCopiedDoc, uint categoryId, DMDataSet customPropData, object userState) {
            if ((this.CopyDocument2OperationCompleted == null)) {
                this.CopyDocument2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyDocument2OperationCompleted);
            }
            // The key CopyDocument2 and this argument order must match the synchronous extended
            // overload, or InvokeAsync would reach a different method or misplace the values.
            this.InvokeAsync("CopyDocument2", new object[] {
                        authenticationToken,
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
                        customPropData}, this.CopyDocument2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when copyDocument2Completed is null. The result is then lost together with any error.
        /// </summary>
        private void OnCopyDocument2OperationCompleted(object arg) {
            // Results is forwarded so that the typed wrapper can expose the uint returned under
            // CopyDocument2WTResult.
            if ((this.copyDocument2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyDocument2Completed(this, new CopyDocument2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
