namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MitanorDMSoap", Namespace="http://www.mitanor.com/MitanorDMWS")]
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetSessionUserId", RequestElementName="GetSessionUserId", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetSessionUserIdResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionUserIdResult")]
        [System.Web.Services.WebMethod(MessageName="GetSessionUser5")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public uint GetSessionUser() {
            object[] results = this.Invoke("GetSessionUser5", new object[0]);
            return ((uint)(results[0]));
        }
        
        public void GetSessionUser5Async() {
            this.GetSessionUser5Async(null);
        }
        
        public void GetSessionUser5Async(object userState) {
            if ((this.GetSessionUser5OperationCompleted == null)) {
                this.GetSessionUser5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionUser5OperationCompleted);
            }
            this.InvokeAsync("GetSessionUser5", new object[0], this.GetSessionUser5OperationCompleted, userState);
        }
        
        private void OnGetSessionUser5OperationCompleted(object arg) {
            if ((this.GetSessionUser5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSessionUser5Completed(this, new GetSessionUser5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CheckForDuplicatesWT", RequestElementName="CheckForDuplicatesWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CheckForDuplicatesWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckForDuplicatesWTResult")]
        public bool CheckForDuplicates(string authenticationToken, string fingerprint, int filesize) {
            object[] results = this.Invoke("CheckForDuplicates", new object[] {
                        authenticationToken,
                        fingerprint,
                        filesize});
            return ((bool)(results[0]));
        }
        
        public void CheckForDuplicatesAsync(string authenticationToken, string fingerprint, int filesize) {
            this.CheckForDuplicatesAsync(authenticationToken, fingerprint, filesize, null);
        }
        
        public void CheckForDuplicatesAsync(string authenticationToken, string fingerprint, int filesize, object userState) {
            if ((this.CheckForDuplicatesOperationCompleted == null)) {
                this.CheckForDuplicatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForDuplicatesOperationCompleted);
            }
            this.InvokeAsync("CheckForDuplicates", new object[] {
                        authenticationToken,
                        fingerprint,
                        filesize}, this.CheckForDuplicatesOperationCompleted, userState);
        }
        
        private void OnCheckForDuplicatesOperationCompleted(object arg) {
            if ((this.CheckForDuplicatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForDuplicatesCompleted(this, new CheckForDuplicatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/CheckForDuplicates", RequestElementName="CheckForDuplicates", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="CheckForDuplicatesResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckForDuplicatesResult")]
        [System.Web.Services.WebMethod(MessageName="CheckForDuplicates1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public bool CheckForDuplicates(string fingerprint, int filesize) {
            object[] results = this.Invoke("CheckForDuplicates1", new object[] {
                        fingerprint,
                        filesize});
            return ((bool)(results[0]));
        }
        
        public void CheckForDuplicates1Async(string fingerprint, int filesize) {
            this.CheckForDuplicates1Async(fingerprint, filesize, null);
        }
        
        public void CheckForDuplicates1Async(string fingerprint, int filesize, object userState) {
            if ((this.CheckForDuplicates1OperationCompleted == null)) {
                this.CheckForDuplicates1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForDuplicates1OperationCompleted);
            }
            this.InvokeAsync("CheckForDuplicates1", new object[] {
                        fingerprint,
                        filesize}, this.CheckForDuplicates1OperationCompleted, userState);
        }
        
        private void OnCheckForDuplicates1OperationCompleted(object arg) {
            if ((this.CheckForDuplicates1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForDuplicates1Completed(this, new CheckForDuplicates1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/ChangePasswordWT", RequestElementName="ChangePasswordWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="ChangePasswordWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangePassword(string authenticationToken, string oldPassword, string newPassword) {
            this.Invoke("ChangePassword", new object[] {
                        authenticationToken,
                        oldPassword,
                        newPassword});
        }
        
        public void ChangePasswordAsync(string authenticationToken, string oldPassword, string newPassword) {
            this.ChangePasswordAsync(authenticationToken, oldPassword, newPassword, null);
        }
        
        public void ChangePasswordAsync(string authenticationToken, string oldPassword, string newPassword, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        authenticationToken,
                        oldPassword,
                        newPassword}, this.ChangePasswordOperationCompleted, userState);
        }
        
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/ChangePassword", RequestElementName="ChangePassword", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="ChangePasswordResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethod(MessageName="ChangePassword1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public void ChangePassword(string oldPassword, string newPassword) {
            this.Invoke("ChangePassword1", new object[] {
                        oldPassword,
                        newPassword});
        }
        
        public void ChangePassword1Async(string oldPassword, string newPassword) {
            this.ChangePassword1Async(oldPassword, newPassword, null);
        }
        
        public void ChangePassword1Async(string oldPassword, string newPassword, object userState) {
            if ((this.ChangePassword1OperationCompleted == null)) {
                this.ChangePassword1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePassword1OperationCompleted);
            }
            this.InvokeAsync("ChangePassword1", new object[] {
                        oldPassword,
                        newPassword}, this.ChangePassword1OperationCompleted, userState);
        }
        
        private void OnChangePassword1OperationCompleted(object arg) {
            if ((this.ChangePassword1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePassword1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetGroupDataWT", RequestElementName="GetGroupDataWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetGroupDataWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGroupDataWTResult")]
        public DMDataSet GetGroupData(string authenticationToken, uint groupId, bool getPropList, bool getCanDo, bool getGroups, bool getUsers) {
            object[] results = this.Invoke("GetGroupData", new object[] {
                        authenticationToken,
                        groupId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getUsers});
            return ((DMDataSet)(results[0]));
        }
        
        public void GetGroupDataAsync(string authenticationToken, uint groupId, bool getPropList, bool getCanDo, bool getGroups, bool getUsers) {
            this.GetGroupDataAsync(authenticationToken, groupId, getPropList, getCanDo, getGroups, getUsers, null);
        }
        
        public void GetGroupDataAsync(string authenticationToken, uint groupId, bool getPropList, bool getCanDo, bool getGroups, bool getUsers, object userState) {
            if ((this.GetGroupDataOperationCompleted == null)) {
                this.GetGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupDataOperationCompleted);
            }
            this.InvokeAsync("GetGroupData", new object[] {
                        authenticationToken,
                        groupId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getUsers}, this.GetGroupDataOperationCompleted, userState);
        }
        
        private void OnGetGroupDataOperationCompleted(object arg) {
            if ((this.GetGroupDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupDataCompleted(this, new GetGroupDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetGroupData1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetGroupData", RequestElementName="GetGroupData", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetGroupDataResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGroupDataResult")]
        public DMDataSet GetGroupData(uint groupId, bool getPropList, bool getCanDo, bool getGroups, bool getUsers) {
            object[] results = this.Invoke("GetGroupData1", new object[] {
                        groupId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getUsers});
            return ((DMDataSet)(results[0]));
        }
        
        public void GetGroupData1Async(uint groupId, bool getPropList, bool getCanDo, bool getGroups, bool getUsers) {
            this.GetGroupData1Async(groupId, getPropList, getCanDo, getGroups, getUsers, null);
        }
        
        public void GetGroupData1Async(uint groupId, bool getPropList, bool getCanDo, bool getGroups, bool getUsers, object userState) {
            if ((this.GetGroupData1OperationCompleted == null)) {
                this.GetGroupData1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupData1OperationCompleted);
            }
            this.InvokeAsync("GetGroupData1", new object[] {
                        groupId,
                        getPropList,
                        getCanDo,
                        getGroups,
                        getUsers}, this.GetGroupData1OperationCompleted, userState);
        }
        
        private void OnGetGroupData1OperationCompleted(object arg) {
            if ((this.GetGroupData1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupData1Completed(this, new GetGroupData1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetEdcConfigWT", RequestElementName="GetEdcConfigWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetEdcConfigWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEdcConfigWTResult")]
        public DMDataSet GetEdcConfig(string authenticationToken) {
            object[] results = this.Invoke("GetEdcConfig", new object[] {
                        authenticationToken});
            return ((DMDataSet)(results[0]));
        }
        
        public void GetEdcConfigAsync(string authenticationToken) {
            this.GetEdcConfigAsync(authenticationToken, null);
        }
        
        public void GetEdcConfigAsync(string authenticationToken, object userState) {
            if ((this.GetEdcConfigOperationCompleted == null)) {
                this.GetEdcConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEdcConfigOperationCompleted);
            }
            this.InvokeAsync("GetEdcConfig", new object[] {
                        authenticationToken}, this.GetEdcConfigOperationCompleted, userState);
        }
        
        private void OnGetEdcConfigOperationCompleted(object arg) {
            if ((this.GetEdcConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEdcConfigCompleted(this, new GetEdcConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetEdcConfig", RequestElementName="GetEdcConfig", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetEdcConfigResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEdcConfigResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetEdcConfig1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public DMDataSet GetEdcConfig() {
            object[] results = this.Invoke("GetEdcConfig1", new object[0]);
            return ((DMDataSet)(results[0]));
        }
        
        public void GetEdcConfig1Async() {
            this.GetEdcConfig1Async(null);
        }
        
        public void GetEdcConfig1Async(object userState) {
            if ((this.GetEdcConfig1OperationCompleted == null)) {
                this.GetEdcConfig1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEdcConfig1OperationCompleted);
            }
            this.InvokeAsync("GetEdcConfig1", new object[0], this.GetEdcConfig1OperationCompleted, userState);
        }
        
        private void OnGetEdcConfig1OperationCompleted(object arg) {
            if ((this.GetEdcConfig1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEdcConfig1Completed(this, new GetEdcConfig1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetContainerURL", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public string GetContainerURL(uint containerId) {
            object[] results = this.Invoke("GetContainerURL", new object[] {
                        containerId});
            return ((string)(results[0]));
        }
        
        public void GetContainerURLAsync(uint containerId) {
            this.GetContainerURLAsync(containerId, null);
        }
        
        public void GetContainerURLAsync(uint containerId, object userState) {
            if ((this.GetContainerURLOperationCompleted == null)) {
                this.GetContainerURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContainerURLOperationCompleted);
            }
            this.InvokeAsync("GetContainerURL", new object[] {
                        containerId}, this.GetContainerURLOperationCompleted, userState);
        }
        
        private void OnGetContainerURLOperationCompleted(object arg) {
            if ((this.GetContainerURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetContainerURLCompleted(this, new GetContainerURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetContainerURLWT", RequestElementName="GetContainerURLWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetContainerURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContainerURLWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetContainerURL1")]
        public string GetContainerURL(string authenticationToken, uint containerId) {
            object[] results = this.Invoke("GetContainerURL1", new object[] {
                        authenticationToken,
                        containerId});
            return ((string)(results[0]));
        }
        
        public void GetContainerURL1Async(string authenticationToken, uint containerId) {
            this.GetContainerURL1Async(authenticationToken, containerId, null);
        }
        
        public void GetContainerURL1Async(string authenticationToken, uint containerId, object userState) {
            if ((this.GetContainerURL1OperationCompleted == null)) {
                this.GetContainerURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContainerURL1OperationCompleted);
            }
            this.InvokeAsync("GetContainerURL1", new object[] {
                        authenticationToken,
                        containerId}, this.GetContainerURL1OperationCompleted, userState);
        }
        
        private void OnGetContainerURL1OperationCompleted(object arg) {
            if ((this.GetContainerURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetContainerURL1Completed(this, new GetContainerURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentURL", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public string GetDocumentURL(uint documentId) {
            object[] results = this.Invoke("GetDocumentURL", new object[] {
                        documentId});
            return ((string)(results[0]));
        }
        
        public void GetDocumentURLAsync(uint documentId) {
            this.GetDocumentURLAsync(documentId, null);
        }
        
        public void GetDocumentURLAsync(uint documentId, object userState) {
            if ((this.GetDocumentURLOperationCompleted == null)) {
                this.GetDocumentURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentURLOperationCompleted);
            }
            this.InvokeAsync("GetDocumentURL", new object[] {
                        documentId}, this.GetDocumentURLOperationCompleted, userState);
        }
        
        private void OnGetDocumentURLOperationCompleted(object arg) {
            if ((this.GetDocumentURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentURLCompleted(this, new GetDocumentURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetDocumentURLWT", RequestElementName="GetDocumentURLWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetDocumentURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentURLWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentURL1")]
        public string GetDocumentURL(string authenticationToken, uint documentId) {
            object[] results = this.Invoke("GetDocumentURL1", new object[] {
                        authenticationToken,
                        documentId});
            return ((string)(results[0]));
        }
        
        public void GetDocumentURL1Async(string authenticationToken, uint documentId) {
            this.GetDocumentURL1Async(authenticationToken, documentId, null);
        }
        
        public void GetDocumentURL1Async(string authenticationToken, uint documentId, object userState) {
            if ((this.GetDocumentURL1OperationCompleted == null)) {
                this.GetDocumentURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentURL1OperationCompleted);
            }
            this.InvokeAsync("GetDocumentURL1", new object[] {
                        authenticationToken,
                        documentId}, this.GetDocumentURL1OperationCompleted, userState);
        }
        
        private void OnGetDocumentURL1OperationCompleted(object arg) {
            if ((this.GetDocumentURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentURL1Completed(this, new GetDocumentURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetVersionURL", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        public string GetVersionURL(uint documentId, uint versionId) {
            object[] results = this.Invoke("GetVersionURL", new object[] {
                        documentId,
                        versionId});
            return ((string)(results[0]));
        }
        
        public void GetVersionURLAsync(uint documentId, uint versionId) {
            this.GetVersionURLAsync(documentId, versionId, null);
        }
        
        public void GetVersionURLAsync(uint documentId, uint versionId, object userState) {
            if ((this.GetVersionURLOperationCompleted == null)) {
                this.GetVersionURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionURLOperationCompleted);
            }
            this.InvokeAsync("GetVersionURL", new object[] {
                        documentId,
                        versionId}, this.GetVersionURLOperationCompleted, userState);
        }
        
        private void OnGetVersionURLOperationCompleted(object arg) {
            if ((this.GetVersionURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionURLCompleted(this, new GetVersionURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetVersionURLWT", RequestElementName="GetVersionURLWT", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseElementName="GetVersionURLWTResponse", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVersionURLWTResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetVersionURL1")]
        public string GetVersionURL(string authenticationToken, uint documentId, uint versionId) {
            object[] results = this.Invoke("GetVersionURL1", new object[] {
                        authenticationToken,
                        documentId,
                        versionId});
            return ((string)(results[0]));
        }
        
        public void GetVersionURL1Async(string authenticationToken, uint documentId, uint versionId) {
            this.GetVersionURL1Async(authenticationToken, documentId, versionId, null);
        }
        
        public void GetVersionURL1Async(string authenticationToken, uint documentId, uint versionId, object userState) {
            if ((this.GetVersionURL1OperationCompleted == null)) {
                this.GetVersionURL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionURL1OperationCompleted);
            }
            this.InvokeAsync("GetVersionURL1", new object[] {
                        authenticationToken,
                        documentId,
                        versionId}, this.GetVersionURL1OperationCompleted, userState);
        }
        
        private void OnGetVersionURL1OperationCompleted(object arg) {
            if ((this.GetVersionURL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionURL1Completed(this, new GetVersionURL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("MitanorCredentialHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mitanor.com/MitanorDMWS/GetRenditionURL", RequestNamespace="http://www.mitanor.com/MitanorDMWS", ResponseNamespace="http://www.mitanor.com/MitanorDMWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRenditionURL(uint documentId, uint versionId, int renditionId) {
            object[] results = this.Invoke("GetRenditionURL", new object[] {
                        documentId,
                        versionId,
                        renditionId});
            return ((string)(results[0]));
        }
        
        public void GetRenditionURLAsync(uint documentId, uint versionId, int renditionId) {
            this.GetRenditionURLAsync(documentId, versionId, renditionId, null);
        }
        
        public void GetRenditionURLAsync(uint documentId, uint versionId, int renditionId, object userState) {
            if ((this.GetRenditionURLOperationCompleted == null)) {
                this.GetRenditionURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRenditionURLOperationCompleted);
            }
            this.InvokeAsync("GetRenditionURL", new object[] {
                        documentId,
                        versionId,
                        renditionId}, this.GetRenditionURLOperationCompleted, userState);
        }
        
        private void OnGetRenditionURLOperationCompleted(object arg) {
            if ((this.GetRenditionURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRenditionURLCompleted(this, new GetRenditionURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
