namespace GarveNo.CRServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CR_ServicesSoap", Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBase))]
    public class CR_Services : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Crm_System_DoGetContactSubtypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_System_DoGetContactRelationshipTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_System_DoCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoReadDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoCreateLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoDeleteLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoGetRelatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoCreateRelationshipOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoPartialUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoGetMyIndividualContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Activity_Add_EmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Activity_GetMyMeetingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Activity_Update_MeetingOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Activity_Create_MeetingOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Activity_GetMyTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Activity_Update_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Activity_Create_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoReadRelationshipOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoInheritAddressFromPrimaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoReadDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoValidateNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Postcode_DoGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Postcode_DoValidateLocalityOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Country_DoGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Address_DoCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Address_DoDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Address_DoReadDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Address_DoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_StdCode_DoReadDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_StdCode_DoGetDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoReadRelationshipsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoCreateLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoGetLinkedOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoDeleteLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoAddContactInvolvementOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoUpdateContactInvolvementOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoDeleteContactInvolvementOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoReadContactInvolvementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoUpdateStageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Engagement_DoAddAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoLookupIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoLookupReferenceNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoRemoveInheritedAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_System_DoGetEngagementSubtypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_System_DoGetSystemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Contact_DoGetLinkedOperationCompleted;
        
        private System.Threading.SendOrPostCallback Crm_Memo_DoCreateOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public CR_Services() {
            this.Url = global::GarveNo.Properties.Settings.Default.VelviNix_Financials_CRServices_CR_Services;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event Crm_System_DoGetContactSubtypesCompletedEventHandler Crm_System_DoGetContactSubtypesCompleted;
        
        public event Crm_System_DoGetContactRelationshipTypesCompletedEventHandler Crm_System_DoGetContactRelationshipTypesCompleted;
        
        public event Crm_System_DoCreateCompletedEventHandler Crm_System_DoCreateCompleted;
        
        public event Crm_Contact_DoCreateCompletedEventHandler Crm_Contact_DoCreateCompleted;
        
        public event Crm_Contact_DoReadDetailsCompletedEventHandler Crm_Contact_DoReadDetailsCompleted;
        
        public event Crm_Contact_DoUpdateCompletedEventHandler Crm_Contact_DoUpdateCompleted;
        
        public event Crm_Contact_DoCreateLinkCompletedEventHandler Crm_Contact_DoCreateLinkCompleted;
        
        public event Crm_Contact_DoDeleteLinkCompletedEventHandler Crm_Contact_DoDeleteLinkCompleted;
        
        public event Crm_Contact_DoGetRelatedCompletedEventHandler Crm_Contact_DoGetRelatedCompleted;
        
        public event Crm_Contact_DoCreateRelationshipCompletedEventHandler Crm_Contact_DoCreateRelationshipCompleted;
        
        public event Crm_Contact_DoPartialUpdateCompletedEventHandler Crm_Contact_DoPartialUpdateCompleted;
        
        public event Crm_Contact_DoGetMyIndividualContactsCompletedEventHandler Crm_Contact_DoGetMyIndividualContactsCompleted;
        
        public event Crm_Activity_Add_EmailCompletedEventHandler Crm_Activity_Add_EmailCompleted;
        
        public event Crm_Activity_GetMyMeetingsCompletedEventHandler Crm_Activity_GetMyMeetingsCompleted;
        
        public event Crm_Activity_Update_MeetingCompletedEventHandler Crm_Activity_Update_MeetingCompleted;
        
        public event Crm_Activity_Create_MeetingCompletedEventHandler Crm_Activity_Create_MeetingCompleted;
        
        public event Crm_Activity_GetMyTasksCompletedEventHandler Crm_Activity_GetMyTasksCompleted;
        
        public event Crm_Activity_Update_TaskCompletedEventHandler Crm_Activity_Update_TaskCompleted;
        
        public event Crm_Activity_Create_TaskCompletedEventHandler Crm_Activity_Create_TaskCompleted;
        
        public event Crm_Contact_DoReadRelationshipCompletedEventHandler Crm_Contact_DoReadRelationshipCompleted;
        
        public event Crm_Contact_DoInheritAddressFromPrimaryCompletedEventHandler Crm_Contact_DoInheritAddressFromPrimaryCompleted;
        
        public event Crm_Engagement_DoReadDetailsCompletedEventHandler Crm_Engagement_DoReadDetailsCompleted;
        
        public event Crm_Contact_DoValidateNewCompletedEventHandler Crm_Contact_DoValidateNewCompleted;
        
        public event Crm_Engagement_DoCreateCompletedEventHandler Crm_Engagement_DoCreateCompleted;
        
        public event Crm_Contact_DoGetListCompletedEventHandler Crm_Contact_DoGetListCompleted;
        
        public event Crm_Postcode_DoGetListCompletedEventHandler Crm_Postcode_DoGetListCompleted;
        
        public event Crm_Postcode_DoValidateLocalityCompletedEventHandler Crm_Postcode_DoValidateLocalityCompleted;
        
        public event Crm_Country_DoGetListCompletedEventHandler Crm_Country_DoGetListCompleted;
        
        public event Crm_Address_DoCreateCompletedEventHandler Crm_Address_DoCreateCompleted;
        
        public event Crm_Address_DoDeleteCompletedEventHandler Crm_Address_DoDeleteCompleted;
        
        public event Crm_Address_DoReadDetailsCompletedEventHandler Crm_Address_DoReadDetailsCompleted;
        
        public event Crm_Address_DoUpdateCompletedEventHandler Crm_Address_DoUpdateCompleted;
        
        public event Crm_StdCode_DoReadDetailsCompletedEventHandler Crm_StdCode_DoReadDetailsCompleted;
        
        public event Crm_StdCode_DoGetDescriptionCompletedEventHandler Crm_StdCode_DoGetDescriptionCompleted;
        
        public event Crm_Contact_DoReadRelationshipsCompletedEventHandler Crm_Contact_DoReadRelationshipsCompleted;
        
        public event Crm_Engagement_DoUpdateCompletedEventHandler Crm_Engagement_DoUpdateCompleted;
        
        public event Crm_Engagement_DoCreateLinkCompletedEventHandler Crm_Engagement_DoCreateLinkCompleted;
        
        public event Crm_Engagement_DoGetLinkedCompletedEventHandler Crm_Engagement_DoGetLinkedCompleted;
        
        public event Crm_Engagement_DoDeleteLinkCompletedEventHandler Crm_Engagement_DoDeleteLinkCompleted;
        
        public event Crm_Engagement_DoAddContactInvolvementCompletedEventHandler Crm_Engagement_DoAddContactInvolvementCompleted;
        
        public event Crm_Engagement_DoUpdateContactInvolvementCompletedEventHandler Crm_Engagement_DoUpdateContactInvolvementCompleted;
        
        public event Crm_Engagement_DoDeleteContactInvolvementCompletedEventHandler Crm_Engagement_DoDeleteContactInvolvementCompleted;
        
        public event Crm_Engagement_DoReadContactInvolvementsCompletedEventHandler Crm_Engagement_DoReadContactInvolvementsCompleted;
        
        public event Crm_Engagement_DoUpdateStageCompletedEventHandler Crm_Engagement_DoUpdateStageCompleted;
        
        public event Crm_Engagement_DoAddAttachmentCompletedEventHandler Crm_Engagement_DoAddAttachmentCompleted;
        
        public event Crm_Contact_DoLookupIdsCompletedEventHandler Crm_Contact_DoLookupIdsCompleted;
        
        public event Crm_Contact_DoLookupReferenceNumbersCompletedEventHandler Crm_Contact_DoLookupReferenceNumbersCompleted;
        
        public event Crm_Contact_DoRemoveInheritedAddressCompletedEventHandler Crm_Contact_DoRemoveInheritedAddressCompleted;
        
        public event Crm_System_DoGetEngagementSubtypesCompletedEventHandler Crm_System_DoGetEngagementSubtypesCompleted;
        
        public event Crm_System_DoGetSystemsCompletedEventHandler Crm_System_DoGetSystemsCompleted;
        
        public event Crm_Contact_DoGetLinkedCompletedEventHandler Crm_Contact_DoGetLinkedCompleted;
        
        public event Crm_Memo_DoCreateCompletedEventHandler Crm_Memo_DoCreateCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_System_DoGetContactSubtypes", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CrmSystem_ContactSubtypes_Response Crm_System_DoGetContactSubtypes(CrmSystem_ContactSubtypes_Request Request) {
            object[] results = this.Invoke("Crm_System_DoGetContactSubtypes", new object[] {
                        Request});
            return ((CrmSystem_ContactSubtypes_Response)(results[0]));
        }
        
        public void Crm_System_DoGetContactSubtypesAsync(CrmSystem_ContactSubtypes_Request Request) {
            this.Crm_System_DoGetContactSubtypesAsync(Request, null);
        }
        
        public void Crm_System_DoGetContactSubtypesAsync(CrmSystem_ContactSubtypes_Request Request, object userState) {
            if ((this.Crm_System_DoGetContactSubtypesOperationCompleted == null)) {
                this.Crm_System_DoGetContactSubtypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_System_DoGetContactSubtypesOperationCompleted);
            }
            this.InvokeAsync("Crm_System_DoGetContactSubtypes", new object[] {
                        Request}, this.Crm_System_DoGetContactSubtypesOperationCompleted, userState);
        }
        
        private void OnCrm_System_DoGetContactSubtypesOperationCompleted(object arg) {
            if ((this.Crm_System_DoGetContactSubtypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_System_DoGetContactSubtypesCompleted(this, new Crm_System_DoGetContactSubtypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_System_DoGetContactRelation" +
            "shipTypes", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CrmSystem_RelationshipTypes_Response Crm_System_DoGetContactRelationshipTypes(CrmSystem_RelationshipTypes_Request Request) {
            object[] results = this.Invoke("Crm_System_DoGetContactRelationshipTypes", new object[] {
                        Request});
            return ((CrmSystem_RelationshipTypes_Response)(results[0]));
        }
        
        public void Crm_System_DoGetContactRelationshipTypesAsync(CrmSystem_RelationshipTypes_Request Request) {
            this.Crm_System_DoGetContactRelationshipTypesAsync(Request, null);
        }
        
        public void Crm_System_DoGetContactRelationshipTypesAsync(CrmSystem_RelationshipTypes_Request Request, object userState) {
            if ((this.Crm_System_DoGetContactRelationshipTypesOperationCompleted == null)) {
                this.Crm_System_DoGetContactRelationshipTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_System_DoGetContactRelationshipTypesOperationCompleted);
            }
            this.InvokeAsync("Crm_System_DoGetContactRelationshipTypes", new object[] {
                        Request}, this.Crm_System_DoGetContactRelationshipTypesOperationCompleted, userState);
        }
        
        private void OnCrm_System_DoGetContactRelationshipTypesOperationCompleted(object arg) {
            if ((this.Crm_System_DoGetContactRelationshipTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_System_DoGetContactRelationshipTypesCompleted(this, new Crm_System_DoGetContactRelationshipTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_System_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CrmSystem_Create_Response Crm_System_DoCreate(CrmSystem_Create_Request Request) {
            object[] results = this.Invoke("Crm_System_DoCreate", new object[] {
                        Request});
            return ((CrmSystem_Create_Response)(results[0]));
        }
        
        public void Crm_System_DoCreateAsync(CrmSystem_Create_Request Request) {
            this.Crm_System_DoCreateAsync(Request, null);
        }
        
        public void Crm_System_DoCreateAsync(CrmSystem_Create_Request Request, object userState) {
            if ((this.Crm_System_DoCreateOperationCompleted == null)) {
                this.Crm_System_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_System_DoCreateOperationCompleted);
            }
            this.InvokeAsync("Crm_System_DoCreate", new object[] {
                        Request}, this.Crm_System_DoCreateOperationCompleted, userState);
        }
        
        private void OnCrm_System_DoCreateOperationCompleted(object arg) {
            if ((this.Crm_System_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_System_DoCreateCompleted(this, new Crm_System_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoCreate_Response Crm_Contact_DoCreate(Crm_Contact_DoCreate_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoCreate", new object[] {
                        Request});
            return ((Crm_Contact_DoCreate_Response)(results[0]));
        }
        
        public void Crm_Contact_DoCreateAsync(Crm_Contact_DoCreate_Request Request) {
            this.Crm_Contact_DoCreateAsync(Request, null);
        }
        
        public void Crm_Contact_DoCreateAsync(Crm_Contact_DoCreate_Request Request, object userState) {
            if ((this.Crm_Contact_DoCreateOperationCompleted == null)) {
                this.Crm_Contact_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoCreateOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoCreate", new object[] {
                        Request}, this.Crm_Contact_DoCreateOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoCreateOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoCreateCompleted(this, new Crm_Contact_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoReadDetails", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoReadDetails_Response Crm_Contact_DoReadDetails(Crm_Contact_DoReadDetails_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoReadDetails", new object[] {
                        Request});
            return ((Crm_Contact_DoReadDetails_Response)(results[0]));
        }
        
        public void Crm_Contact_DoReadDetailsAsync(Crm_Contact_DoReadDetails_Request Request) {
            this.Crm_Contact_DoReadDetailsAsync(Request, null);
        }
        
        public void Crm_Contact_DoReadDetailsAsync(Crm_Contact_DoReadDetails_Request Request, object userState) {
            if ((this.Crm_Contact_DoReadDetailsOperationCompleted == null)) {
                this.Crm_Contact_DoReadDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoReadDetailsOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoReadDetails", new object[] {
                        Request}, this.Crm_Contact_DoReadDetailsOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoReadDetailsOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoReadDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoReadDetailsCompleted(this, new Crm_Contact_DoReadDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoUpdate_Response Crm_Contact_DoUpdate(Crm_Contact_DoUpdate_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoUpdate", new object[] {
                        Request});
            return ((Crm_Contact_DoUpdate_Response)(results[0]));
        }
        
        public void Crm_Contact_DoUpdateAsync(Crm_Contact_DoUpdate_Request Request) {
            this.Crm_Contact_DoUpdateAsync(Request, null);
        }
        
        public void Crm_Contact_DoUpdateAsync(Crm_Contact_DoUpdate_Request Request, object userState) {
            if ((this.Crm_Contact_DoUpdateOperationCompleted == null)) {
                this.Crm_Contact_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoUpdate", new object[] {
                        Request}, this.Crm_Contact_DoUpdateOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoUpdateOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoUpdateCompleted(this, new Crm_Contact_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoCreateLink", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoCreateLink_Response Crm_Contact_DoCreateLink(Crm_Contact_DoCreateLink_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoCreateLink", new object[] {
                        Request});
            return ((Crm_Contact_DoCreateLink_Response)(results[0]));
        }
        
        public void Crm_Contact_DoCreateLinkAsync(Crm_Contact_DoCreateLink_Request Request) {
            this.Crm_Contact_DoCreateLinkAsync(Request, null);
        }
        
        public void Crm_Contact_DoCreateLinkAsync(Crm_Contact_DoCreateLink_Request Request, object userState) {
            if ((this.Crm_Contact_DoCreateLinkOperationCompleted == null)) {
                this.Crm_Contact_DoCreateLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoCreateLinkOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoCreateLink", new object[] {
                        Request}, this.Crm_Contact_DoCreateLinkOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoCreateLinkOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoCreateLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoCreateLinkCompleted(this, new Crm_Contact_DoCreateLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoDeleteLink", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoDeleteLink_Response Crm_Contact_DoDeleteLink(Crm_Contact_DoDeleteLink_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoDeleteLink", new object[] {
                        Request});
            return ((Crm_Contact_DoDeleteLink_Response)(results[0]));
        }
        
        public void Crm_Contact_DoDeleteLinkAsync(Crm_Contact_DoDeleteLink_Request Request) {
            this.Crm_Contact_DoDeleteLinkAsync(Request, null);
        }
        
        public void Crm_Contact_DoDeleteLinkAsync(Crm_Contact_DoDeleteLink_Request Request, object userState) {
            if ((this.Crm_Contact_DoDeleteLinkOperationCompleted == null)) {
                this.Crm_Contact_DoDeleteLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoDeleteLinkOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoDeleteLink", new object[] {
                        Request}, this.Crm_Contact_DoDeleteLinkOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoDeleteLinkOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoDeleteLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoDeleteLinkCompleted(this, new Crm_Contact_DoDeleteLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoGetRelated", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoGetRelated_Response Crm_Contact_DoGetRelated(Crm_Contact_DoGetRelated_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoGetRelated", new object[] {
                        Request});
            return ((Crm_Contact_DoGetRelated_Response)(results[0]));
        }
        
        public void Crm_Contact_DoGetRelatedAsync(Crm_Contact_DoGetRelated_Request Request) {
            this.Crm_Contact_DoGetRelatedAsync(Request, null);
        }
        
        public void Crm_Contact_DoGetRelatedAsync(Crm_Contact_DoGetRelated_Request Request, object userState) {
            if ((this.Crm_Contact_DoGetRelatedOperationCompleted == null)) {
                this.Crm_Contact_DoGetRelatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoGetRelatedOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoGetRelated", new object[] {
                        Request}, this.Crm_Contact_DoGetRelatedOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoGetRelatedOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoGetRelatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoGetRelatedCompleted(this, new Crm_Contact_DoGetRelatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoCreateRelationship", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoCreateRelationship_Response Crm_Contact_DoCreateRelationship(Crm_Contact_DoCreateRelationship_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoCreateRelationship", new object[] {
                        Request});
            return ((Crm_Contact_DoCreateRelationship_Response)(results[0]));
        }
        
        public void Crm_Contact_DoCreateRelationshipAsync(Crm_Contact_DoCreateRelationship_Request Request) {
            this.Crm_Contact_DoCreateRelationshipAsync(Request, null);
        }
        
        public void Crm_Contact_DoCreateRelationshipAsync(Crm_Contact_DoCreateRelationship_Request Request, object userState) {
            if ((this.Crm_Contact_DoCreateRelationshipOperationCompleted == null)) {
                this.Crm_Contact_DoCreateRelationshipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoCreateRelationshipOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoCreateRelationship", new object[] {
                        Request}, this.Crm_Contact_DoCreateRelationshipOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoCreateRelationshipOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoCreateRelationshipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoCreateRelationshipCompleted(this, new Crm_Contact_DoCreateRelationshipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoPartialUpdate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoPartialUpdate_Response Crm_Contact_DoPartialUpdate(Crm_Contact_DoPartialUpdate_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoPartialUpdate", new object[] {
                        Request});
            return ((Crm_Contact_DoPartialUpdate_Response)(results[0]));
        }
        
        public void Crm_Contact_DoPartialUpdateAsync(Crm_Contact_DoPartialUpdate_Request Request) {
            this.Crm_Contact_DoPartialUpdateAsync(Request, null);
        }
        
        public void Crm_Contact_DoPartialUpdateAsync(Crm_Contact_DoPartialUpdate_Request Request, object userState) {
            if ((this.Crm_Contact_DoPartialUpdateOperationCompleted == null)) {
                this.Crm_Contact_DoPartialUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoPartialUpdateOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoPartialUpdate", new object[] {
                        Request}, this.Crm_Contact_DoPartialUpdateOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoPartialUpdateOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoPartialUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoPartialUpdateCompleted(this, new Crm_Contact_DoPartialUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoGetMyIndividualCon" +
            "tacts", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoGetMyIndividualContacts_Response Crm_Contact_DoGetMyIndividualContacts(Crm_Contact_DoGetMyIndividualContacts_Request request) {
            object[] results = this.Invoke("Crm_Contact_DoGetMyIndividualContacts", new object[] {
                        request});
            return ((Crm_Contact_DoGetMyIndividualContacts_Response)(results[0]));
        }
        
        public void Crm_Contact_DoGetMyIndividualContactsAsync(Crm_Contact_DoGetMyIndividualContacts_Request request) {
            this.Crm_Contact_DoGetMyIndividualContactsAsync(request, null);
        }
        
        public void Crm_Contact_DoGetMyIndividualContactsAsync(Crm_Contact_DoGetMyIndividualContacts_Request request, object userState) {
            if ((this.Crm_Contact_DoGetMyIndividualContactsOperationCompleted == null)) {
                this.Crm_Contact_DoGetMyIndividualContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoGetMyIndividualContactsOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoGetMyIndividualContacts", new object[] {
                        request}, this.Crm_Contact_DoGetMyIndividualContactsOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoGetMyIndividualContactsOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoGetMyIndividualContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoGetMyIndividualContactsCompleted(this, new Crm_Contact_DoGetMyIndividualContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Activity_Add_Email", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Activity_Add_Email_Response Crm_Activity_Add_Email(Crm_Activity_Add_Email_Request request) {
            object[] results = this.Invoke("Crm_Activity_Add_Email", new object[] {
                        request});
            return ((Crm_Activity_Add_Email_Response)(results[0]));
        }
        
        public void Crm_Activity_Add_EmailAsync(Crm_Activity_Add_Email_Request request) {
            this.Crm_Activity_Add_EmailAsync(request, null);
        }
        
        public void Crm_Activity_Add_EmailAsync(Crm_Activity_Add_Email_Request request, object userState) {
            if ((this.Crm_Activity_Add_EmailOperationCompleted == null)) {
                this.Crm_Activity_Add_EmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Activity_Add_EmailOperationCompleted);
            }
            this.InvokeAsync("Crm_Activity_Add_Email", new object[] {
                        request}, this.Crm_Activity_Add_EmailOperationCompleted, userState);
        }
        
        private void OnCrm_Activity_Add_EmailOperationCompleted(object arg) {
            if ((this.Crm_Activity_Add_EmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Activity_Add_EmailCompleted(this, new Crm_Activity_Add_EmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Activity_GetMyMeetings", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Activity_GetMyMeetings_Response Crm_Activity_GetMyMeetings(Crm_Activity_GetMyMeetings_Request request) {
            object[] results = this.Invoke("Crm_Activity_GetMyMeetings", new object[] {
                        request});
            return ((Crm_Activity_GetMyMeetings_Response)(results[0]));
        }
        
        public void Crm_Activity_GetMyMeetingsAsync(Crm_Activity_GetMyMeetings_Request request) {
            this.Crm_Activity_GetMyMeetingsAsync(request, null);
        }
        
        public void Crm_Activity_GetMyMeetingsAsync(Crm_Activity_GetMyMeetings_Request request, object userState) {
            if ((this.Crm_Activity_GetMyMeetingsOperationCompleted == null)) {
                this.Crm_Activity_GetMyMeetingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Activity_GetMyMeetingsOperationCompleted);
            }
            this.InvokeAsync("Crm_Activity_GetMyMeetings", new object[] {
                        request}, this.Crm_Activity_GetMyMeetingsOperationCompleted, userState);
        }
        
        private void OnCrm_Activity_GetMyMeetingsOperationCompleted(object arg) {
            if ((this.Crm_Activity_GetMyMeetingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Activity_GetMyMeetingsCompleted(this, new Crm_Activity_GetMyMeetingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Activity_Update_Meeting", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Activity_Update_Meeting_Response Crm_Activity_Update_Meeting(Crm_Activity_Update_Meeting_Request Request) {
            object[] results = this.Invoke("Crm_Activity_Update_Meeting", new object[] {
                        Request});
            return ((Crm_Activity_Update_Meeting_Response)(results[0]));
        }
        
        public void Crm_Activity_Update_MeetingAsync(Crm_Activity_Update_Meeting_Request Request) {
            this.Crm_Activity_Update_MeetingAsync(Request, null);
        }
        
        public void Crm_Activity_Update_MeetingAsync(Crm_Activity_Update_Meeting_Request Request, object userState) {
            if ((this.Crm_Activity_Update_MeetingOperationCompleted == null)) {
                this.Crm_Activity_Update_MeetingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Activity_Update_MeetingOperationCompleted);
            }
            this.InvokeAsync("Crm_Activity_Update_Meeting", new object[] {
                        Request}, this.Crm_Activity_Update_MeetingOperationCompleted, userState);
        }
        
        private void OnCrm_Activity_Update_MeetingOperationCompleted(object arg) {
            if ((this.Crm_Activity_Update_MeetingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Activity_Update_MeetingCompleted(this, new Crm_Activity_Update_MeetingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Activity_Create_Meeting", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Activity_Create_Meeting_Response Crm_Activity_Create_Meeting(Crm_Activity_Create_Meeting_Request Request) {
            object[] results = this.Invoke("Crm_Activity_Create_Meeting", new object[] {
                        Request});
            return ((Crm_Activity_Create_Meeting_Response)(results[0]));
        }
        
        public void Crm_Activity_Create_MeetingAsync(Crm_Activity_Create_Meeting_Request Request) {
            this.Crm_Activity_Create_MeetingAsync(Request, null);
        }
        
        public void Crm_Activity_Create_MeetingAsync(Crm_Activity_Create_Meeting_Request Request, object userState) {
            if ((this.Crm_Activity_Create_MeetingOperationCompleted == null)) {
                this.Crm_Activity_Create_MeetingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Activity_Create_MeetingOperationCompleted);
            }
            this.InvokeAsync("Crm_Activity_Create_Meeting", new object[] {
                        Request}, this.Crm_Activity_Create_MeetingOperationCompleted, userState);
        }
        
        private void OnCrm_Activity_Create_MeetingOperationCompleted(object arg) {
            if ((this.Crm_Activity_Create_MeetingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Activity_Create_MeetingCompleted(this, new Crm_Activity_Create_MeetingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Activity_GetMyTasks", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Activity_GetMyTasks_Response Crm_Activity_GetMyTasks(Crm_Activity_GetMyTasks_Request Request) {
            object[] results = this.Invoke("Crm_Activity_GetMyTasks", new object[] {
                        Request});
            return ((Crm_Activity_GetMyTasks_Response)(results[0]));
        }
        
        public void Crm_Activity_GetMyTasksAsync(Crm_Activity_GetMyTasks_Request Request) {
            this.Crm_Activity_GetMyTasksAsync(Request, null);
        }
        
        public void Crm_Activity_GetMyTasksAsync(Crm_Activity_GetMyTasks_Request Request, object userState) {
            if ((this.Crm_Activity_GetMyTasksOperationCompleted == null)) {
                this.Crm_Activity_GetMyTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Activity_GetMyTasksOperationCompleted);
            }
            this.InvokeAsync("Crm_Activity_GetMyTasks", new object[] {
                        Request}, this.Crm_Activity_GetMyTasksOperationCompleted, userState);
        }
        
        private void OnCrm_Activity_GetMyTasksOperationCompleted(object arg) {
            if ((this.Crm_Activity_GetMyTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Activity_GetMyTasksCompleted(this, new Crm_Activity_GetMyTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Activity_Update_Task", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Activity_Update_Task_Response Crm_Activity_Update_Task(Crm_Activity_Update_Task_Request Request) {
            object[] results = this.Invoke("Crm_Activity_Update_Task", new object[] {
                        Request});
            return ((Crm_Activity_Update_Task_Response)(results[0]));
        }
        
        public void Crm_Activity_Update_TaskAsync(Crm_Activity_Update_Task_Request Request) {
            this.Crm_Activity_Update_TaskAsync(Request, null);
        }
        
        public void Crm_Activity_Update_TaskAsync(Crm_Activity_Update_Task_Request Request, object userState) {
            if ((this.Crm_Activity_Update_TaskOperationCompleted == null)) {
                this.Crm_Activity_Update_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Activity_Update_TaskOperationCompleted);
            }
            this.InvokeAsync("Crm_Activity_Update_Task", new object[] {
                        Request}, this.Crm_Activity_Update_TaskOperationCompleted, userState);
        }
        
        private void OnCrm_Activity_Update_TaskOperationCompleted(object arg) {
            if ((this.Crm_Activity_Update_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Activity_Update_TaskCompleted(this, new Crm_Activity_Update_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Activity_Create_Task", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Activity_Create_Task_Response Crm_Activity_Create_Task(Crm_Activity_Create_Task_Request Request) {
            object[] results = this.Invoke("Crm_Activity_Create_Task", new object[] {
                        Request});
            return ((Crm_Activity_Create_Task_Response)(results[0]));
        }
        
        public void Crm_Activity_Create_TaskAsync(Crm_Activity_Create_Task_Request Request) {
            this.Crm_Activity_Create_TaskAsync(Request, null);
        }
        
        public void Crm_Activity_Create_TaskAsync(Crm_Activity_Create_Task_Request Request, object userState) {
            if ((this.Crm_Activity_Create_TaskOperationCompleted == null)) {
                this.Crm_Activity_Create_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Activity_Create_TaskOperationCompleted);
            }
            this.InvokeAsync("Crm_Activity_Create_Task", new object[] {
                        Request}, this.Crm_Activity_Create_TaskOperationCompleted, userState);
        }
        
        private void OnCrm_Activity_Create_TaskOperationCompleted(object arg) {
            if ((this.Crm_Activity_Create_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Activity_Create_TaskCompleted(this, new Crm_Activity_Create_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoReadRelationship", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoReadRelationship_Response Crm_Contact_DoReadRelationship(Crm_Contact_DoReadRelationship_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoReadRelationship", new object[] {
                        Request});
            return ((Crm_Contact_DoReadRelationship_Response)(results[0]));
        }
        
        public void Crm_Contact_DoReadRelationshipAsync(Crm_Contact_DoReadRelationship_Request Request) {
            this.Crm_Contact_DoReadRelationshipAsync(Request, null);
        }
        
        public void Crm_Contact_DoReadRelationshipAsync(Crm_Contact_DoReadRelationship_Request Request, object userState) {
            if ((this.Crm_Contact_DoReadRelationshipOperationCompleted == null)) {
                this.Crm_Contact_DoReadRelationshipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoReadRelationshipOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoReadRelationship", new object[] {
                        Request}, this.Crm_Contact_DoReadRelationshipOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoReadRelationshipOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoReadRelationshipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoReadRelationshipCompleted(this, new Crm_Contact_DoReadRelationshipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoInheritAddressFr" +
            "omPrimary", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoInheritAddressFromPrimary_Response Crm_Contact_DoInheritAddressFromPrimary(Crm_Contact_DoInheritAddressFromPrimary_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoInheritAddressFromPrimary", new object[] {
                        Request});
            return ((Crm_Contact_DoInheritAddressFromPrimary_Response)(results[0]));
        }
        
        public void Crm_Contact_DoInheritAddressFromPrimaryAsync(Crm_Contact_DoInheritAddressFromPrimary_Request Request) {
            this.Crm_Contact_DoInheritAddressFromPrimaryAsync(Request, null);
        }
        
        public void Crm_Contact_DoInheritAddressFromPrimaryAsync(Crm_Contact_DoInheritAddressFromPrimary_Request Request, object userState) {
            if ((this.Crm_Contact_DoInheritAddressFromPrimaryOperationCompleted == null)) {
                this.Crm_Contact_DoInheritAddressFromPrimaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoInheritAddressFromPrimaryOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoInheritAddressFromPrimary", new object[] {
                        Request}, this.Crm_Contact_DoInheritAddressFromPrimaryOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoInheritAddressFromPrimaryOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoInheritAddressFromPrimaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoInheritAddressFromPrimaryCompleted(this, new Crm_Contact_DoInheritAddressFromPrimaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoReadDetails", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoReadDetails_Response Crm_Engagement_DoReadDetails(Crm_Engagement_DoReadDetails_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoReadDetails", new object[] {
                        Request});
            return ((Crm_Engagement_DoReadDetails_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoReadDetailsAsync(Crm_Engagement_DoReadDetails_Request Request) {
            this.Crm_Engagement_DoReadDetailsAsync(Request, null);
        }
        
        public void Crm_Engagement_DoReadDetailsAsync(Crm_Engagement_DoReadDetails_Request Request, object userState) {
            if ((this.Crm_Engagement_DoReadDetailsOperationCompleted == null)) {
                this.Crm_Engagement_DoReadDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoReadDetailsOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoReadDetails", new object[] {
                        Request}, this.Crm_Engagement_DoReadDetailsOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoReadDetailsOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoReadDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoReadDetailsCompleted(this, new Crm_Engagement_DoReadDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoValidateNew", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoValidateNew_Response Crm_Contact_DoValidateNew(Crm_Contact_DoValidateNew_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoValidateNew", new object[] {
                        Request});
            return ((Crm_Contact_DoValidateNew_Response)(results[0]));
        }
        
        public void Crm_Contact_DoValidateNewAsync(Crm_Contact_DoValidateNew_Request Request) {
            this.Crm_Contact_DoValidateNewAsync(Request, null);
        }
        
        public void Crm_Contact_DoValidateNewAsync(Crm_Contact_DoValidateNew_Request Request, object userState) {
            if ((this.Crm_Contact_DoValidateNewOperationCompleted == null)) {
                this.Crm_Contact_DoValidateNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoValidateNewOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoValidateNew", new object[] {
                        Request}, this.Crm_Contact_DoValidateNewOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoValidateNewOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoValidateNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoValidateNewCompleted(this, new Crm_Contact_DoValidateNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoCreate_Response Crm_Engagement_DoCreate(Crm_Engagement_DoCreate_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoCreate", new object[] {
                        Request});
            return ((Crm_Engagement_DoCreate_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoCreateAsync(Crm_Engagement_DoCreate_Request Request) {
            this.Crm_Engagement_DoCreateAsync(Request, null);
        }
        
        public void Crm_Engagement_DoCreateAsync(Crm_Engagement_DoCreate_Request Request, object userState) {
            if ((this.Crm_Engagement_DoCreateOperationCompleted == null)) {
                this.Crm_Engagement_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoCreateOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoCreate", new object[] {
                        Request}, this.Crm_Engagement_DoCreateOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoCreateOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoCreateCompleted(this, new Crm_Engagement_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoGetList_Response Crm_Contact_DoGetList(Crm_Contact_DoGetList_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoGetList", new object[] {
                        Request});
            return ((Crm_Contact_DoGetList_Response)(results[0]));
        }
        
        public void Crm_Contact_DoGetListAsync(Crm_Contact_DoGetList_Request Request) {
            this.Crm_Contact_DoGetListAsync(Request, null);
        }
        
        public void Crm_Contact_DoGetListAsync(Crm_Contact_DoGetList_Request Request, object userState) {
            if ((this.Crm_Contact_DoGetListOperationCompleted == null)) {
                this.Crm_Contact_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoGetListOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoGetList", new object[] {
                        Request}, this.Crm_Contact_DoGetListOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoGetListOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoGetListCompleted(this, new Crm_Contact_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Postcode_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Postcode_DoGetList_Response Crm_Postcode_DoGetList(Crm_Postcode_DoGetList_Request Request) {
            object[] results = this.Invoke("Crm_Postcode_DoGetList", new object[] {
                        Request});
            return ((Crm_Postcode_DoGetList_Response)(results[0]));
        }
        
        public void Crm_Postcode_DoGetListAsync(Crm_Postcode_DoGetList_Request Request) {
            this.Crm_Postcode_DoGetListAsync(Request, null);
        }
        
        public void Crm_Postcode_DoGetListAsync(Crm_Postcode_DoGetList_Request Request, object userState) {
            if ((this.Crm_Postcode_DoGetListOperationCompleted == null)) {
                this.Crm_Postcode_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Postcode_DoGetListOperationCompleted);
            }
            this.InvokeAsync("Crm_Postcode_DoGetList", new object[] {
                        Request}, this.Crm_Postcode_DoGetListOperationCompleted, userState);
        }
        
        private void OnCrm_Postcode_DoGetListOperationCompleted(object arg) {
            if ((this.Crm_Postcode_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Postcode_DoGetListCompleted(this, new Crm_Postcode_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Postcode_DoValidateLocality", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Postcode_DoValidateLocality_Response Crm_Postcode_DoValidateLocality(Crm_Postcode_DoValidateLocality_Request Request) {
            object[] results = this.Invoke("Crm_Postcode_DoValidateLocality", new object[] {
                        Request});
            return ((Crm_Postcode_DoValidateLocality_Response)(results[0]));
        }
        
        public void Crm_Postcode_DoValidateLocalityAsync(Crm_Postcode_DoValidateLocality_Request Request) {
            this.Crm_Postcode_DoValidateLocalityAsync(Request, null);
        }
        
        public void Crm_Postcode_DoValidateLocalityAsync(Crm_Postcode_DoValidateLocality_Request Request, object userState) {
            if ((this.Crm_Postcode_DoValidateLocalityOperationCompleted == null)) {
                this.Crm_Postcode_DoValidateLocalityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Postcode_DoValidateLocalityOperationCompleted);
            }
            this.InvokeAsync("Crm_Postcode_DoValidateLocality", new object[] {
                        Request}, this.Crm_Postcode_DoValidateLocalityOperationCompleted, userState);
        }
        
        private void OnCrm_Postcode_DoValidateLocalityOperationCompleted(object arg) {
            if ((this.Crm_Postcode_DoValidateLocalityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Postcode_DoValidateLocalityCompleted(this, new Crm_Postcode_DoValidateLocalityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Country_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Country_DoGetList_Response Crm_Country_DoGetList(Crm_Country_DoGetList_Request Request) {
            object[] results = this.Invoke("Crm_Country_DoGetList", new object[] {
                        Request});
            return ((Crm_Country_DoGetList_Response)(results[0]));
        }
        
        public void Crm_Country_DoGetListAsync(Crm_Country_DoGetList_Request Request) {
            this.Crm_Country_DoGetListAsync(Request, null);
        }
        
        public void Crm_Country_DoGetListAsync(Crm_Country_DoGetList_Request Request, object userState) {
            if ((this.Crm_Country_DoGetListOperationCompleted == null)) {
                this.Crm_Country_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Country_DoGetListOperationCompleted);
            }
            this.InvokeAsync("Crm_Country_DoGetList", new object[] {
                        Request}, this.Crm_Country_DoGetListOperationCompleted, userState);
        }
        
        private void OnCrm_Country_DoGetListOperationCompleted(object arg) {
            if ((this.Crm_Country_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Country_DoGetListCompleted(this, new Crm_Country_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Address_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Address_DoCreate_Response Crm_Address_DoCreate(Crm_Address_DoCreate_Request Request) {
            object[] results = this.Invoke("Crm_Address_DoCreate", new object[] {
                        Request});
            return ((Crm_Address_DoCreate_Response)(results[0]));
        }
        
        public void Crm_Address_DoCreateAsync(Crm_Address_DoCreate_Request Request) {
            this.Crm_Address_DoCreateAsync(Request, null);
        }
        
        public void Crm_Address_DoCreateAsync(Crm_Address_DoCreate_Request Request, object userState) {
            if ((this.Crm_Address_DoCreateOperationCompleted == null)) {
                this.Crm_Address_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Address_DoCreateOperationCompleted);
            }
            this.InvokeAsync("Crm_Address_DoCreate", new object[] {
                        Request}, this.Crm_Address_DoCreateOperationCompleted, userState);
        }
        
        private void OnCrm_Address_DoCreateOperationCompleted(object arg) {
            if ((this.Crm_Address_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Address_DoCreateCompleted(this, new Crm_Address_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Address_DoDelete", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Address_DoDelete_Response Crm_Address_DoDelete(Crm_Address_DoDelete_Request Request) {
            object[] results = this.Invoke("Crm_Address_DoDelete", new object[] {
                        Request});
            return ((Crm_Address_DoDelete_Response)(results[0]));
        }
        
        public void Crm_Address_DoDeleteAsync(Crm_Address_DoDelete_Request Request) {
            this.Crm_Address_DoDeleteAsync(Request, null);
        }
        
        public void Crm_Address_DoDeleteAsync(Crm_Address_DoDelete_Request Request, object userState) {
            if ((this.Crm_Address_DoDeleteOperationCompleted == null)) {
                this.Crm_Address_DoDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Address_DoDeleteOperationCompleted);
            }
            this.InvokeAsync("Crm_Address_DoDelete", new object[] {
                        Request}, this.Crm_Address_DoDeleteOperationCompleted, userState);
        }
        
        private void OnCrm_Address_DoDeleteOperationCompleted(object arg) {
            if ((this.Crm_Address_DoDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Address_DoDeleteCompleted(this, new Crm_Address_DoDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Address_DoReadDetails", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Address_DoReadDetails_Response Crm_Address_DoReadDetails(Crm_Address_DoReadDetails_Request Request) {
            object[] results = this.Invoke("Crm_Address_DoReadDetails", new object[] {
                        Request});
            return ((Crm_Address_DoReadDetails_Response)(results[0]));
        }
        
        public void Crm_Address_DoReadDetailsAsync(Crm_Address_DoReadDetails_Request Request) {
            this.Crm_Address_DoReadDetailsAsync(Request, null);
        }
        
        public void Crm_Address_DoReadDetailsAsync(Crm_Address_DoReadDetails_Request Request, object userState) {
            if ((this.Crm_Address_DoReadDetailsOperationCompleted == null)) {
                this.Crm_Address_DoReadDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Address_DoReadDetailsOperationCompleted);
            }
            this.InvokeAsync("Crm_Address_DoReadDetails", new object[] {
                        Request}, this.Crm_Address_DoReadDetailsOperationCompleted, userState);
        }
        
        private void OnCrm_Address_DoReadDetailsOperationCompleted(object arg) {
            if ((this.Crm_Address_DoReadDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Address_DoReadDetailsCompleted(this, new Crm_Address_DoReadDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Address_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Address_DoUpdate_Response Crm_Address_DoUpdate(Crm_Address_DoUpdate_Request Request) {
            object[] results = this.Invoke("Crm_Address_DoUpdate", new object[] {
                        Request});
            return ((Crm_Address_DoUpdate_Response)(results[0]));
        }
        
        public void Crm_Address_DoUpdateAsync(Crm_Address_DoUpdate_Request Request) {
            this.Crm_Address_DoUpdateAsync(Request, null);
        }
        
        public void Crm_Address_DoUpdateAsync(Crm_Address_DoUpdate_Request Request, object userState) {
            if ((this.Crm_Address_DoUpdateOperationCompleted == null)) {
                this.Crm_Address_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Address_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("Crm_Address_DoUpdate", new object[] {
                        Request}, this.Crm_Address_DoUpdateOperationCompleted, userState);
        }
        
        private void OnCrm_Address_DoUpdateOperationCompleted(object arg) {
            if ((this.Crm_Address_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Address_DoUpdateCompleted(this, new Crm_Address_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_StdCode_DoReadDetails", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_StdCode_DoReadDetails_Response Crm_StdCode_DoReadDetails(Crm_StdCode_DoReadDetails_Request Request) {
            object[] results = this.Invoke("Crm_StdCode_DoReadDetails", new object[] {
                        Request});
            return ((Crm_StdCode_DoReadDetails_Response)(results[0]));
        }
        
        public void Crm_StdCode_DoReadDetailsAsync(Crm_StdCode_DoReadDetails_Request Request) {
            this.Crm_StdCode_DoReadDetailsAsync(Request, null);
        }
        
        public void Crm_StdCode_DoReadDetailsAsync(Crm_StdCode_DoReadDetails_Request Request, object userState) {
            if ((this.Crm_StdCode_DoReadDetailsOperationCompleted == null)) {
                this.Crm_StdCode_DoReadDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_StdCode_DoReadDetailsOperationCompleted);
            }
            this.InvokeAsync("Crm_StdCode_DoReadDetails", new object[] {
                        Request}, this.Crm_StdCode_DoReadDetailsOperationCompleted, userState);
        }
        
        private void OnCrm_StdCode_DoReadDetailsOperationCompleted(object arg) {
            if ((this.Crm_StdCode_DoReadDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_StdCode_DoReadDetailsCompleted(this, new Crm_StdCode_DoReadDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_StdCode_DoGetDescription", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_StdCode_DoGetDescription_Response Crm_StdCode_DoGetDescription(Crm_StdCode_DoGetDescription_Request Request) {
            object[] results = this.Invoke("Crm_StdCode_DoGetDescription", new object[] {
                        Request});
            return ((Crm_StdCode_DoGetDescription_Response)(results[0]));
        }
        
        public void Crm_StdCode_DoGetDescriptionAsync(Crm_StdCode_DoGetDescription_Request Request) {
            this.Crm_StdCode_DoGetDescriptionAsync(Request, null);
        }
        
        public void Crm_StdCode_DoGetDescriptionAsync(Crm_StdCode_DoGetDescription_Request Request, object userState) {
            if ((this.Crm_StdCode_DoGetDescriptionOperationCompleted == null)) {
                this.Crm_StdCode_DoGetDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_StdCode_DoGetDescriptionOperationCompleted);
            }
            this.InvokeAsync("Crm_StdCode_DoGetDescription", new object[] {
                        Request}, this.Crm_StdCode_DoGetDescriptionOperationCompleted, userState);
        }
        
        private void OnCrm_StdCode_DoGetDescriptionOperationCompleted(object arg) {
            if ((this.Crm_StdCode_DoGetDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_StdCode_DoGetDescriptionCompleted(this, new Crm_StdCode_DoGetDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoReadRelationships", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoReadRelationships_Response Crm_Contact_DoReadRelationships(Crm_Contact_DoReadRelationships_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoReadRelationships", new object[] {
                        Request});
            return ((Crm_Contact_DoReadRelationships_Response)(results[0]));
        }
        
        public void Crm_Contact_DoReadRelationshipsAsync(Crm_Contact_DoReadRelationships_Request Request) {
            this.Crm_Contact_DoReadRelationshipsAsync(Request, null);
        }
        
        public void Crm_Contact_DoReadRelationshipsAsync(Crm_Contact_DoReadRelationships_Request Request, object userState) {
            if ((this.Crm_Contact_DoReadRelationshipsOperationCompleted == null)) {
                this.Crm_Contact_DoReadRelationshipsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoReadRelationshipsOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoReadRelationships", new object[] {
                        Request}, this.Crm_Contact_DoReadRelationshipsOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoReadRelationshipsOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoReadRelationshipsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoReadRelationshipsCompleted(this, new Crm_Contact_DoReadRelationshipsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoUpdate_Response Crm_Engagement_DoUpdate(Crm_Engagement_DoUpdate_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoUpdate", new object[] {
                        Request});
            return ((Crm_Engagement_DoUpdate_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoUpdateAsync(Crm_Engagement_DoUpdate_Request Request) {
            this.Crm_Engagement_DoUpdateAsync(Request, null);
        }
        
        public void Crm_Engagement_DoUpdateAsync(Crm_Engagement_DoUpdate_Request Request, object userState) {
            if ((this.Crm_Engagement_DoUpdateOperationCompleted == null)) {
                this.Crm_Engagement_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoUpdate", new object[] {
                        Request}, this.Crm_Engagement_DoUpdateOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoUpdateOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoUpdateCompleted(this, new Crm_Engagement_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoCreateLink", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoCreateLink_Response Crm_Engagement_DoCreateLink(Crm_Engagement_DoCreateLink_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoCreateLink", new object[] {
                        Request});
            return ((Crm_Engagement_DoCreateLink_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoCreateLinkAsync(Crm_Engagement_DoCreateLink_Request Request) {
            this.Crm_Engagement_DoCreateLinkAsync(Request, null);
        }
        
        public void Crm_Engagement_DoCreateLinkAsync(Crm_Engagement_DoCreateLink_Request Request, object userState) {
            if ((this.Crm_Engagement_DoCreateLinkOperationCompleted == null)) {
                this.Crm_Engagement_DoCreateLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoCreateLinkOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoCreateLink", new object[] {
                        Request}, this.Crm_Engagement_DoCreateLinkOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoCreateLinkOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoCreateLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoCreateLinkCompleted(this, new Crm_Engagement_DoCreateLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoGetLinked", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoGetLinked_Response Crm_Engagement_DoGetLinked(Crm_Engagement_DoGetLinked_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoGetLinked", new object[] {
                        Request});
            return ((Crm_Engagement_DoGetLinked_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoGetLinkedAsync(Crm_Engagement_DoGetLinked_Request Request) {
            this.Crm_Engagement_DoGetLinkedAsync(Request, null);
        }
        
        public void Crm_Engagement_DoGetLinkedAsync(Crm_Engagement_DoGetLinked_Request Request, object userState) {
            if ((this.Crm_Engagement_DoGetLinkedOperationCompleted == null)) {
                this.Crm_Engagement_DoGetLinkedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoGetLinkedOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoGetLinked", new object[] {
                        Request}, this.Crm_Engagement_DoGetLinkedOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoGetLinkedOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoGetLinkedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoGetLinkedCompleted(this, new Crm_Engagement_DoGetLinkedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoDeleteLink", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoDeleteLink_Response Crm_Engagement_DoDeleteLink(Crm_Engagement_DoDeleteLink_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoDeleteLink", new object[] {
                        Request});
            return ((Crm_Engagement_DoDeleteLink_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoDeleteLinkAsync(Crm_Engagement_DoDeleteLink_Request Request) {
            this.Crm_Engagement_DoDeleteLinkAsync(Request, null);
        }
        
        public void Crm_Engagement_DoDeleteLinkAsync(Crm_Engagement_DoDeleteLink_Request Request, object userState) {
            if ((this.Crm_Engagement_DoDeleteLinkOperationCompleted == null)) {
                this.Crm_Engagement_DoDeleteLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoDeleteLinkOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoDeleteLink", new object[] {
                        Request}, this.Crm_Engagement_DoDeleteLinkOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoDeleteLinkOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoDeleteLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoDeleteLinkCompleted(this, new Crm_Engagement_DoDeleteLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoAddContactInvo" +
            "lvement", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoAddContactInvolvement_Response Crm_Engagement_DoAddContactInvolvement(Crm_Engagement_DoAddContactInvolvement_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoAddContactInvolvement", new object[] {
                        Request});
            return ((Crm_Engagement_DoAddContactInvolvement_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoAddContactInvolvementAsync(Crm_Engagement_DoAddContactInvolvement_Request Request) {
            this.Crm_Engagement_DoAddContactInvolvementAsync(Request, null);
        }
        
        public void Crm_Engagement_DoAddContactInvolvementAsync(Crm_Engagement_DoAddContactInvolvement_Request Request, object userState) {
            if ((this.Crm_Engagement_DoAddContactInvolvementOperationCompleted == null)) {
                this.Crm_Engagement_DoAddContactInvolvementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoAddContactInvolvementOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoAddContactInvolvement", new object[] {
                        Request}, this.Crm_Engagement_DoAddContactInvolvementOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoAddContactInvolvementOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoAddContactInvolvementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoAddContactInvolvementCompleted(this, new Crm_Engagement_DoAddContactInvolvementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoUpdateContact" +
            "Involvement", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoUpdateContactInvolvement_Response Crm_Engagement_DoUpdateContactInvolvement(Crm_Engagement_DoUpdateContactInvolvement_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoUpdateContactInvolvement", new object[] {
                        Request});
            return ((Crm_Engagement_DoUpdateContactInvolvement_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoUpdateContactInvolvementAsync(Crm_Engagement_DoUpdateContactInvolvement_Request Request) {
            this.Crm_Engagement_DoUpdateContactInvolvementAsync(Request, null);
        }
        
        public void Crm_Engagement_DoUpdateContactInvolvementAsync(Crm_Engagement_DoUpdateContactInvolvement_Request Request, object userState) {
            if ((this.Crm_Engagement_DoUpdateContactInvolvementOperationCompleted == null)) {
                this.Crm_Engagement_DoUpdateContactInvolvementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoUpdateContactInvolvementOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoUpdateContactInvolvement", new object[] {
                        Request}, this.Crm_Engagement_DoUpdateContactInvolvementOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoUpdateContactInvolvementOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoUpdateContactInvolvementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoUpdateContactInvolvementCompleted(this, new Crm_Engagement_DoUpdateContactInvolvementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoDeleteContactI" +
            "nvolvement", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoDeleteContactInvolvement_Response Crm_Engagement_DoDeleteContactInvolvement(Crm_Engagement_DoDeleteContactInvolvement_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoDeleteContactInvolvement", new object[] {
                        Request});
            return ((Crm_Engagement_DoDeleteContactInvolvement_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoDeleteContactInvolvementAsync(Crm_Engagement_DoDeleteContactInvolvement_Request Request) {
            this.Crm_Engagement_DoDeleteContactInvolvementAsync(Request, null);
        }
        
        public void Crm_Engagement_DoDeleteContactInvolvementAsync(Crm_Engagement_DoDeleteContactInvolvement_Request Request, object userState) {
            if ((this.Crm_Engagement_DoDeleteContactInvolvementOperationCompleted == null)) {
                this.Crm_Engagement_DoDeleteContactInvolvementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoDeleteContactInvolvementOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoDeleteContactInvolvement", new object[] {
                        Request}, this.Crm_Engagement_DoDeleteContactInvolvementOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoDeleteContactInvolvementOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoDeleteContactInvolvementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoDeleteContactInvolvementCompleted(this, new Crm_Engagement_DoDeleteContactInvolvementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoReadContactIn" +
            "volvements", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoReadContactInvolvements_Response Crm_Engagement_DoReadContactInvolvements(Crm_Engagement_DoReadContactInvolvements_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoReadContactInvolvements", new object[] {
                        Request});
            return ((Crm_Engagement_DoReadContactInvolvements_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoReadContactInvolvementsAsync(Crm_Engagement_DoReadContactInvolvements_Request Request) {
            this.Crm_Engagement_DoReadContactInvolvementsAsync(Request, null);
        }
        
        public void Crm_Engagement_DoReadContactInvolvementsAsync(Crm_Engagement_DoReadContactInvolvements_Request Request, object userState) {
            if ((this.Crm_Engagement_DoReadContactInvolvementsOperationCompleted == null)) {
                this.Crm_Engagement_DoReadContactInvolvementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoReadContactInvolvementsOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoReadContactInvolvements", new object[] {
                        Request}, this.Crm_Engagement_DoReadContactInvolvementsOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoReadContactInvolvementsOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoReadContactInvolvementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoReadContactInvolvementsCompleted(this, new Crm_Engagement_DoReadContactInvolvementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoUpdateStage", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoUpdateStage_Response Crm_Engagement_DoUpdateStage(Crm_Engagement_DoUpdateStage_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoUpdateStage", new object[] {
                        Request});
            return ((Crm_Engagement_DoUpdateStage_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoUpdateStageAsync(Crm_Engagement_DoUpdateStage_Request Request) {
            this.Crm_Engagement_DoUpdateStageAsync(Request, null);
        }
        
        public void Crm_Engagement_DoUpdateStageAsync(Crm_Engagement_DoUpdateStage_Request Request, object userState) {
            if ((this.Crm_Engagement_DoUpdateStageOperationCompleted == null)) {
                this.Crm_Engagement_DoUpdateStageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoUpdateStageOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoUpdateStage", new object[] {
                        Request}, this.Crm_Engagement_DoUpdateStageOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoUpdateStageOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoUpdateStageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoUpdateStageCompleted(this, new Crm_Engagement_DoUpdateStageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Engagement_DoAddAttachmen" +
            "t", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Engagement_DoAddAttachment_Response Crm_Engagement_DoAddAttachment(Crm_Engagement_DoAddAttachment_Request Request) {
            object[] results = this.Invoke("Crm_Engagement_DoAddAttachment", new object[] {
                        Request});
            return ((Crm_Engagement_DoAddAttachment_Response)(results[0]));
        }
        
        public void Crm_Engagement_DoAddAttachmentAsync(Crm_Engagement_DoAddAttachment_Request Request) {
            this.Crm_Engagement_DoAddAttachmentAsync(Request, null);
        }
        
        public void Crm_Engagement_DoAddAttachmentAsync(Crm_Engagement_DoAddAttachment_Request Request, object userState) {
            if ((this.Crm_Engagement_DoAddAttachmentOperationCompleted == null)) {
                this.Crm_Engagement_DoAddAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Engagement_DoAddAttachmentOperationCompleted);
            }
            this.InvokeAsync("Crm_Engagement_DoAddAttachment", new object[] {
                        Request}, this.Crm_Engagement_DoAddAttachmentOperationCompleted, userState);
        }
        
        private void OnCrm_Engagement_DoAddAttachmentOperationCompleted(object arg) {
            if ((this.Crm_Engagement_DoAddAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Engagement_DoAddAttachmentCompleted(this, new Crm_Engagement_DoAddAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoLookupIds", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoLookupIds_Response Crm_Contact_DoLookupIds(Crm_Contact_DoLookupIds_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoLookupIds", new object[] {
                        Request});
            return ((Crm_Contact_DoLookupIds_Response)(results[0]));
        }
        
        public void Crm_Contact_DoLookupIdsAsync(Crm_Contact_DoLookupIds_Request Request) {
            this.Crm_Contact_DoLookupIdsAsync(Request, null);
        }
        
        public void Crm_Contact_DoLookupIdsAsync(Crm_Contact_DoLookupIds_Request Request, object userState) {
            if ((this.Crm_Contact_DoLookupIdsOperationCompleted == null)) {
                this.Crm_Contact_DoLookupIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoLookupIdsOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoLookupIds", new object[] {
                        Request}, this.Crm_Contact_DoLookupIdsOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoLookupIdsOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoLookupIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoLookupIdsCompleted(this, new Crm_Contact_DoLookupIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoLookupReferenceN" +
            "umbers", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoLookupReferenceNumbers_Response Crm_Contact_DoLookupReferenceNumbers(Crm_Contact_DoLookupReferenceNumbers_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoLookupReferenceNumbers", new object[] {
                        Request});
            return ((Crm_Contact_DoLookupReferenceNumbers_Response)(results[0]));
        }
        
        public void Crm_Contact_DoLookupReferenceNumbersAsync(Crm_Contact_DoLookupReferenceNumbers_Request Request) {
            this.Crm_Contact_DoLookupReferenceNumbersAsync(Request, null);
        }
        
        public void Crm_Contact_DoLookupReferenceNumbersAsync(Crm_Contact_DoLookupReferenceNumbers_Request Request, object userState) {
            if ((this.Crm_Contact_DoLookupReferenceNumbersOperationCompleted == null)) {
                this.Crm_Contact_DoLookupReferenceNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoLookupReferenceNumbersOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoLookupReferenceNumbers", new object[] {
                        Request}, this.Crm_Contact_DoLookupReferenceNumbersOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoLookupReferenceNumbersOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoLookupReferenceNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoLookupReferenceNumbersCompleted(this, new Crm_Contact_DoLookupReferenceNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoRemoveInheritedA" +
            "ddress", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoRemoveInheritedAddress_Response Crm_Contact_DoRemoveInheritedAddress(Crm_Contact_DoRemoveInheritedAddress_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoRemoveInheritedAddress", new object[] {
                        Request});
            return ((Crm_Contact_DoRemoveInheritedAddress_Response)(results[0]));
        }
        
        public void Crm_Contact_DoRemoveInheritedAddressAsync(Crm_Contact_DoRemoveInheritedAddress_Request Request) {
            this.Crm_Contact_DoRemoveInheritedAddressAsync(Request, null);
        }
        
        public void Crm_Contact_DoRemoveInheritedAddressAsync(Crm_Contact_DoRemoveInheritedAddress_Request Request, object userState) {
            if ((this.Crm_Contact_DoRemoveInheritedAddressOperationCompleted == null)) {
                this.Crm_Contact_DoRemoveInheritedAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoRemoveInheritedAddressOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoRemoveInheritedAddress", new object[] {
                        Request}, this.Crm_Contact_DoRemoveInheritedAddressOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoRemoveInheritedAddressOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoRemoveInheritedAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoRemoveInheritedAddressCompleted(this, new Crm_Contact_DoRemoveInheritedAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_System_DoGetEngagementSubty" +
            "pes", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_System_DoGetEngagementSubtypes_Response Crm_System_DoGetEngagementSubtypes(Crm_System_DoGetEngagementSubtypes_Request Request) {
            object[] results = this.Invoke("Crm_System_DoGetEngagementSubtypes", new object[] {
                        Request});
            return ((Crm_System_DoGetEngagementSubtypes_Response)(results[0]));
        }
        
        public void Crm_System_DoGetEngagementSubtypesAsync(Crm_System_DoGetEngagementSubtypes_Request Request) {
            this.Crm_System_DoGetEngagementSubtypesAsync(Request, null);
        }
        
        public void Crm_System_DoGetEngagementSubtypesAsync(Crm_System_DoGetEngagementSubtypes_Request Request, object userState) {
            if ((this.Crm_System_DoGetEngagementSubtypesOperationCompleted == null)) {
                this.Crm_System_DoGetEngagementSubtypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_System_DoGetEngagementSubtypesOperationCompleted);
            }
            this.InvokeAsync("Crm_System_DoGetEngagementSubtypes", new object[] {
                        Request}, this.Crm_System_DoGetEngagementSubtypesOperationCompleted, userState);
        }
        
        private void OnCrm_System_DoGetEngagementSubtypesOperationCompleted(object arg) {
            if ((this.Crm_System_DoGetEngagementSubtypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_System_DoGetEngagementSubtypesCompleted(this, new Crm_System_DoGetEngagementSubtypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_System_DoGetSystems", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_System_DoGetSystems_Response Crm_System_DoGetSystems(Crm_System_DoGetSystems_Request Request) {
            object[] results = this.Invoke("Crm_System_DoGetSystems", new object[] {
                        Request});
            return ((Crm_System_DoGetSystems_Response)(results[0]));
        }
        
        public void Crm_System_DoGetSystemsAsync(Crm_System_DoGetSystems_Request Request) {
            this.Crm_System_DoGetSystemsAsync(Request, null);
        }
        
        public void Crm_System_DoGetSystemsAsync(Crm_System_DoGetSystems_Request Request, object userState) {
            if ((this.Crm_System_DoGetSystemsOperationCompleted == null)) {
                this.Crm_System_DoGetSystemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_System_DoGetSystemsOperationCompleted);
            }
            this.InvokeAsync("Crm_System_DoGetSystems", new object[] {
                        Request}, this.Crm_System_DoGetSystemsOperationCompleted, userState);
        }
        
        private void OnCrm_System_DoGetSystemsOperationCompleted(object arg) {
            if ((this.Crm_System_DoGetSystemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_System_DoGetSystemsCompleted(this, new Crm_System_DoGetSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Contact_DoGetLinked", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Contact_DoGetLinked_Response Crm_Contact_DoGetLinked(Crm_Contact_DoGetLinked_Request Request) {
            object[] results = this.Invoke("Crm_Contact_DoGetLinked", new object[] {
                        Request});
            return ((Crm_Contact_DoGetLinked_Response)(results[0]));
        }
        
        public void Crm_Contact_DoGetLinkedAsync(Crm_Contact_DoGetLinked_Request Request) {
            this.Crm_Contact_DoGetLinkedAsync(Request, null);
        }
        
        public void Crm_Contact_DoGetLinkedAsync(Crm_Contact_DoGetLinked_Request Request, object userState) {
            if ((this.Crm_Contact_DoGetLinkedOperationCompleted == null)) {
                this.Crm_Contact_DoGetLinkedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Contact_DoGetLinkedOperationCompleted);
            }
            this.InvokeAsync("Crm_Contact_DoGetLinked", new object[] {
                        Request}, this.Crm_Contact_DoGetLinkedOperationCompleted, userState);
        }
        
        private void OnCrm_Contact_DoGetLinkedOperationCompleted(object arg) {
            if ((this.Crm_Contact_DoGetLinkedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Contact_DoGetLinkedCompleted(this, new Crm_Contact_DoGetLinkedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.Cr.Public/Services/Crm_Memo_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.Cr.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Crm_Memo_DoCreate_Response Crm_Memo_DoCreate(Crm_Memo_DoCreate_Request Request) {
            object[] results = this.Invoke("Crm_Memo_DoCreate", new object[] {
                        Request});
            return ((Crm_Memo_DoCreate_Response)(results[0]));
        }
        
        public void Crm_Memo_DoCreateAsync(Crm_Memo_DoCreate_Request Request) {
            this.Crm_Memo_DoCreateAsync(Request, null);
        }
        
        public void Crm_Memo_DoCreateAsync(Crm_Memo_DoCreate_Request Request, object userState) {
            if ((this.Crm_Memo_DoCreateOperationCompleted == null)) {
                this.Crm_Memo_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrm_Memo_DoCreateOperationCompleted);
            }
            this.InvokeAsync("Crm_Memo_DoCreate", new object[] {
                        Request}, this.Crm_Memo_DoCreateOperationCompleted, userState);
        }
        
        private void OnCrm_Memo_DoCreateOperationCompleted(object arg) {
            if ((this.Crm_Memo_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Crm_Memo_DoCreateCompleted(this, new Crm_Memo_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
