/*
 * Calls operations of a remote SOAP document service through the SoapHttpClientProtocol base class
 * and returns the answers as DMDataSet objects or unsigned integers. Each operation has a blocking
 * method that hands its arguments to Invoke and casts the first result. It also has an Async pair
 * that starts the same message through InvokeAsync and later raises a typed completed event.
 * Overloads that share one C# name are told apart by the message name string, which must equal the
 * MessageName in their attributes, and each message is bound to its own request element and
 * action. All but two of the blocking methods also send the credential header field as a SOAP
 * header.
 */
#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetPlaceHolderAccounts1Async(string authenticationToken, bool getGroups, bool getUsers, object userState) {
            // The completion callback is built on the first async call of this operation and
            // stored in its field, so later calls reuse the same delegate. The base class calls it
            // once the response arrives, the call fails or it is cancelled.
            if ((this.GetPlaceHolderAccounts1OperationCompleted == null)) {
                this.GetPlaceHolderAccounts1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlaceHolderAccounts1OperationCompleted);
            }
            // The arguments must stay in this order because it is the order of the children of the
            // wrapped request element. userState is not sent; it is handed back unchanged in the
            // completed event so a caller can match the answer to the call.
            this.InvokeAsync("GetPlaceHolderAccounts1", new object[] {
                        authenticationToken,
                        getGroups,
                        getUsers}, this.GetPlaceHolderAccounts1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the synchronization context captured when InvokeAsync started, so a caller
        /// on a UI thread gets the event on that thread. If no handler is attached, the result, any
        /// error and the cancel flag are dropped without notice.
        /// </summary>
        private void OnGetPlaceHolderAccounts1OperationCompleted(object arg) {
            if ((this.getPlaceHolderAccounts1Completed != null)) {
                // The base class passes an InvokeCompletedEventArgs whose Results array holds the
                // response values in order, with the return value at index 0. The typed event args
                // are built from that array together with the error, cancel flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlaceHolderAccounts1Completed(this, new GetPlaceHolderAccounts1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPlaceHolderAccount", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetPlaceHolderAccount(System.Guid guid, bool isGroup) {
            // Blocks until the response is parsed. A SOAP fault surfaces as a SoapException and a
            // transport failure as a WebException, so on failure nothing is returned. The message
            // name equals the method name because this overload sets no MessageName.
            object[] results = this.Invoke("GetPlaceHolderAccount", new object[] {
                        guid,
                        isGroup});
            // Index 0 holds the deserialized return element. The cast throws InvalidCastException
            // if that slot holds anything other than a DMDataSet.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetPlaceHolderAccountAsync(System.Guid guid, bool isGroup) {
            // With a null userState the completed event carries nothing that tells this call apart
            // from other calls started the same way.
            this.GetPlaceHolderAccountAsync(guid, isGroup, null);
        }
        
        /// <remarks/>
        public void GetPlaceHolderAccountAsync(System.Guid guid, bool isGroup, object userState) {
            // This callback field is separate from the one used by the token overload below, so
            // each overload raises its own completed event.
            if ((this.GetPlaceHolderAccountOperationCompleted == null)) {
                this.GetPlaceHolderAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlaceHolderAccountOperationCompleted);
            }
            // Sends the same message as the blocking overload without a token, so the request
            // holds only guid and isGroup plus the credential header.
            this.InvokeAsync("GetPlaceHolderAccount", new object[] {
                        guid,
                        isGroup}, this.GetPlaceHolderAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPlaceHolderAccountCompleted only. A handler attached to the token overload's
        /// event never sees these results.
        /// </summary>
        private void OnGetPlaceHolderAccountOperationCompleted(object arg) {
            if ((this.getPlaceHolderAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // GetPlaceHolderAccountCompletedEventArgs in that order.
                this.getPlaceHolderAccountCompleted(this, new GetPlaceHolderAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPlaceHolderAccount1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetPlaceHolderAccountWT", RequestElementName="GetPlaceHolderAccountWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetPlaceHolderAccountWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPlaceHolderAccountWTResult")]
        public DMDataSet GetPlaceHolderAccount(string authenticationToken, System.Guid guid, bool isGroup) {
            // "GetPlaceHolderAccount1" is this overload's MessageName, and its attributes send it
            // as request element GetPlaceHolderAccountWT. For example,
            // GetPlaceHolderAccount(token, id, true) sends GetPlaceHolderAccountWT with
            // authenticationToken, guid and isGroup as children, and reads
            // GetPlaceHolderAccountWTResult back. The credential header is sent as well, so the
            // request carries both the token and the header.
            object[] results = this.Invoke("GetPlaceHolderAccount1", new object[] {
                        authenticationToken,
                        guid,
                        isGroup});
            // The return value is read from the GetPlaceHolderAccountWTResult element and cast
            // like the overload without a token.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlaceHolderAccount1Async(string authenticationToken, System.Guid guid, bool isGroup) {
            // Keeps the 1 suffix of the message name, because C# overloads cannot differ only by
            // the token parameter once the userState overload exists.
            this.GetPlaceHolderAccount1Async(authenticationToken, guid, isGroup, null);
        }
        
        /// <remarks/>
        public void GetPlaceHolderAccount1Async(string authenticationToken, System.Guid guid, bool isGroup, object userState) {
            // Uses its own callback field, distinct from the GetPlaceHolderAccount one, so
            // completions of the two overloads never cross.
            if ((this.GetPlaceHolderAccount1OperationCompleted == null)) {
                this.GetPlaceHolderAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlaceHolderAccount1OperationCompleted);
            }
            // The message string here must match the blocking overload's string exactly, or the
            // base class will not find the attributes that shape the request.
            this.InvokeAsync("GetPlaceHolderAccount1", new object[] {
                        authenticationToken,
                        guid,
                        isGroup}, this.GetPlaceHolderAccount1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPlaceHolderAccount1Completed. The handler reads the DMDataSet from the typed
        /// args rather than from a return value.
        /// </summary>
        private void OnGetPlaceHolderAccount1OperationCompleted(object arg) {
            if ((this.getPlaceHolderAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlaceHolderAccount1Completed(this, new GetPlaceHolderAccount1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetReplicationToSlaveMultiple", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetReplicationToSlaveMultiple(int objectType, int[] objectIds) {
            // The ids are sent as one objectIds element that wraps one item per id, so an empty
            // array sends an empty wrapper. objectType comes first, matching the parameter order.
            object[] results = this.Invoke("GetReplicationToSlaveMultiple", new object[] {
                        objectType,
                        objectIds});
            // One DMDataSet comes back for the whole batch of ids; there is no separate result per
            // id.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetReplicationToSlaveMultipleAsync(int objectType, int[] objectIds) {
            // Starts the call with a null userState and returns at once; the answer only reaches
            // callers through the completed event.
            this.GetReplicationToSlaveMultipleAsync(objectType, objectIds, null);
        }
        
        /// <remarks/>
        public void GetReplicationToSlaveMultipleAsync(int objectType, int[] objectIds, object userState) {
            // Lazily creates the callback, as every other async method here does. The field is
            // shared by all calls of this operation on this client instance.
            if ((this.GetReplicationToSlaveMultipleOperationCompleted == null)) {
                this.GetReplicationToSlaveMultipleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplicationToSlaveMultipleOperationCompleted);
            }
            // objectIds is captured in the argument array when the call starts. The request is
            // serialized later by the base class, so changing the array before the send may change
            // what goes out.
            this.InvokeAsync("GetReplicationToSlaveMultiple", new object[] {
                        objectType,
                        objectIds}, this.GetReplicationToSlaveMultipleOperationCompleted, userState);
        }
        
        /// <summary>
        /// If getReplicationToSlaveMultipleCompleted has no handlers, a fault raised by this call
        /// is lost, because it is only reported through the event args.
        /// </summary>
        private void OnGetReplicationToSlaveMultipleOperationCompleted(object arg) {
            if ((this.getReplicationToSlaveMultipleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReplicationToSlaveMultipleCompleted(this, new GetReplicationToSlaveMultipleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetReplicationToSlaveMultiple1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetReplicationToSlaveMultipleWT", RequestElementName="GetReplicationToSlaveMultipleWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetReplicationToSlaveMultipleWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReplicationToSlaveMultipleWTResult")]
        public DMDataSet GetReplicationToSlaveMultiple(string authenticationToken, int objectType, int[] objectIds) {
            // "GetReplicationToSlaveMultiple1" goes out as element GetReplicationToSlaveMultipleWT
            // with the token first, then objectType and objectIds. The credential header is sent
            // alongside the token.
            object[] results = this.Invoke("GetReplicationToSlaveMultiple1", new object[] {
                        authenticationToken,
                        objectType,
                        objectIds});
            // The return value is read from GetReplicationToSlaveMultipleWTResult.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReplicationToSlaveMultiple1Async(string authenticationToken, int objectType, int[] objectIds) {
            this.GetReplicationToSlaveMultiple1Async(authenticationToken, objectType, objectIds, null);
        }
        
        /// <remarks/>
        public void GetReplicationToSlaveMultiple1Async(string authenticationToken, int objectType, int[] objectIds, object userState) {
            // The callback is kept apart from the one for the overload without a token.
            if ((this.GetReplicationToSlaveMultiple1OperationCompleted == null)) {
                this.GetReplicationToSlaveMultiple1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplicationToSlaveMultiple1OperationCompleted);
            }
            // The argument order token, objectType, objectIds must match the blocking overload.
            this.InvokeAsync("GetReplicationToSlaveMultiple1", new object[] {
                        authenticationToken,
                        objectType,
                        objectIds}, this.GetReplicationToSlaveMultiple1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getReplicationToSlaveMultiple1Completed.
        /// </summary>
        private void OnGetReplicationToSlaveMultiple1OperationCompleted(object arg) {
            if ((this.getReplicationToSlaveMultiple1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReplicationToSlaveMultiple1Completed(this, new GetReplicationToSlaveMultiple1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetParentReplicationInstructions", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetParentReplicationInstructions(int objectId) {
            // The only payload is objectId. The credential header supplies any identity the
            // service needs.
            object[] results = this.Invoke("GetParentReplicationInstructions", new object[] {
                        objectId});
            // The instructions come back as a DMDataSet; its shape is defined by that type, not
            // here.
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetParentReplicationInstructionsAsync(int objectId) {
            this.GetParentReplicationInstructionsAsync(objectId, null);
        }

        /// <remarks/>
        public void GetParentReplicationInstructionsAsync(int objectId, object userState) {
            // Uses the callback field of the overload without a token.
            if ((this.GetParentReplicationInstructionsOperationCompleted == null)) {
                this.GetParentReplicationInstructionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParentReplicationInstructionsOperationCompleted);
            }
            // The request holds a single objectId child inside the
            // GetParentReplicationInstructions element.
            this.InvokeAsync("GetParentReplicationInstructions", new object[] {
                        objectId}, this.GetParentReplicationInstructionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getParentReplicationInstructionsCompleted.
        /// </summary>
        private void OnGetParentReplicationInstructionsOperationCompleted(object arg) {
            if ((this.getParentReplicationInstructionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParentReplicationInstructionsCompleted(this, new GetParentReplicationInstructionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
       
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetParentReplicationInstructions1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetParentReplicationInstructionsWT", RequestElementName="GetParentReplicationInstructionsWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetParentReplicationInstructionsWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetParentReplicationInstructionsWTResult")]
        public DMDataSet GetParentReplicationInstructions(string authenticationToken, int objectId) {
            // "GetParentReplicationInstructions1" goes out as GetParentReplicationInstructionsWT,
            // carrying the token and objectId plus the credential header.
            object[] results = this.Invoke("GetParentReplicationInstructions1", new object[] {
                        authenticationToken,
                        objectId});
            // The value is read from GetParentReplicationInstructionsWTResult.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetParentReplicationInstructions1Async(string authenticationToken, int objectId) {
            this.GetParentReplicationInstructions1Async(authenticationToken, objectId, null);
        }
        
        /// <remarks/>
        public void GetParentReplicationInstructions1Async(string authenticationToken, int objectId, object userState) {
            // Uses its own callback field, separate from the overload without a token.
            if ((this.GetParentReplicationInstructions1OperationCompleted == null)) {
                this.GetParentReplicationInstructions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParentReplicationInstructions1OperationCompleted);
            }
            this.InvokeAsync("GetParentReplicationInstructions1", new object[] {
                        authenticationToken,
                        objectId}, this.GetParentReplicationInstructions1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getParentReplicationInstructions1Completed.
        /// </summary>
        private void OnGetParentReplicationInstructions1OperationCompleted(object arg) {
            if ((this.getParentReplicationInstructions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParentReplicationInstructions1Completed(this, new GetParentReplicationInstructions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetReplicationToSlave", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DMDataSet GetReplicationToSlave(int objectType, int objectId) {
            // Takes an object type and a single id. The batch form above takes an array of ids
            // instead and sends a different message.
            object[] results = this.Invoke("GetReplicationToSlave", new object[] {
                        objectType,
                        objectId});
            return ((DMDataSet)(results[0]));
        }

        /// <remarks/>
        public void GetReplicationToSlaveAsync(int objectType, int objectId) {
            this.GetReplicationToSlaveAsync(objectType, objectId, null);
        }
        
        /// <remarks/>
        public void GetReplicationToSlaveAsync(int objectType, int objectId, object userState) {
            // Each of the four GetReplicationToSlave messages keeps its own callback and event, so
            // numbered async methods must be paired with the matching numbered event.
            if ((this.GetReplicationToSlaveOperationCompleted == null)) {
                this.GetReplicationToSlaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplicationToSlaveOperationCompleted);
            }
            this.InvokeAsync("GetReplicationToSlave", new object[] {
                        objectType,
                        objectId}, this.GetReplicationToSlaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getReplicationToSlaveCompleted.
        /// </summary>
        private void OnGetReplicationToSlaveOperationCompleted(object arg) {
            if ((this.getReplicationToSlaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReplicationToSlaveCompleted(this, new GetReplicationToSlaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetReplicationToSlave1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetReplicationToSlaveWT", RequestElementName="GetReplicationToSlaveWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetReplicationToSlaveWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReplicationToSlaveWTResult")]
        public DMDataSet GetReplicationToSlave(string authenticationToken, int objectType, int objectId) {
            // "GetReplicationToSlave1" goes out as element GetReplicationToSlaveWT, not as an
            // element named GetReplicationToSlave1. The request sends the token, objectType and
            // objectId plus the header.
            object[] results = this.Invoke("GetReplicationToSlave1", new object[] {
                        authenticationToken,
                        objectType,
                        objectId});
            // The value is read from GetReplicationToSlaveWTResult.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReplicationToSlave1Async(string authenticationToken, int objectType, int objectId) {
            this.GetReplicationToSlave1Async(authenticationToken, objectType, objectId, null);
        }
        
        /// <remarks/>
        public void GetReplicationToSlave1Async(string authenticationToken, int objectType, int objectId, object userState) {
            // Uses the callback field for message GetReplicationToSlave1.
            if ((this.GetReplicationToSlave1OperationCompleted == null)) {
                this.GetReplicationToSlave1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplicationToSlave1OperationCompleted);
            }
            this.InvokeAsync("GetReplicationToSlave1", new object[] {
                        authenticationToken,
                        objectType,
                        objectId}, this.GetReplicationToSlave1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getReplicationToSlave1Completed.
        /// </summary>
        private void OnGetReplicationToSlave1OperationCompleted(object arg) {
            if ((this.getReplicationToSlave1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReplicationToSlave1Completed(this, new GetReplicationToSlave1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetReplicationToSlave2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetReplicationToSlave1", RequestElementName="GetReplicationToSlave1", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetReplicationToSlave1Response", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReplicationToSlave1Result")]
        public DMDataSet GetReplicationToSlave(int slaveId) {
            // The message string and the wire name differ by one. "GetReplicationToSlave2" is sent
            // as request element GetReplicationToSlave1, with an action ending in
            // GetReplicationToSlave1, and its answer is read from GetReplicationToSlave1Result.
            // Copy these strings as they stand when editing, because the numbers do not line up.
            object[] results = this.Invoke("GetReplicationToSlave2", new object[] {
                        slaveId});
            // Returns whatever DMDataSet the service answers for this slaveId.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReplicationToSlave2Async(int slaveId) {
            this.GetReplicationToSlave2Async(slaveId, null);
        }
        
        /// <remarks/>
        public void GetReplicationToSlave2Async(int slaveId, object userState) {
            // Uses the callback field for message GetReplicationToSlave2.
            if ((this.GetReplicationToSlave2OperationCompleted == null)) {
                this.GetReplicationToSlave2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplicationToSlave2OperationCompleted);
            }
            // Only slaveId is sent, inside element GetReplicationToSlave1.
            this.InvokeAsync("GetReplicationToSlave2", new object[] {
                        slaveId}, this.GetReplicationToSlave2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getReplicationToSlave2Completed.
        /// </summary>
        private void OnGetReplicationToSlave2OperationCompleted(object arg) {
            if ((this.getReplicationToSlave2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReplicationToSlave2Completed(this, new GetReplicationToSlave2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetReplicationToSlave3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetReplicationToSlave1WT", RequestElementName="GetReplicationToSlave1WT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetReplicationToSlave1WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReplicationToSlave1WTResult")]
        public DMDataSet GetReplicationToSlave(string authenticationToken, int slaveId) {
            // "GetReplicationToSlave3" is sent as element GetReplicationToSlave1WT with the token
            // and slaveId plus the header, and its answer is read from
            // GetReplicationToSlave1WTResult.
            object[] results = this.Invoke("GetReplicationToSlave3", new object[] {
                        authenticationToken,
                        slaveId});
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReplicationToSlave3Async(string authenticationToken, int slaveId) {
            this.GetReplicationToSlave3Async(authenticationToken, slaveId, null);
        }
        
        /// <remarks/>
        public void GetReplicationToSlave3Async(string authenticationToken, int slaveId, object userState) {
            // Uses the callback field for message GetReplicationToSlave3.
            if ((this.GetReplicationToSlave3OperationCompleted == null)) {
                this.GetReplicationToSlave3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplicationToSlave3OperationCompleted);
            }
            this.InvokeAsync("GetReplicationToSlave3", new object[] {
                        authenticationToken,
                        slaveId}, this.GetReplicationToSlave3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getReplicationToSlave3Completed.
        /// </summary>
        private void OnGetReplicationToSlave3OperationCompleted(object arg) {
            if ((this.getReplicationToSlave3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReplicationToSlave3Completed(this, new GetReplicationToSlave3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetTopContainerWT", RequestElementName="GetTopContainerWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetTopContainerWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTopContainerWTResult")]
        public uint GetTopContainer(string authenticationToken) {
            // This overload has no SoapHeader attribute, so the credential header is not sent and
            // the token is the only credential in the request. Its message name is the plain
            // method name, yet the wire element is GetTopContainerWT. For example,
            // GetTopContainer("t") sends GetTopContainerWT holding authenticationToken "t".
            object[] results = this.Invoke("GetTopContainer", new object[] {
                        authenticationToken});
            // The cast unboxes the value, so results[0] must be a boxed uint; any other boxed
            // numeric type throws InvalidCastException.
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        public void GetTopContainerAsync(string authenticationToken) {
            this.GetTopContainerAsync(authenticationToken, null);
        }
        
        /// <remarks/>
        public void GetTopContainerAsync(string authenticationToken, object userState) {
            // Uses the callback field for message GetTopContainer.
            if ((this.GetTopContainerOperationCompleted == null)) {
                this.GetTopContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopContainerOperationCompleted);
            }
            // Like the blocking overload, this sends no credential header.
            this.InvokeAsync("GetTopContainer", new object[] {
                        authenticationToken}, this.GetTopContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTopContainerCompleted; the uint result is read from the typed args.
        /// </summary>
        private void OnGetTopContainerOperationCompleted(object arg) {
            if ((this.getTopContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopContainerCompleted(this, new GetTopContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetTopContainer1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetTopContainer", RequestElementName="GetTopContainer", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetTopContainerResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTopContainerResult")]
        public uint GetTopContainer() {
            // Sends an empty argument array, so the GetTopContainer request element has no
            // children and the credential header alone carries identity.
            object[] results = this.Invoke("GetTopContainer1", new object[0]);
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        public void GetTopContainer1Async() {
            this.GetTopContainer1Async(null);
        }
        
        /// <remarks/>
        public void GetTopContainer1Async(object userState) {
            // Uses the callback field for message GetTopContainer1.
            if ((this.GetTopContainer1OperationCompleted == null)) {
                this.GetTopContainer1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopContainer1OperationCompleted);
            }
            // An empty array is passed, not null, so the base class serializes a wrapper element
            // with no children.
            this.InvokeAsync("GetTopContainer1", new object[0], this.GetTopContainer1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTopContainer1Completed.
        /// </summary>
        private void OnGetTopContainer1OperationCompleted(object arg) {
            if ((this.getTopContainer1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopContainer1Completed(this, new GetTopContainer1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetTopContainer2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetTopContainer1WT", RequestElementName="GetTopContainer1WT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetTopContainer1WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTopContainer1WTResult")]
        public uint GetTopContainer(string authenticationToken, uint userId) {
            // "GetTopContainer2" is sent as GetTopContainer1WT with the token and userId. This
            // overload has no SoapHeader attribute either, so no credential header goes out.
            object[] results = this.Invoke("GetTopContainer2", new object[] {
                        authenticationToken,
                        userId});
            // The value is read from GetTopContainer1WTResult and unboxed to uint.
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        public void GetTopContainer2Async(string authenticationToken, uint userId) {
            this.GetTopContainer2Async(authenticationToken, userId, null);
        }
        
        /// <remarks/>
        public void GetTopContainer2Async(string authenticationToken, uint userId, object userState) {
            // Uses the callback field for message GetTopContainer2.
            if ((this.GetTopContainer2OperationCompleted == null)) {
                this.GetTopContainer2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopContainer2OperationCompleted);
            }
            this.InvokeAsync("GetTopContainer2", new object[] {
                        authenticationToken,
                        userId}, this.GetTopContainer2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTopContainer2Completed.
        /// </summary>
        private void OnGetTopContainer2OperationCompleted(object arg) {
            if ((this.getTopContainer2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopContainer2Completed(this, new GetTopContainer2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetTopContainer3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetTopContainer1", RequestElementName="GetTopContainer1", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetTopContainer1Response", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTopContainer1Result")]
        public uint GetTopContainer(uint userId) {
            // "GetTopContainer3" is sent as element GetTopContainer1 with userId only, plus the
            // credential header, and its answer is read from GetTopContainer1Result.
            object[] results = this.Invoke("GetTopContainer3", new object[] {
                        userId});
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        public void GetTopContainer3Async(uint userId) {
            this.GetTopContainer3Async(userId, null);
        }
        
        /// <remarks/>
        public void GetTopContainer3Async(uint userId, object userState) {
            // Uses the callback field for message GetTopContainer3.
            if ((this.GetTopContainer3OperationCompleted == null)) {
                this.GetTopContainer3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopContainer3OperationCompleted);
            }
            this.InvokeAsync("GetTopContainer3", new object[] {
                        userId}, this.GetTopContainer3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTopContainer3Completed. This is the last operation, so its event carries
        /// answers only for the userId-only overload.
        /// </summary>
        private void OnGetTopContainer3OperationCompleted(object arg) {
            if ((this.getTopContainer3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopContainer3Completed(this, new GetTopContainer3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
