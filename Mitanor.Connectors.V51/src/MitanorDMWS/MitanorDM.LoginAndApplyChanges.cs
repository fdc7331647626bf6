/*
 * Wraps the MitanorDMWS SOAP operations for login, logout, user connector info, SQL connection
 * string lookup, applying dataset changes and adding objects. Each operation has a blocking form
 * and an event-based form. The blocking form passes its arguments to Invoke and unboxes the
 * returned object array. The event-based form lazily creates a SendOrPostCallback, hands it to
 * InvokeAsync, and on completion wraps the outcome in event args for the matching completion
 * delegate. Every operation except Login exists twice. Most of these pairs have one form that
 * takes an authentication token and targets a WT SOAP action, and one that takes no token and
 * sends the MitanorCredentialHeaderValue SOAP header instead.
 */
#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event TypeExportCompletedEventHandler TypeExportCompleted {
            // The explicit accessors store handlers in the typeExportCompleted delegate field, the
            // same kind of field each completion handler below reads before raising; adding the
            // same delegate twice means it runs twice.
            add {
                // Delegate combination builds a new invocation list rather than changing the old
                // one.
                this.typeExportCompleted += value;
            }
            remove {
                this.typeExportCompleted -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/Login", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Login(string userName, string password, string clientWorkstation) {
            // Invoke serializes the array elements by position into the wrapped Login request
            // element, then blocks until the response arrives; a SOAP fault comes back as a thrown
            // SoapException, not as a return value. The string must match this method's name so
            // Invoke can find the SOAP attributes above it.
            object[] results = this.Invoke("Login", new object[] {
                        userName,
                        password,
                        clientWorkstation});
            // Element 0 of the result array always holds the return value of a SOAP call; further
            // elements, when present, hold out parameters.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginAsync(string userName, string password, string clientWorkstation) {
            // This overload passes null as userState, so the UserState seen by completion handlers
            // is null and cannot tell concurrent logins apart.
            this.LoginAsync(userName, password, clientWorkstation, null);
        }
        
        /// <remarks/>
        public void LoginAsync(string userName, string password, string clientWorkstation, object userState) {
            // The callback is created on the first asynchronous call and reused by every later
            // LoginAsync call on this proxy instance; calls are told apart only by their
            // userState.
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            // InvokeAsync returns at once; when the exchange ends, the callback receives an
            // InvokeCompletedEventArgs holding the results, any error and the cancel flag, posted
            // through the synchronization context captured at this call, such as a forms UI
            // thread.
            this.InvokeAsync("Login", new object[] {
                        userName,
                        password,
                        clientWorkstation}, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for every finished asynchronous Login, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            // With no subscriber, both the result and any Error are dropped silently, so a failed
            // asynchronous login goes unnoticed.
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on with Error, Cancelled and the caller's
                // UserState, so the event args hold everything InvokeAsync reported.
                this.loginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/LoginUnified", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginUnified() {
            // The empty argument array matches the parameterless signature; with Wrapped parameter
            // style the request body is then just the empty LoginUnified element.
            object[] results = this.Invoke("LoginUnified", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginUnifiedAsync() {
            // The null userState is reported back unchanged in the completion event args.
            this.LoginUnifiedAsync(null);
        }
        
        /// <remarks/>
        public void LoginUnifiedAsync(object userState) {
            // Lazily created and then reused, the same way as for Login.
            if ((this.LoginUnifiedOperationCompleted == null)) {
                this.LoginUnifiedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUnifiedOperationCompleted);
            }
            // The result string reaches subscribers only through LoginUnifiedCompletedEventArgs,
            // never as a return value.
            this.InvokeAsync("LoginUnified", new object[0], this.LoginUnifiedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised to callers when the loginUnifiedCompleted delegate is null.
        /// </summary>
        private void OnLoginUnifiedOperationCompleted(object arg) {
            if ((this.loginUnifiedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the returned string at element 0 for the event args to read.
                this.loginUnifiedCompleted(this, new LoginUnifiedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/LoginUnifiedWithClientWorkstation", RequestElementName="LoginUnifiedWithClientWorkstation", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="LoginUnifiedWithClientWorkstationResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginUnifiedWithClientWorkstationResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="LoginUnified1")]
        public string LoginUnified(string clientWorkstation) {
            // "LoginUnified1" is the MessageName on this overload, not its C# name. With two
            // LoginUnified overloads, that name is what makes Invoke use this method's attributes,
            // which send the LoginUnifiedWithClientWorkstation element and action. Passing
            // "LoginUnified" would make Invoke use the parameterless overload's metadata instead.
            object[] results = this.Invoke("LoginUnified1", new object[] {
                        clientWorkstation});
            // The response element is read as LoginUnifiedWithClientWorkstationResult, as set by
            // the return attribute, and lands in element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginUnified1Async(string clientWorkstation) {
            // The 1 suffix follows the MessageName, so the method name, callback field, completion
            // delegate and the string given to InvokeAsync all line up.
            this.LoginUnified1Async(clientWorkstation, null);
        }
        
        /// <remarks/>
        public void LoginUnified1Async(string clientWorkstation, object userState) {
            // This overload has its own callback field, apart from the one used by the
            // parameterless LoginUnifiedAsync.
            if ((this.LoginUnified1OperationCompleted == null)) {
                this.LoginUnified1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUnified1OperationCompleted);
            }
            // Here too the operation name must be "LoginUnified1" so the request uses this
            // overload's element and action.
            this.InvokeAsync("LoginUnified1", new object[] {
                        clientWorkstation}, this.LoginUnified1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds LoginUnified1CompletedEventArgs rather than the parameterless overload's args
        /// type, because completions of the two overloads arrive through separate callbacks.
        /// </summary>
        private void OnLoginUnified1OperationCompleted(object arg) {
            if ((this.loginUnified1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled should be checked before any result is read from these args.
                this.loginUnified1Completed(this, new LoginUnified1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/LogoutWT", RequestElementName="LogoutWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="LogoutWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(string authenticationToken) {
            // Goes to the LogoutWT action with the token as its only element. The method returns
            // nothing, so the result array from Invoke is discarded; a failed logout shows up only
            // as an exception.
            this.Invoke("Logout", new object[] {
                        authenticationToken});
        }
        
        /// <remarks/>
        public void LogoutAsync(string authenticationToken) {
            // Calls with a null userState are not told apart by UserState in their completion
            // args.
            this.LogoutAsync(authenticationToken, null);
        }
        
        /// <remarks/>
        public void LogoutAsync(string authenticationToken, object userState) {
            // Same lazy one-time setup of the callback as the other operations.
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            // The operation name "Logout" picks the token-taking overload, since the header-based
            // one is registered as "Logout1".
            this.InvokeAsync("Logout", new object[] {
                        authenticationToken}, this.LogoutOperationCompleted, userState);
        }

        /// <summary>
        /// Handles the completion of the token-based asynchronous logout.
        /// </summary>
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.logoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Logout has no result, so plain AsyncCompletedEventArgs is built and
                // invokeArgs.Results is not passed on; handlers learn whether the logout worked
                // only from Error.
                this.logoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/Logout", RequestElementName="Logout", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="LogoutResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="Logout1")]
        public void Logout() {
            // No token is passed. The SoapHeader attribute sends the value of the
            // MitanorCredentialHeaderValue member as it is when the request is built, so that
            // member must be set before calling.
            this.Invoke("Logout1", new object[0]);
        }
        
        /// <remarks/>
        public void Logout1Async() {
            // Forwards with a null userState.
            this.Logout1Async(null);
        }
        
        /// <remarks/>
        public void Logout1Async(object userState) {
            // Separate callback field from the token-based logout, so the two completions reach
            // different events.
            if ((this.Logout1OperationCompleted == null)) {
                this.Logout1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogout1OperationCompleted);
            }
            // The credential header value is read when InvokeAsync builds the request, so changing
            // that member after this call has no effect on the request already built.
            this.InvokeAsync("Logout1", new object[0], this.Logout1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises logout1Completed only when a handler is attached.
        /// </summary>
        private void OnLogout1OperationCompleted(object arg) {
            if ((this.logout1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the token form, only Error, Cancelled and UserState are reported,
                // because there is no return value.
                this.logout1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/UserConnectorInfoWT", RequestElementName="UserConnectorInfoWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="UserConnectorInfoWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UserConnectorInfoWTResult")]
        public DMDataSet UserConnectorInfo(string authenticationToken, out uint UserId, out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates) {
            // Only the token is sent; the four out parameters come back as extra elements of the
            // result array rather than through the request.
            object[] results = this.Invoke("UserConnectorInfo", new object[] {
                        authenticationToken});
            // Elements 1 to 4 follow the out parameters in declared order: UserId,
            // canAddDocuments, canAddStoredSearches, canAddTemplates. Reordering the out
            // parameters without moving these indexes would assign the wrong values. Each cast
            // unboxes, so the element must hold exactly that value type.
            UserId = ((uint)(results[1]));
            canAddDocuments = ((bool)(results[2]));
            canAddStoredSearches = ((bool)(results[3]));
            canAddTemplates = ((bool)(results[4]));
            // Assigned after the out parameters, because C# requires every out parameter to be set
            // before return; the dataset itself is element 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void UserConnectorInfoAsync(string authenticationToken) {
            // Forwards with a null userState.
            this.UserConnectorInfoAsync(authenticationToken, null);
        }
        
        /// <remarks/>
        public void UserConnectorInfoAsync(string authenticationToken, object userState) {
            // One callback per proxy instance, reused across calls.
            if ((this.UserConnectorInfoOperationCompleted == null)) {
                this.UserConnectorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserConnectorInfoOperationCompleted);
            }
            // Async callers get no out parameters; the four values stay inside the Results array
            // carried to the completion event.
            this.InvokeAsync("UserConnectorInfo", new object[] {
                        authenticationToken}, this.UserConnectorInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous UserConnectorInfo call finishes.
        /// </summary>
        private void OnUserConnectorInfoOperationCompleted(object arg) {
            if ((this.userConnectorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserConnectorInfoCompletedEventArgs receives the full Results array, so elements
                // 0 to 4 are all there for it to read.
                this.userConnectorInfoCompleted(this, new UserConnectorInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/UserConnectorInfo", RequestElementName="UserConnectorInfo", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="UserConnectorInfoResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UserConnectorInfoResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="UserConnectorInfo1")]
        public DMDataSet UserConnectorInfo(out uint UserId, out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates) {
            // The header form of the same call: nothing is sent in the body, "UserConnectorInfo1"
            // picks this overload's attributes, and the wire action is UserConnectorInfo instead
            // of UserConnectorInfoWT.
            object[] results = this.Invoke("UserConnectorInfo1", new object[0]);
            // Same index layout as the token form: element 0 is the dataset and elements 1 to 4
            // follow the out parameters in declared order.
            UserId = ((uint)(results[1]));
            canAddDocuments = ((bool)(results[2]));
            canAddStoredSearches = ((bool)(results[3]));
            canAddTemplates = ((bool)(results[4]));
            // Returns the DMDataSet from element 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void UserConnectorInfo1Async() {
            // Forwards with a null userState.
            this.UserConnectorInfo1Async(null);
        }
        
        /// <remarks/>
        public void UserConnectorInfo1Async(object userState) {
            // Lazily creates the callback for the header-based form.
            if ((this.UserConnectorInfo1OperationCompleted == null)) {
                this.UserConnectorInfo1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserConnectorInfo1OperationCompleted);
            }
            // The credential header member must be set before this call, because the request is
            // built from it here.
            this.InvokeAsync("UserConnectorInfo1", new object[0], this.UserConnectorInfo1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the header-based UserConnectorInfo call.
        /// </summary>
        private void OnUserConnectorInfo1OperationCompleted(object arg) {
            if ((this.userConnectorInfo1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the six-part outcome of InvokeAsync in
                // UserConnectorInfo1CompletedEventArgs.
                this.userConnectorInfo1Completed(this, new UserConnectorInfo1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/UserConnectorInfoAdminWT", RequestElementName="UserConnectorInfoAdminWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="UserConnectorInfoAdminWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UserConnectorInfoAdminWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="UserConnectorInfo2")]
        public DMDataSet UserConnectorInfo(string authenticationToken, out uint UserId, out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates, out bool isAdmin) {
            // Admin variant: the extra out parameter isAdmin makes the result array six long. The
            // MessageName is UserConnectorInfo2, while the SOAP action is
            // UserConnectorInfoAdminWT.
            object[] results = this.Invoke("UserConnectorInfo2", new object[] {
                        authenticationToken});
            // Elements 1 to 4 keep the same meaning as in the non-admin overloads.
            UserId = ((uint)(results[1]));
            canAddDocuments = ((bool)(results[2]));
            canAddStoredSearches = ((bool)(results[3]));
            canAddTemplates = ((bool)(results[4]));
            // isAdmin is the last out parameter, so it sits at index 5.
            isAdmin = ((bool)(results[5]));
            // The dataset is still element 0 whatever the number of out parameters.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void UserConnectorInfo2Async(string authenticationToken) {
            // Forwards with a null userState.
            this.UserConnectorInfo2Async(authenticationToken, null);
        }
        
        /// <remarks/>
        public void UserConnectorInfo2Async(string authenticationToken, object userState) {
            // Own callback field, so admin completions are never raised on the non-admin event.
            if ((this.UserConnectorInfo2OperationCompleted == null)) {
                this.UserConnectorInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserConnectorInfo2OperationCompleted);
            }
            // The operation name "UserConnectorInfo2" must match the MessageName, or Invoke would
            // use the attributes of a different overload.
            this.InvokeAsync("UserConnectorInfo2", new object[] {
                        authenticationToken}, this.UserConnectorInfo2OperationCompleted, userState);
        }

        /// <summary>
        /// Handles the completion of the token-based admin call.
        /// </summary>
        private void OnUserConnectorInfo2OperationCompleted(object arg) {
            if ((this.userConnectorInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array passed here holds six elements, including isAdmin at index 5.
                this.userConnectorInfo2Completed(this, new UserConnectorInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/UserConnectorInfoAdmin", RequestElementName="UserConnectorInfoAdmin", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="UserConnectorInfoAdminResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UserConnectorInfoAdminResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="UserConnectorInfo3")]
        public DMDataSet UserConnectorInfo(out uint UserId, out bool canAddDocuments, out bool canAddStoredSearches, out bool canAddTemplates, out bool isAdmin) {
            // Header-based admin variant: no body arguments, the action is UserConnectorInfoAdmin,
            // and the MessageName is UserConnectorInfo3.
            object[] results = this.Invoke("UserConnectorInfo3", new object[0]);
            // Index layout matches the token-based admin overload.
            UserId = ((uint)(results[1]));
            canAddDocuments = ((bool)(results[2]));
            canAddStoredSearches = ((bool)(results[3]));
            canAddTemplates = ((bool)(results[4]));
            // isAdmin is read from index 5, after the four shared values.
            isAdmin = ((bool)(results[5]));
            // Returns the dataset in element 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void UserConnectorInfo3Async() {
            // Forwards with a null userState.
            this.UserConnectorInfo3Async(null);
        }
        
        /// <remarks/>
        public void UserConnectorInfo3Async(object userState) {
            // Own callback for this fourth UserConnectorInfo form.
            if ((this.UserConnectorInfo3OperationCompleted == null)) {
                this.UserConnectorInfo3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserConnectorInfo3OperationCompleted);
            }
            // Sends an empty UserConnectorInfoAdmin element with the credential header.
            this.InvokeAsync("UserConnectorInfo3", new object[0], this.UserConnectorInfo3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the header-based admin call.
        /// </summary>
        private void OnUserConnectorInfo3OperationCompleted(object arg) {
            if ((this.userConnectorInfo3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args get the six-element Results array unchanged.
                this.userConnectorInfo3Completed(this, new UserConnectorInfo3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetMitanorSQLConnectionStringWT", RequestElementName="GetMitanorSQLConnectionStringWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetMitanorSQLConnectionStringWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMitanorSQLConnectionStringWTResult")]
        public string GetMitanorSQLConnectionString(string authenticationToken, bool useIntegratedAuthentication) {
            // Unlike the other token-taking methods, this one sends the token as a parameter and
            // also carries the MitanorCredentialHeaderValue header.
            object[] results = this.Invoke("GetMitanorSQLConnectionString", new object[] {
                        authenticationToken,
                        useIntegratedAuthentication});
            // The string in element 0 is whatever the service returned;
            // useIntegratedAuthentication went out as a boolean element beside the token.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMitanorSQLConnectionStringAsync(string authenticationToken, bool useIntegratedAuthentication) {
            // Forwards with a null userState.
            this.GetMitanorSQLConnectionStringAsync(authenticationToken, useIntegratedAuthentication, null);
        }
        
        /// <remarks/>
        public void GetMitanorSQLConnectionStringAsync(string authenticationToken, bool useIntegratedAuthentication, object userState) {
            // Lazily creates the callback for the token form.
            if ((this.GetMitanorSQLConnectionStringOperationCompleted == null)) {
                this.GetMitanorSQLConnectionStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMitanorSQLConnectionStringOperationCompleted);
            }
            // Argument order must match the parameter order, because elements are serialized by
            // position.
            this.InvokeAsync("GetMitanorSQLConnectionString", new object[] {
                        authenticationToken,
                        useIntegratedAuthentication}, this.GetMitanorSQLConnectionStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the token form.
        /// </summary>
        private void OnGetMitanorSQLConnectionStringOperationCompleted(object arg) {
            if ((this.getMitanorSQLConnectionStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string travels in Results inside
                // GetMitanorSQLConnectionStringCompletedEventArgs.
                this.getMitanorSQLConnectionStringCompleted(this, new GetMitanorSQLConnectionStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetMitanorSQLConnectionString", RequestElementName="GetMitanorSQLConnectionString", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetMitanorSQLConnectionStringResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMitanorSQLConnectionStringResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetMitanorSQLConnectionString1")]
        public string GetMitanorSQLConnectionString(bool useIntegratedAuthentication) {
            // Header-only form: the flag is the sole body element, and the caller's identity comes
            // from MitanorCredentialHeaderValue.
            object[] results = this.Invoke("GetMitanorSQLConnectionString1", new object[] {
                        useIntegratedAuthentication});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMitanorSQLConnectionString1Async(bool useIntegratedAuthentication) {
            // Named after MessageName "GetMitanorSQLConnectionString1", so it stays apart from the
            // token-taking async form.
            this.GetMitanorSQLConnectionString1Async(useIntegratedAuthentication, null);
        }
        
        /// <remarks/>
        public void GetMitanorSQLConnectionString1Async(bool useIntegratedAuthentication, object userState) {
            // Callback separate from the token form's.
            if ((this.GetMitanorSQLConnectionString1OperationCompleted == null)) {
                this.GetMitanorSQLConnectionString1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMitanorSQLConnectionString1OperationCompleted);
            }
            // The operation name with the 1 suffix makes the request use the
            // GetMitanorSQLConnectionString action and element.
            this.InvokeAsync("GetMitanorSQLConnectionString1", new object[] {
                        useIntegratedAuthentication}, this.GetMitanorSQLConnectionString1OperationCompleted, userState);
        }

        /// <summary>
        /// Handles the completion of the header-only form.
        /// </summary>
        private void OnGetMitanorSQLConnectionString1OperationCompleted(object arg) {
            if ((this.getMitanorSQLConnectionString1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when getMitanorSQLConnectionString1Completed has a subscriber.
                this.getMitanorSQLConnectionString1Completed(this, new GetMitanorSQLConnectionString1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/ApplyChangesWT", RequestElementName="ApplyChangesWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="ApplyChangesWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApplyChangesWTResult")]
        public DMDataSet ApplyChanges(string authenticationToken, DMDataSet changes) {
            // The changes dataset is serialized whole into the ApplyChangesWT request after the
            // token. The returned DMDataSet is a new object built from the response, so the
            // caller's changes instance is not updated in place.
            object[] results = this.Invoke("ApplyChanges", new object[] {
                        authenticationToken,
                        changes});
            // Returns the dataset the service sent back, read from element 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ApplyChangesAsync(string authenticationToken, DMDataSet changes) {
            // Forwards with a null userState.
            this.ApplyChangesAsync(authenticationToken, changes, null);
        }
        
        /// <remarks/>
        public void ApplyChangesAsync(string authenticationToken, DMDataSet changes, object userState) {
            // One callback, reused by every later ApplyChangesAsync call.
            if ((this.ApplyChangesOperationCompleted == null)) {
                this.ApplyChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyChangesOperationCompleted);
            }
            // The changes dataset is serialized when the request is built, so edits made to it
            // after this call may or may not be sent; it should be left alone until completion.
            this.InvokeAsync("ApplyChanges", new object[] {
                        authenticationToken,
                        changes}, this.ApplyChangesOperationCompleted, userState);
        }

        /// <summary>
        /// Handles the completion of the token-based ApplyChanges call.
        /// </summary>
        private void OnApplyChangesOperationCompleted(object arg) {
            if ((this.applyChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned dataset reaches handlers through ApplyChangesCompletedEventArgs; on
                // failure Error is set instead.
                this.applyChangesCompleted(this, new ApplyChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/ApplyChanges", RequestElementName="ApplyChanges", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="ApplyChangesResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApplyChangesResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="ApplyChanges1")]
        public DMDataSet ApplyChanges(DMDataSet changes) {
            // Header form of ApplyChanges: only the dataset is in the body, and "ApplyChanges1"
            // picks the action without the WT suffix.
            object[] results = this.Invoke("ApplyChanges1", new object[] {
                        changes});
            // As in the token form, the result is a fresh DMDataSet from element 0.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ApplyChanges1Async(DMDataSet changes) {
            // Forwards with a null userState.
            this.ApplyChanges1Async(changes, null);
        }
        
        /// <remarks/>
        public void ApplyChanges1Async(DMDataSet changes, object userState) {
            // Own callback, apart from the token-based ApplyChanges.
            if ((this.ApplyChanges1OperationCompleted == null)) {
                this.ApplyChanges1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyChanges1OperationCompleted);
            }
            // The credential header member is read as this request is built.
            this.InvokeAsync("ApplyChanges1", new object[] {
                        changes}, this.ApplyChanges1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the header-based ApplyChanges call.
        /// </summary>
        private void OnApplyChanges1OperationCompleted(object arg) {
            if ((this.applyChanges1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full outcome on in ApplyChanges1CompletedEventArgs.
                this.applyChanges1Completed(this, new ApplyChanges1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/AddObject2WT", RequestElementName="AddObject2WT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="AddObject2WTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddObject2WTResult")]
        public DMDataSet AddObject(string authenticationToken, DMDataSet additionInfo, string uploadInfo, bool major) {
            // Four elements in order: token, additionInfo, uploadInfo, major. The MessageName here
            // is AddObject, while the wire action and element are AddObject2WT, so the name given
            // to Invoke differs from the name on the wire.
            object[] results = this.Invoke("AddObject", new object[] {
                        authenticationToken,
                        additionInfo,
                        uploadInfo,
                        major});
            // Returns the DMDataSet in element 0 of the response.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void AddObjectAsync(string authenticationToken, DMDataSet additionInfo, string uploadInfo, bool major) {
            // Forwards with a null userState.
            this.AddObjectAsync(authenticationToken, additionInfo, uploadInfo, major, null);
        }
        
        /// <remarks/>
        public void AddObjectAsync(string authenticationToken, DMDataSet additionInfo, string uploadInfo, bool major, object userState) {
            // Lazily creates the AddObject callback.
            if ((this.AddObjectOperationCompleted == null)) {
                this.AddObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddObjectOperationCompleted);
            }
            // Same positional order as the blocking call; a swap of uploadInfo and major would not
            // compile into the wrong slots only because the array is typed object, so order must
            // be kept by hand.
            this.InvokeAsync("AddObject", new object[] {
                        authenticationToken,
                        additionInfo,
                        uploadInfo,
                        major}, this.AddObjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the token-based AddObject call.
        /// </summary>
        private void OnAddObjectOperationCompleted(object arg) {
            if ((this.addObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the resulting dataset, or the Error, from
                // AddObjectCompletedEventArgs.
                this.addObjectCompleted(this, new AddObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/AddObject2", RequestElementName="AddObject2", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="AddObject2Response", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddObject2Result")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddObject1")]
        public DMDataSet AddObject(DMDataSet additionInfo, string uploadInfo, bool major) {
            // Header form: three body elements without the token, MessageName AddObject1, wire
            // action AddObject2.
            object[] results = this.Invoke("AddObject1", new object[] {
                        additionInfo,
                        uploadInfo,
                        major});
            // Returns element 0 as a DMDataSet.
            return ((DMDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void AddObject1Async(DMDataSet additionInfo, string uploadInfo, bool major) {
            // Forwards with a null userState.
            this.AddObject1Async(additionInfo, uploadInfo, major, null);
        }
        
        /// <remarks/>
        public void AddObject1Async(DMDataSet additionInfo, string uploadInfo, bool major, object userState) {
            // Own callback for the header-based AddObject.
            if ((this.AddObject1OperationCompleted == null)) {
                this.AddObject1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddObject1OperationCompleted);
            }
            // Needs the same element order as the blocking AddObject1: additionInfo, uploadInfo,
            // major.
            this.InvokeAsync("AddObject1", new object[] {
                        additionInfo,
                        uploadInfo,
                        major}, this.AddObject1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the header-based AddObject call.
        /// </summary>
        private void OnAddObject1OperationCompleted(object arg) {
            if ((this.addObject1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when addObject1Completed has a subscriber; otherwise the result and
                // any error are dropped.
                this.addObject1Completed(this, new AddObject1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
