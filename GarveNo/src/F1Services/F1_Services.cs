#pragma warning disable 1591

namespace GarveNo.F1Services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="F1_ServicesSoap", Namespace="http://VelviNixCorp.com/T1.F1.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBase))]
    public class F1_Services : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Address_DoGetAustralianBankAddressListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_DoGetSystemAddressListOperationCompleted;

        private System.Threading.SendOrPostCallback Chart_DoGetDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Chart_DoGetDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Chart_DoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Chart_DoDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ChartAccount_DoGetDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChartAccount_DoGetDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChartAccount_DoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChartAccount_DoDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChartAccount_DoGetListOperationCompleted;
                
        private System.Threading.SendOrPostCallback ChartAccountAddress_DoUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ChartAccount_DoValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChartAccount_DoReadAccountByComponentOperationCompleted;

        private System.Threading.SendOrPostCallback DocumentFile_DoInsertOperationCompleted;

        private System.Threading.SendOrPostCallback DocumentRegister_DoValidateReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentRegister_DoValidateReferenceByRegisterLocationOperationCompleted;

        private System.Threading.SendOrPostCallback DocumentRegisterItem_DoGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentRegisterItem_DoGetDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback SelnType_DoGetDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelnType_DoGetDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelnType_DoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelnType_DoDeleteOperationCompleted;
                
        private System.Threading.SendOrPostCallback SelnType_DoGetListOperationCompleted;

        private System.Threading.SendOrPostCallback SelnCode_DoGetDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelnCode_DoGetDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelnCode_DoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelnCode_DoDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelnCode_DoGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ItemCode_DoCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemCode_DoGetDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemCode_DoReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemCode_DoDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback Ledger_DoGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Ledger_DoGetListByProcessingGroupOperationCompleted;

        private System.Threading.SendOrPostCallback Ledger_DoGetLedgerDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback LedgerAccount_DoGetDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LedgerAccount_DoGetListOperationCompleted;

        private System.Threading.SendOrPostCallback LedgerAccount_DoValidateOperationCompleted;

        private System.Threading.SendOrPostCallback LedgerAccount_DoGetTransactionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LedgerAccount_DoGetTransactionsWithAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback LedgerAccount_DoGetTransactionsWithApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LedgerAccount_DoGetBalanceOperationCompleted;

        private System.Threading.SendOrPostCallback LedgerAccount_DoGetGeneralLedgerBalanceOperationCompleted;

        private System.Threading.SendOrPostCallback LedgerAccount_DoGetReconstructedDocumentsOperationCompleted;

        private System.Threading.SendOrPostCallback LedgerAccount_DoAutoOpenItemApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback LedgerAccount_DoCancelItemApplicationOperationCompleted;

        private System.Threading.SendOrPostCallback LedgerAccount_DoUpdateTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback LedgerAccount_DoUpdateTransactionWithAddressOperationCompleted;


        private System.Threading.SendOrPostCallback LedgerAccount_DoGetPeriodBalanceOperationCompleted;

        private System.Threading.SendOrPostCallback FundAccount_DoGetFundsAvailableOperationCompleted;

        private System.Threading.SendOrPostCallback Calendar_DoGetDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Calendar_DoGetPeriodDetailsByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Calendar_DoGetPeriodDetailsByPeriodOperationCompleted;

        private System.Threading.SendOrPostCallback ProcessingGroupAccount_DoValidateOperationCompleted;

        private System.Threading.SendOrPostCallback ProcessingGroup_DoGetLedgerNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessingGroup_DoGetProcessingGroupDetailsOperationCompleted;
    
        private System.Threading.SendOrPostCallback WorkSystem_Task_DoCreateFromTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback FinancialDelegation_DoGetDelegationLimitOperationCompleted;

        private System.Threading.SendOrPostCallback FinancialDelegation_DoGetDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback FinancialDelegation_DoDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinancialDelegation_DoCreateOperationCompleted;

        private System.Threading.SendOrPostCallback FinancialDelegation_DoUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback User_DoGetDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback User_DoCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_DoUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback User_DoDisableOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
                
        public F1_Services() {
            this.Url = global::GarveNo.Properties.Settings.Default.VelviNix_Financials_F1Services_F1_Services;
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
        
        public event Address_DoGetAustralianBankAddressListCompletedEventHandler Address_DoGetAustralianBankAddressListCompleted;

        public event Address_DoGetSystemAddressListCompletedEventHandler Address_DoGetSystemAddressListCompleted;

        public event Chart_DoGetDetailsCompletedEventHandler Chart_DoGetDetailsCompleted;
        
        public event Chart_DoGetDefaultsCompletedEventHandler Chart_DoGetDefaultsCompleted;
        
        public event Chart_DoUpdateCompletedEventHandler Chart_DoUpdateCompleted;
        
        public event Chart_DoDeleteCompletedEventHandler Chart_DoDeleteCompleted;

        public event ChartAccount_DoGetDetailsCompletedEventHandler ChartAccount_DoGetDetailsCompleted;
        
        public event ChartAccount_DoGetDefaultsCompletedEventHandler ChartAccount_DoGetDefaultsCompleted;
        
        public event ChartAccount_DoUpdateCompletedEventHandler ChartAccount_DoUpdateCompleted;
        
        public event ChartAccount_DoDeleteCompletedEventHandler ChartAccount_DoDeleteCompleted;
        
        public event ChartAccount_DoGetListCompletedEventHandler ChartAccount_DoGetListCompleted;
                
        public event ChartAccountAddress_DoUpdateCompletedEventHandler ChartAccountAddress_DoUpdateCompleted;

        public event ChartAccount_DoValidateCompletedEventHandler ChartAccount_DoValidateCompleted;
        
        public event ChartAccount_DoReadAccountByComponentCompletedEventHandler ChartAccount_DoReadAccountByComponentCompleted;

        public event DocumentFile_DoInsertCompletedEventHandler DocumentFile_DoInsertCompleted;

        public event DocumentRegister_DoValidateReferenceCompletedEventHandler DocumentRegister_DoValidateReferenceCompleted;
        
        public event DocumentRegister_DoValidateReferenceByRegisterLocationCompletedEventHandler DocumentRegister_DoValidateReferenceByRegisterLocationCompleted;

        public event DocumentRegisterItem_DoGetListCompletedEventHandler DocumentRegisterItem_DoGetListCompleted;
        
        public event DocumentRegisterItem_DoGetDetailsCompletedEventHandler DocumentRegisterItem_DoGetDetailsCompleted;

        public event SelnType_DoGetDetailsCompletedEventHandler SelnType_DoGetDetailsCompleted;
        
        public event SelnType_DoGetDefaultsCompletedEventHandler SelnType_DoGetDefaultsCompleted;
        
        public event SelnType_DoUpdateCompletedEventHandler SelnType_DoUpdateCompleted;
        
        public event SelnType_DoDeleteCompletedEventHandler SelnType_DoDeleteCompleted;
        
        public event SelnType_DoGetListCompletedEventHandler SelnType_DoGetListCompleted;

        public event SelnCode_DoGetDetailsCompletedEventHandler SelnCode_DoGetDetailsCompleted;
        
        public event SelnCode_DoGetDefaultsCompletedEventHandler SelnCode_DoGetDefaultsCompleted;
        
        public event SelnCode_DoUpdateCompletedEventHandler SelnCode_DoUpdateCompleted;
        
        public event SelnCode_DoDeleteCompletedEventHandler SelnCode_DoDeleteCompleted;
        
        public event SelnCode_DoGetListCompletedEventHandler SelnCode_DoGetListCompleted;

        public event ItemCode_DoCreateCompletedEventHandler ItemCode_DoCreateCompleted;
        
        public event ItemCode_DoGetDefaultsCompletedEventHandler ItemCode_DoGetDefaultsCompleted;
        
        public event ItemCode_DoReadCompletedEventHandler ItemCode_DoReadCompleted;
        
        public event ItemCode_DoDeleteCompletedEventHandler ItemCode_DoDeleteCompleted;

        public event Ledger_DoGetListCompletedEventHandler Ledger_DoGetListCompleted;
                
        public event Ledger_DoGetListByProcessingGroupCompletedEventHandler Ledger_DoGetListByProcessingGroupCompleted;

        public event Ledger_DoGetLedgerDetailsCompletedEventHandler Ledger_DoGetLedgerDetailsCompleted;
        
        public event LedgerAccount_DoGetDetailsCompletedEventHandler LedgerAccount_DoGetDetailsCompleted;
        
        public event LedgerAccount_DoGetListCompletedEventHandler LedgerAccount_DoGetListCompleted;

        public event LedgerAccount_DoValidateCompletedEventHandler LedgerAccount_DoValidateCompleted;

        public event LedgerAccount_DoGetTransactionsCompletedEventHandler LedgerAccount_DoGetTransactionsCompleted;
        
        public event LedgerAccount_DoGetTransactionsWithAddressCompletedEventHandler LedgerAccount_DoGetTransactionsWithAddressCompleted;
        
        public event LedgerAccount_DoGetTransactionsWithApplicationsCompletedEventHandler LedgerAccount_DoGetTransactionsWithApplicationsCompleted;
        
        public event LedgerAccount_DoGetBalanceCompletedEventHandler LedgerAccount_DoGetBalanceCompleted;

        public event LedgerAccount_DoGetGeneralLedgerBalanceCompletedEventHandler LedgerAccount_DoGetGeneralLedgerBalanceCompleted;

        public event LedgerAccount_DoGetReconstructedDocumentsCompletedEventHandler LedgerAccount_DoGetReconstructedDocumentsCompleted;

        public event LedgerAccount_DoAutoOpenItemApplicationCompletedEventHandler LedgerAccount_DoAutoOpenItemApplicationCompleted;
        
        public event LedgerAccount_DoCancelItemApplicationCompletedEventHandler LedgerAccount_DoCancelItemApplicationCompleted;

        public event LedgerAccount_DoUpdateTransactionCompletedEventHandler LedgerAccount_DoUpdateTransactionCompleted;
        
        public event LedgerAccount_DoUpdateTransactionWithAddressCompletedEventHandler LedgerAccount_DoUpdateTransactionWithAddressCompleted;
                    
        public event LedgerAccount_DoGetPeriodBalanceCompletedEventHandler LedgerAccount_DoGetPeriodBalanceCompleted;

        public event FundAccount_DoGetFundsAvailableCompletedEventHandler FundAccount_DoGetFundsAvailableCompleted;

        public event Calendar_DoGetDetailsCompletedEventHandler Calendar_DoGetDetailsCompleted;
        
        public event Calendar_DoGetPeriodDetailsByDateCompletedEventHandler Calendar_DoGetPeriodDetailsByDateCompleted;
        
        public event Calendar_DoGetPeriodDetailsByPeriodCompletedEventHandler Calendar_DoGetPeriodDetailsByPeriodCompleted;

        public event ProcessingGroupAccount_DoValidateCompletedEventHandler ProcessingGroupAccount_DoValidateCompleted;

        public event ProcessingGroup_DoGetLedgerNameCompletedEventHandler ProcessingGroup_DoGetLedgerNameCompleted;
        
        public event ProcessingGroup_DoGetProcessingGroupDetailsCompletedEventHandler ProcessingGroup_DoGetProcessingGroupDetailsCompleted;

        public event WorkSystem_Task_DoCreateFromTemplateCompletedEventHandler WorkSystem_Task_DoCreateFromTemplateCompleted;

        public event FinancialDelegation_DoGetDelegationLimitCompletedEventHandler FinancialDelegation_DoGetDelegationLimitCompleted;

        public event FinancialDelegation_DoGetDetailsCompletedEventHandler FinancialDelegation_DoGetDetailsCompleted;

        public event FinancialDelegation_DoDeleteCompletedEventHandler FinancialDelegation_DoDeleteCompleted;
        
        public event FinancialDelegation_DoCreateCompletedEventHandler FinancialDelegation_DoCreateCompleted;

        public event FinancialDelegation_DoUpdateCompletedEventHandler FinancialDelegation_DoUpdateCompleted;

        public event User_DoGetDetailsCompletedEventHandler User_DoGetDetailsCompleted;

        public event User_DoCreateCompletedEventHandler User_DoCreateCompleted;
        
        public event User_DoUpdateCompletedEventHandler User_DoUpdateCompleted;

        public event User_DoDisableCompletedEventHandler User_DoDisableCompleted;



        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Address_DoGetAustralianBankAddressL" +
            "ist", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Address_DoGetList_Response Address_DoGetAustralianBankAddressList(AustralianBankAddress_DoGetList_Request Request) {
            object[] results = this.Invoke("Address_DoGetAustralianBankAddressList", new object[] {
                        Request});
            return ((Address_DoGetList_Response)(results[0]));
        }

        public void Address_DoGetAustralianBankAddressListAsync(AustralianBankAddress_DoGetList_Request Request) {
            this.Address_DoGetAustralianBankAddressListAsync(Request, null);
        }
        
        public void Address_DoGetAustralianBankAddressListAsync(AustralianBankAddress_DoGetList_Request Request, object userState) {
            if ((this.Address_DoGetAustralianBankAddressListOperationCompleted == null)) {
                this.Address_DoGetAustralianBankAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_DoGetAustralianBankAddressListOperationCompleted);
            }
            this.InvokeAsync("Address_DoGetAustralianBankAddressList", new object[] {
                        Request}, this.Address_DoGetAustralianBankAddressListOperationCompleted, userState);
        }
        
        private void OnAddress_DoGetAustralianBankAddressListOperationCompleted(object arg) {
            if ((this.Address_DoGetAustralianBankAddressListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_DoGetAustralianBankAddressListCompleted(this, new Address_DoGetAustralianBankAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Address_DoGetSystemAddressList", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Address_DoGetList_Response Address_DoGetSystemAddressList(SystemAddress_DoGetList_Request Request) {
            object[] results = this.Invoke("Address_DoGetSystemAddressList", new object[] {
                        Request});
            return ((Address_DoGetList_Response)(results[0]));
        }
        
        public void Address_DoGetSystemAddressListAsync(SystemAddress_DoGetList_Request Request) {
            this.Address_DoGetSystemAddressListAsync(Request, null);
        }
        
        public void Address_DoGetSystemAddressListAsync(SystemAddress_DoGetList_Request Request, object userState) {
            if ((this.Address_DoGetSystemAddressListOperationCompleted == null)) {
                this.Address_DoGetSystemAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_DoGetSystemAddressListOperationCompleted);
            }
            this.InvokeAsync("Address_DoGetSystemAddressList", new object[] {
                        Request}, this.Address_DoGetSystemAddressListOperationCompleted, userState);
        }
        
        private void OnAddress_DoGetSystemAddressListOperationCompleted(object arg) {
            if ((this.Address_DoGetSystemAddressListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_DoGetSystemAddressListCompleted(this, new Address_DoGetSystemAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Chart_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Chart_DoGetDetails_Response Chart_DoGetDetails(Chart_DoGetDetails_Request Request) {
            object[] results = this.Invoke("Chart_DoGetDetails", new object[] {
                        Request});
            return ((Chart_DoGetDetails_Response)(results[0]));
        }
        
        public void Chart_DoGetDetailsAsync(Chart_DoGetDetails_Request Request) {
            this.Chart_DoGetDetailsAsync(Request, null);
        }
        
        public void Chart_DoGetDetailsAsync(Chart_DoGetDetails_Request Request, object userState) {
            if ((this.Chart_DoGetDetailsOperationCompleted == null)) {
                this.Chart_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChart_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("Chart_DoGetDetails", new object[] {
                        Request}, this.Chart_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnChart_DoGetDetailsOperationCompleted(object arg) {
            if ((this.Chart_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Chart_DoGetDetailsCompleted(this, new Chart_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Chart_DoGetDefaults", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Chart_DoGetDefaults_Response Chart_DoGetDefaults(Chart_DoGetDefaults_Request Request) {
            object[] results = this.Invoke("Chart_DoGetDefaults", new object[] {
                        Request});
            return ((Chart_DoGetDefaults_Response)(results[0]));
        }
        
        public void Chart_DoGetDefaultsAsync(Chart_DoGetDefaults_Request Request) {
            this.Chart_DoGetDefaultsAsync(Request, null);
        }
        
        public void Chart_DoGetDefaultsAsync(Chart_DoGetDefaults_Request Request, object userState) {
            if ((this.Chart_DoGetDefaultsOperationCompleted == null)) {
                this.Chart_DoGetDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChart_DoGetDefaultsOperationCompleted);
            }
            this.InvokeAsync("Chart_DoGetDefaults", new object[] {
                        Request}, this.Chart_DoGetDefaultsOperationCompleted, userState);
        }
        
        private void OnChart_DoGetDefaultsOperationCompleted(object arg) {
            if ((this.Chart_DoGetDefaultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Chart_DoGetDefaultsCompleted(this, new Chart_DoGetDefaultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Chart_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Chart_DoUpdate_Response Chart_DoUpdate(Chart_DoUpdate_Request Request) {
            object[] results = this.Invoke("Chart_DoUpdate", new object[] {
                        Request});
            return ((Chart_DoUpdate_Response)(results[0]));
        }
        
        public void Chart_DoUpdateAsync(Chart_DoUpdate_Request Request) {
            this.Chart_DoUpdateAsync(Request, null);
        }
        
        public void Chart_DoUpdateAsync(Chart_DoUpdate_Request Request, object userState) {
            if ((this.Chart_DoUpdateOperationCompleted == null)) {
                this.Chart_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChart_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("Chart_DoUpdate", new object[] {
                        Request}, this.Chart_DoUpdateOperationCompleted, userState);
        }
        
        private void OnChart_DoUpdateOperationCompleted(object arg) {
            if ((this.Chart_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Chart_DoUpdateCompleted(this, new Chart_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Chart_DoDelete", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Chart_DoDelete_Response Chart_DoDelete(Chart_DoDelete_Request Request) {
            object[] results = this.Invoke("Chart_DoDelete", new object[] {
                        Request});
            return ((Chart_DoDelete_Response)(results[0]));
        }
        
        public void Chart_DoDeleteAsync(Chart_DoDelete_Request Request) {
            this.Chart_DoDeleteAsync(Request, null);
        }
        
        public void Chart_DoDeleteAsync(Chart_DoDelete_Request Request, object userState) {
            if ((this.Chart_DoDeleteOperationCompleted == null)) {
                this.Chart_DoDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChart_DoDeleteOperationCompleted);
            }
            this.InvokeAsync("Chart_DoDelete", new object[] {
                        Request}, this.Chart_DoDeleteOperationCompleted, userState);
        }
        
        private void OnChart_DoDeleteOperationCompleted(object arg) {
            if ((this.Chart_DoDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Chart_DoDeleteCompleted(this, new Chart_DoDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccount_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccount_DoGetDetails_Response ChartAccount_DoGetDetails(ChartAccount_DoGetDetails_Request Request) {
            object[] results = this.Invoke("ChartAccount_DoGetDetails", new object[] {
                        Request});
            return ((ChartAccount_DoGetDetails_Response)(results[0]));
        }
        
        public void ChartAccount_DoGetDetailsAsync(ChartAccount_DoGetDetails_Request Request) {
            this.ChartAccount_DoGetDetailsAsync(Request, null);
        }
        
        public void ChartAccount_DoGetDetailsAsync(ChartAccount_DoGetDetails_Request Request, object userState) {
            if ((this.ChartAccount_DoGetDetailsOperationCompleted == null)) {
                this.ChartAccount_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccount_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("ChartAccount_DoGetDetails", new object[] {
                        Request}, this.ChartAccount_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnChartAccount_DoGetDetailsOperationCompleted(object arg) {
            if ((this.ChartAccount_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccount_DoGetDetailsCompleted(this, new ChartAccount_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccount_DoGetDefaults", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccount_DoGetDefaults_Response ChartAccount_DoGetDefaults(ChartAccount_DoGetDefaults_Request Request) {
            object[] results = this.Invoke("ChartAccount_DoGetDefaults", new object[] {
                        Request});
            return ((ChartAccount_DoGetDefaults_Response)(results[0]));
        }
        
        public void ChartAccount_DoGetDefaultsAsync(ChartAccount_DoGetDefaults_Request Request) {
            this.ChartAccount_DoGetDefaultsAsync(Request, null);
        }
        
        public void ChartAccount_DoGetDefaultsAsync(ChartAccount_DoGetDefaults_Request Request, object userState) {
            if ((this.ChartAccount_DoGetDefaultsOperationCompleted == null)) {
                this.ChartAccount_DoGetDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccount_DoGetDefaultsOperationCompleted);
            }
            this.InvokeAsync("ChartAccount_DoGetDefaults", new object[] {
                        Request}, this.ChartAccount_DoGetDefaultsOperationCompleted, userState);
        }
        
        private void OnChartAccount_DoGetDefaultsOperationCompleted(object arg) {
            if ((this.ChartAccount_DoGetDefaultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccount_DoGetDefaultsCompleted(this, new ChartAccount_DoGetDefaultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccount_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccount_DoUpdate_Response ChartAccount_DoUpdate(ChartAccount_DoUpdate_Request Request) {
            object[] results = this.Invoke("ChartAccount_DoUpdate", new object[] {
                        Request});
            return ((ChartAccount_DoUpdate_Response)(results[0]));
        }
        
        public void ChartAccount_DoUpdateAsync(ChartAccount_DoUpdate_Request Request) {
            this.ChartAccount_DoUpdateAsync(Request, null);
        }
        
        public void ChartAccount_DoUpdateAsync(ChartAccount_DoUpdate_Request Request, object userState) {
            if ((this.ChartAccount_DoUpdateOperationCompleted == null)) {
                this.ChartAccount_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccount_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("ChartAccount_DoUpdate", new object[] {
                        Request}, this.ChartAccount_DoUpdateOperationCompleted, userState);
        }
        
        private void OnChartAccount_DoUpdateOperationCompleted(object arg) {
            if ((this.ChartAccount_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccount_DoUpdateCompleted(this, new ChartAccount_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccount_DoDelete", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccount_DoDelete_Response ChartAccount_DoDelete(ChartAccount_DoDelete_Request Request) {
            object[] results = this.Invoke("ChartAccount_DoDelete", new object[] {
                        Request});
            return ((ChartAccount_DoDelete_Response)(results[0]));
        }
        
        public void ChartAccount_DoDeleteAsync(ChartAccount_DoDelete_Request Request) {
            this.ChartAccount_DoDeleteAsync(Request, null);
        }
        
        public void ChartAccount_DoDeleteAsync(ChartAccount_DoDelete_Request Request, object userState) {
            if ((this.ChartAccount_DoDeleteOperationCompleted == null)) {
                this.ChartAccount_DoDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccount_DoDeleteOperationCompleted);
            }
            this.InvokeAsync("ChartAccount_DoDelete", new object[] {
                        Request}, this.ChartAccount_DoDeleteOperationCompleted, userState);
        }
        
        private void OnChartAccount_DoDeleteOperationCompleted(object arg) {
            if ((this.ChartAccount_DoDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccount_DoDeleteCompleted(this, new ChartAccount_DoDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccount_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccount_DoGetList_Response ChartAccount_DoGetList(ChartAccount_DoGetList_Request Request) {
            object[] results = this.Invoke("ChartAccount_DoGetList", new object[] {
                        Request});
            return ((ChartAccount_DoGetList_Response)(results[0]));
        }
        
        public void ChartAccount_DoGetListAsync(ChartAccount_DoGetList_Request Request) {
            this.ChartAccount_DoGetListAsync(Request, null);
        }
        
        public void ChartAccount_DoGetListAsync(ChartAccount_DoGetList_Request Request, object userState) {
            if ((this.ChartAccount_DoGetListOperationCompleted == null)) {
                this.ChartAccount_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccount_DoGetListOperationCompleted);
            }
            this.InvokeAsync("ChartAccount_DoGetList", new object[] {
                        Request}, this.ChartAccount_DoGetListOperationCompleted, userState);
        }
        
        private void OnChartAccount_DoGetListOperationCompleted(object arg) {
            if ((this.ChartAccount_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccount_DoGetListCompleted(this, new ChartAccount_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
                
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccountAddress_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccountAddress_DoUpdate_Response ChartAccountAddress_DoUpdate(ChartAccountAddress_DoUpdate_Request Request) {
            object[] results = this.Invoke("ChartAccountAddress_DoUpdate", new object[] {
                        Request});
            return ((ChartAccountAddress_DoUpdate_Response)(results[0]));
        }
        
        public void ChartAccountAddress_DoUpdateAsync(ChartAccountAddress_DoUpdate_Request Request) {
            this.ChartAccountAddress_DoUpdateAsync(Request, null);
        }
        
        public void ChartAccountAddress_DoUpdateAsync(ChartAccountAddress_DoUpdate_Request Request, object userState) {
            if ((this.ChartAccountAddress_DoUpdateOperationCompleted == null)) {
                this.ChartAccountAddress_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccountAddress_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("ChartAccountAddress_DoUpdate", new object[] {
                        Request}, this.ChartAccountAddress_DoUpdateOperationCompleted, userState);
        }
        
        private void OnChartAccountAddress_DoUpdateOperationCompleted(object arg) {
            if ((this.ChartAccountAddress_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccountAddress_DoUpdateCompleted(this, new ChartAccountAddress_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccount_DoValidate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccount_DoValidate_Response ChartAccount_DoValidate(ChartAccount_DoValidate_Request Request) {
            object[] results = this.Invoke("ChartAccount_DoValidate", new object[] {
                        Request});
            return ((ChartAccount_DoValidate_Response)(results[0]));
        }
        
        public void ChartAccount_DoValidateAsync(ChartAccount_DoValidate_Request Request) {
            this.ChartAccount_DoValidateAsync(Request, null);
        }
        
        public void ChartAccount_DoValidateAsync(ChartAccount_DoValidate_Request Request, object userState) {
            if ((this.ChartAccount_DoValidateOperationCompleted == null)) {
                this.ChartAccount_DoValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccount_DoValidateOperationCompleted);
            }
            this.InvokeAsync("ChartAccount_DoValidate", new object[] {
                        Request}, this.ChartAccount_DoValidateOperationCompleted, userState);
        }
        
        private void OnChartAccount_DoValidateOperationCompleted(object arg) {
            if ((this.ChartAccount_DoValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccount_DoValidateCompleted(this, new ChartAccount_DoValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ChartAccount_DoReadAccountByComponen" +
            "t", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChartAccount_DoReadAccountByComponent_Response ChartAccount_DoReadAccountByComponent(ChartAccount_DoReadAccountByComponent_Request Request) {
            object[] results = this.Invoke("ChartAccount_DoReadAccountByComponent", new object[] {
                        Request});
            return ((ChartAccount_DoReadAccountByComponent_Response)(results[0]));
        }
        
        public void ChartAccount_DoReadAccountByComponentAsync(ChartAccount_DoReadAccountByComponent_Request Request) {
            this.ChartAccount_DoReadAccountByComponentAsync(Request, null);
        }
        
        public void ChartAccount_DoReadAccountByComponentAsync(ChartAccount_DoReadAccountByComponent_Request Request, object userState) {
            if ((this.ChartAccount_DoReadAccountByComponentOperationCompleted == null)) {
                this.ChartAccount_DoReadAccountByComponentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChartAccount_DoReadAccountByComponentOperationCompleted);
            }
            this.InvokeAsync("ChartAccount_DoReadAccountByComponent", new object[] {
                        Request}, this.ChartAccount_DoReadAccountByComponentOperationCompleted, userState);
        }
        
        private void OnChartAccount_DoReadAccountByComponentOperationCompleted(object arg) {
            if ((this.ChartAccount_DoReadAccountByComponentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChartAccount_DoReadAccountByComponentCompleted(this, new ChartAccount_DoReadAccountByComponentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/DocumentFile_DoInsert", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentFile_DoInsert_Response DocumentFile_DoInsert(DocumentFile_DoInsert_Request Request) {
            object[] results = this.Invoke("DocumentFile_DoInsert", new object[] {
                        Request});
            return ((DocumentFile_DoInsert_Response)(results[0]));
        }
        
        public void DocumentFile_DoInsertAsync(DocumentFile_DoInsert_Request Request) {
            this.DocumentFile_DoInsertAsync(Request, null);
        }
        
        public void DocumentFile_DoInsertAsync(DocumentFile_DoInsert_Request Request, object userState) {
            if ((this.DocumentFile_DoInsertOperationCompleted == null)) {
                this.DocumentFile_DoInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentFile_DoInsertOperationCompleted);
            }
            this.InvokeAsync("DocumentFile_DoInsert", new object[] {
                        Request}, this.DocumentFile_DoInsertOperationCompleted, userState);
        }
        
        private void OnDocumentFile_DoInsertOperationCompleted(object arg) {
            if ((this.DocumentFile_DoInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentFile_DoInsertCompleted(this, new DocumentFile_DoInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/DocumentRegister_DoValidateRefer" +
            "ence", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentRegister_DoValidateReference_Response DocumentRegister_DoValidateReference(DocumentRegister_DoValidateReference_Request Request) {
            object[] results = this.Invoke("DocumentRegister_DoValidateReference", new object[] {
                        Request});
            return ((DocumentRegister_DoValidateReference_Response)(results[0]));
        }
        
        public void DocumentRegister_DoValidateReferenceAsync(DocumentRegister_DoValidateReference_Request Request) {
            this.DocumentRegister_DoValidateReferenceAsync(Request, null);
        }
        
        public void DocumentRegister_DoValidateReferenceAsync(DocumentRegister_DoValidateReference_Request Request, object userState) {
            if ((this.DocumentRegister_DoValidateReferenceOperationCompleted == null)) {
                this.DocumentRegister_DoValidateReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentRegister_DoValidateReferenceOperationCompleted);
            }
            this.InvokeAsync("DocumentRegister_DoValidateReference", new object[] {
                        Request}, this.DocumentRegister_DoValidateReferenceOperationCompleted, userState);
        }
        
        private void OnDocumentRegister_DoValidateReferenceOperationCompleted(object arg) {
            if ((this.DocumentRegister_DoValidateReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentRegister_DoValidateReferenceCompleted(this, new DocumentRegister_DoValidateReferenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/DocumentRegister_DoValidateRefer" +
            "enceByRegisterLocation", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentRegister_DoValidateReferenceByRegisterLocation_Response DocumentRegister_DoValidateReferenceByRegisterLocation(DocumentRegister_DoValidateReferenceByRegisterLocation_Request Request) {
            object[] results = this.Invoke("DocumentRegister_DoValidateReferenceByRegisterLocation", new object[] {
                        Request});
            return ((DocumentRegister_DoValidateReferenceByRegisterLocation_Response)(results[0]));
        }
        
        public void DocumentRegister_DoValidateReferenceByRegisterLocationAsync(DocumentRegister_DoValidateReferenceByRegisterLocation_Request Request) {
            this.DocumentRegister_DoValidateReferenceByRegisterLocationAsync(Request, null);
        }
        
        public void DocumentRegister_DoValidateReferenceByRegisterLocationAsync(DocumentRegister_DoValidateReferenceByRegisterLocation_Request Request, object userState) {
            if ((this.DocumentRegister_DoValidateReferenceByRegisterLocationOperationCompleted == null)) {
                this.DocumentRegister_DoValidateReferenceByRegisterLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentRegister_DoValidateReferenceByRegisterLocationOperationCompleted);
            }
            this.InvokeAsync("DocumentRegister_DoValidateReferenceByRegisterLocation", new object[] {
                        Request}, this.DocumentRegister_DoValidateReferenceByRegisterLocationOperationCompleted, userState);
        }
        
        private void OnDocumentRegister_DoValidateReferenceByRegisterLocationOperationCompleted(object arg) {
            if ((this.DocumentRegister_DoValidateReferenceByRegisterLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentRegister_DoValidateReferenceByRegisterLocationCompleted(this, new DocumentRegister_DoValidateReferenceByRegisterLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/DocumentRegisterItem_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentRegisterItem_DoGetList_Response DocumentRegisterItem_DoGetList(DocumentRegisterItem_DoGetList_Request Request) {
            object[] results = this.Invoke("DocumentRegisterItem_DoGetList", new object[] {
                        Request});
            return ((DocumentRegisterItem_DoGetList_Response)(results[0]));
        }
        
        public void DocumentRegisterItem_DoGetListAsync(DocumentRegisterItem_DoGetList_Request Request) {
            this.DocumentRegisterItem_DoGetListAsync(Request, null);
        }
        
        public void DocumentRegisterItem_DoGetListAsync(DocumentRegisterItem_DoGetList_Request Request, object userState) {
            if ((this.DocumentRegisterItem_DoGetListOperationCompleted == null)) {
                this.DocumentRegisterItem_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentRegisterItem_DoGetListOperationCompleted);
            }
            this.InvokeAsync("DocumentRegisterItem_DoGetList", new object[] {
                        Request}, this.DocumentRegisterItem_DoGetListOperationCompleted, userState);
        }
        
        private void OnDocumentRegisterItem_DoGetListOperationCompleted(object arg) {
            if ((this.DocumentRegisterItem_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentRegisterItem_DoGetListCompleted(this, new DocumentRegisterItem_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/DocumentRegisterItem_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentRegisterItem_DoGetDetails_Response DocumentRegisterItem_DoGetDetails(DocumentRegisterItem_DoGetDetails_Request Request) {
            object[] results = this.Invoke("DocumentRegisterItem_DoGetDetails", new object[] {
                        Request});
            return ((DocumentRegisterItem_DoGetDetails_Response)(results[0]));
        }
        
        public void DocumentRegisterItem_DoGetDetailsAsync(DocumentRegisterItem_DoGetDetails_Request Request) {
            this.DocumentRegisterItem_DoGetDetailsAsync(Request, null);
        }
        
        public void DocumentRegisterItem_DoGetDetailsAsync(DocumentRegisterItem_DoGetDetails_Request Request, object userState) {
            if ((this.DocumentRegisterItem_DoGetDetailsOperationCompleted == null)) {
                this.DocumentRegisterItem_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentRegisterItem_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("DocumentRegisterItem_DoGetDetails", new object[] {
                        Request}, this.DocumentRegisterItem_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnDocumentRegisterItem_DoGetDetailsOperationCompleted(object arg) {
            if ((this.DocumentRegisterItem_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentRegisterItem_DoGetDetailsCompleted(this, new DocumentRegisterItem_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnType_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnType_DoGetDetails_Response SelnType_DoGetDetails(SelnType_DoGetDetails_Request Request) {
            object[] results = this.Invoke("SelnType_DoGetDetails", new object[] {
                        Request});
            return ((SelnType_DoGetDetails_Response)(results[0]));
        }
        
        public void SelnType_DoGetDetailsAsync(SelnType_DoGetDetails_Request Request) {
            this.SelnType_DoGetDetailsAsync(Request, null);
        }
        
        public void SelnType_DoGetDetailsAsync(SelnType_DoGetDetails_Request Request, object userState) {
            if ((this.SelnType_DoGetDetailsOperationCompleted == null)) {
                this.SelnType_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnType_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("SelnType_DoGetDetails", new object[] {
                        Request}, this.SelnType_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnSelnType_DoGetDetailsOperationCompleted(object arg) {
            if ((this.SelnType_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnType_DoGetDetailsCompleted(this, new SelnType_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnType_DoGetDefaults", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnType_DoGetDefaults_Response SelnType_DoGetDefaults(SelnType_DoGetDefaults_Request Request) {
            object[] results = this.Invoke("SelnType_DoGetDefaults", new object[] {
                        Request});
            return ((SelnType_DoGetDefaults_Response)(results[0]));
        }
        
        public void SelnType_DoGetDefaultsAsync(SelnType_DoGetDefaults_Request Request) {
            this.SelnType_DoGetDefaultsAsync(Request, null);
        }
        
        public void SelnType_DoGetDefaultsAsync(SelnType_DoGetDefaults_Request Request, object userState) {
            if ((this.SelnType_DoGetDefaultsOperationCompleted == null)) {
                this.SelnType_DoGetDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnType_DoGetDefaultsOperationCompleted);
            }
            this.InvokeAsync("SelnType_DoGetDefaults", new object[] {
                        Request}, this.SelnType_DoGetDefaultsOperationCompleted, userState);
        }
        
        private void OnSelnType_DoGetDefaultsOperationCompleted(object arg) {
            if ((this.SelnType_DoGetDefaultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnType_DoGetDefaultsCompleted(this, new SelnType_DoGetDefaultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnType_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnType_DoUpdate_Response SelnType_DoUpdate(SelnType_DoUpdate_Request Request) {
            object[] results = this.Invoke("SelnType_DoUpdate", new object[] {
                        Request});
            return ((SelnType_DoUpdate_Response)(results[0]));
        }
        
        public void SelnType_DoUpdateAsync(SelnType_DoUpdate_Request Request) {
            this.SelnType_DoUpdateAsync(Request, null);
        }
        
        public void SelnType_DoUpdateAsync(SelnType_DoUpdate_Request Request, object userState) {
            if ((this.SelnType_DoUpdateOperationCompleted == null)) {
                this.SelnType_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnType_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("SelnType_DoUpdate", new object[] {
                        Request}, this.SelnType_DoUpdateOperationCompleted, userState);
        }
        
        private void OnSelnType_DoUpdateOperationCompleted(object arg) {
            if ((this.SelnType_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnType_DoUpdateCompleted(this, new SelnType_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnType_DoDelete", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnType_DoDelete_Response SelnType_DoDelete(SelnType_DoDelete_Request Request) {
            object[] results = this.Invoke("SelnType_DoDelete", new object[] {
                        Request});
            return ((SelnType_DoDelete_Response)(results[0]));
        }
        
        public void SelnType_DoDeleteAsync(SelnType_DoDelete_Request Request) {
            this.SelnType_DoDeleteAsync(Request, null);
        }
        
        public void SelnType_DoDeleteAsync(SelnType_DoDelete_Request Request, object userState) {
            if ((this.SelnType_DoDeleteOperationCompleted == null)) {
                this.SelnType_DoDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnType_DoDeleteOperationCompleted);
            }
            this.InvokeAsync("SelnType_DoDelete", new object[] {
                        Request}, this.SelnType_DoDeleteOperationCompleted, userState);
        }
        
        private void OnSelnType_DoDeleteOperationCompleted(object arg) {
            if ((this.SelnType_DoDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnType_DoDeleteCompleted(this, new SelnType_DoDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnType_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnType_DoGetList_Response SelnType_DoGetList(SelnType_DoGetList_Request Request) {
            object[] results = this.Invoke("SelnType_DoGetList", new object[] {
                        Request});
            return ((SelnType_DoGetList_Response)(results[0]));
        }
        
        public void SelnType_DoGetListAsync(SelnType_DoGetList_Request Request) {
            this.SelnType_DoGetListAsync(Request, null);
        }
        
        public void SelnType_DoGetListAsync(SelnType_DoGetList_Request Request, object userState) {
            if ((this.SelnType_DoGetListOperationCompleted == null)) {
                this.SelnType_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnType_DoGetListOperationCompleted);
            }
            this.InvokeAsync("SelnType_DoGetList", new object[] {
                        Request}, this.SelnType_DoGetListOperationCompleted, userState);
        }
        
        private void OnSelnType_DoGetListOperationCompleted(object arg) {
            if ((this.SelnType_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnType_DoGetListCompleted(this, new SelnType_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnCode_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnCode_DoGetDetails_Response SelnCode_DoGetDetails(SelnCode_DoGetDetails_Request Request) {
            object[] results = this.Invoke("SelnCode_DoGetDetails", new object[] {
                        Request});
            return ((SelnCode_DoGetDetails_Response)(results[0]));
        }
        
        public void SelnCode_DoGetDetailsAsync(SelnCode_DoGetDetails_Request Request) {
            this.SelnCode_DoGetDetailsAsync(Request, null);
        }
        
        public void SelnCode_DoGetDetailsAsync(SelnCode_DoGetDetails_Request Request, object userState) {
            if ((this.SelnCode_DoGetDetailsOperationCompleted == null)) {
                this.SelnCode_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnCode_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("SelnCode_DoGetDetails", new object[] {
                        Request}, this.SelnCode_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnSelnCode_DoGetDetailsOperationCompleted(object arg) {
            if ((this.SelnCode_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnCode_DoGetDetailsCompleted(this, new SelnCode_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnCode_DoGetDefaults", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnCode_DoGetDefaults_Response SelnCode_DoGetDefaults(SelnCode_DoGetDefaults_Request Request) {
            object[] results = this.Invoke("SelnCode_DoGetDefaults", new object[] {
                        Request});
            return ((SelnCode_DoGetDefaults_Response)(results[0]));
        }
        
        public void SelnCode_DoGetDefaultsAsync(SelnCode_DoGetDefaults_Request Request) {
            this.SelnCode_DoGetDefaultsAsync(Request, null);
        }
        
        public void SelnCode_DoGetDefaultsAsync(SelnCode_DoGetDefaults_Request Request, object userState) {
            if ((this.SelnCode_DoGetDefaultsOperationCompleted == null)) {
                this.SelnCode_DoGetDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnCode_DoGetDefaultsOperationCompleted);
            }
            this.InvokeAsync("SelnCode_DoGetDefaults", new object[] {
                        Request}, this.SelnCode_DoGetDefaultsOperationCompleted, userState);
        }
        
        private void OnSelnCode_DoGetDefaultsOperationCompleted(object arg) {
            if ((this.SelnCode_DoGetDefaultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnCode_DoGetDefaultsCompleted(this, new SelnCode_DoGetDefaultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnCode_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnCode_DoUpdate_Response SelnCode_DoUpdate(SelnCode_DoUpdate_Request Request) {
            object[] results = this.Invoke("SelnCode_DoUpdate", new object[] {
                        Request});
            return ((SelnCode_DoUpdate_Response)(results[0]));
        }
        
        public void SelnCode_DoUpdateAsync(SelnCode_DoUpdate_Request Request) {
            this.SelnCode_DoUpdateAsync(Request, null);
        }
        
        public void SelnCode_DoUpdateAsync(SelnCode_DoUpdate_Request Request, object userState) {
            if ((this.SelnCode_DoUpdateOperationCompleted == null)) {
                this.SelnCode_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnCode_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("SelnCode_DoUpdate", new object[] {
                        Request}, this.SelnCode_DoUpdateOperationCompleted, userState);
        }
        
        private void OnSelnCode_DoUpdateOperationCompleted(object arg) {
            if ((this.SelnCode_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnCode_DoUpdateCompleted(this, new SelnCode_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnCode_DoDelete", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnCode_DoDelete_Response SelnCode_DoDelete(SelnCode_DoDelete_Request Request) {
            object[] results = this.Invoke("SelnCode_DoDelete", new object[] {
                        Request});
            return ((SelnCode_DoDelete_Response)(results[0]));
        }
        
        public void SelnCode_DoDeleteAsync(SelnCode_DoDelete_Request Request) {
            this.SelnCode_DoDeleteAsync(Request, null);
        }
        
        public void SelnCode_DoDeleteAsync(SelnCode_DoDelete_Request Request, object userState) {
            if ((this.SelnCode_DoDeleteOperationCompleted == null)) {
                this.SelnCode_DoDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnCode_DoDeleteOperationCompleted);
            }
            this.InvokeAsync("SelnCode_DoDelete", new object[] {
                        Request}, this.SelnCode_DoDeleteOperationCompleted, userState);
        }
        
        private void OnSelnCode_DoDeleteOperationCompleted(object arg) {
            if ((this.SelnCode_DoDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnCode_DoDeleteCompleted(this, new SelnCode_DoDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/SelnCode_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelnCode_DoGetList_Response SelnCode_DoGetList(SelnCode_DoGetList_Request Request) {
            object[] results = this.Invoke("SelnCode_DoGetList", new object[] {
                        Request});
            return ((SelnCode_DoGetList_Response)(results[0]));
        }
        
        public void SelnCode_DoGetListAsync(SelnCode_DoGetList_Request Request) {
            this.SelnCode_DoGetListAsync(Request, null);
        }
        
        public void SelnCode_DoGetListAsync(SelnCode_DoGetList_Request Request, object userState) {
            if ((this.SelnCode_DoGetListOperationCompleted == null)) {
                this.SelnCode_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelnCode_DoGetListOperationCompleted);
            }
            this.InvokeAsync("SelnCode_DoGetList", new object[] {
                        Request}, this.SelnCode_DoGetListOperationCompleted, userState);
        }
        
        private void OnSelnCode_DoGetListOperationCompleted(object arg) {
            if ((this.SelnCode_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelnCode_DoGetListCompleted(this, new SelnCode_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ItemCode_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCode_DoCreate_Response ItemCode_DoCreate(ItemCode_DoCreate_Request Request) {
            object[] results = this.Invoke("ItemCode_DoCreate", new object[] {
                        Request});
            return ((ItemCode_DoCreate_Response)(results[0]));
        }
        
        public void ItemCode_DoCreateAsync(ItemCode_DoCreate_Request Request) {
            this.ItemCode_DoCreateAsync(Request, null);
        }
        
        public void ItemCode_DoCreateAsync(ItemCode_DoCreate_Request Request, object userState) {
            if ((this.ItemCode_DoCreateOperationCompleted == null)) {
                this.ItemCode_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemCode_DoCreateOperationCompleted);
            }
            this.InvokeAsync("ItemCode_DoCreate", new object[] {
                        Request}, this.ItemCode_DoCreateOperationCompleted, userState);
        }
        
        private void OnItemCode_DoCreateOperationCompleted(object arg) {
            if ((this.ItemCode_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemCode_DoCreateCompleted(this, new ItemCode_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ItemCode_DoGetDefaults", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCode_DoGetDefaults_Response ItemCode_DoGetDefaults(ItemCode_DoGetDefaults_Request Request) {
            object[] results = this.Invoke("ItemCode_DoGetDefaults", new object[] {
                        Request});
            return ((ItemCode_DoGetDefaults_Response)(results[0]));
        }
        
        public void ItemCode_DoGetDefaultsAsync(ItemCode_DoGetDefaults_Request Request) {
            this.ItemCode_DoGetDefaultsAsync(Request, null);
        }
        
        public void ItemCode_DoGetDefaultsAsync(ItemCode_DoGetDefaults_Request Request, object userState) {
            if ((this.ItemCode_DoGetDefaultsOperationCompleted == null)) {
                this.ItemCode_DoGetDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemCode_DoGetDefaultsOperationCompleted);
            }
            this.InvokeAsync("ItemCode_DoGetDefaults", new object[] {
                        Request}, this.ItemCode_DoGetDefaultsOperationCompleted, userState);
        }
        
        private void OnItemCode_DoGetDefaultsOperationCompleted(object arg) {
            if ((this.ItemCode_DoGetDefaultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemCode_DoGetDefaultsCompleted(this, new ItemCode_DoGetDefaultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ItemCode_DoRead", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCode_DoRead_Response ItemCode_DoRead(ItemCode_DoRead_Request Request) {
            object[] results = this.Invoke("ItemCode_DoRead", new object[] {
                        Request});
            return ((ItemCode_DoRead_Response)(results[0]));
        }
        
        public void ItemCode_DoReadAsync(ItemCode_DoRead_Request Request) {
            this.ItemCode_DoReadAsync(Request, null);
        }
        
        public void ItemCode_DoReadAsync(ItemCode_DoRead_Request Request, object userState) {
            if ((this.ItemCode_DoReadOperationCompleted == null)) {
                this.ItemCode_DoReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemCode_DoReadOperationCompleted);
            }
            this.InvokeAsync("ItemCode_DoRead", new object[] {
                        Request}, this.ItemCode_DoReadOperationCompleted, userState);
        }
        
        private void OnItemCode_DoReadOperationCompleted(object arg) {
            if ((this.ItemCode_DoReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemCode_DoReadCompleted(this, new ItemCode_DoReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ItemCode_DoDelete", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCode_DoDelete_Response ItemCode_DoDelete(ItemCode_DoDelete_Request Request) {
            object[] results = this.Invoke("ItemCode_DoDelete", new object[] {
                        Request});
            return ((ItemCode_DoDelete_Response)(results[0]));
        }
        
        public void ItemCode_DoDeleteAsync(ItemCode_DoDelete_Request Request) {
            this.ItemCode_DoDeleteAsync(Request, null);
        }
        
        public void ItemCode_DoDeleteAsync(ItemCode_DoDelete_Request Request, object userState) {
            if ((this.ItemCode_DoDeleteOperationCompleted == null)) {
                this.ItemCode_DoDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemCode_DoDeleteOperationCompleted);
            }
            this.InvokeAsync("ItemCode_DoDelete", new object[] {
                        Request}, this.ItemCode_DoDeleteOperationCompleted, userState);
        }
        
        private void OnItemCode_DoDeleteOperationCompleted(object arg) {
            if ((this.ItemCode_DoDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemCode_DoDeleteCompleted(this, new ItemCode_DoDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Ledger_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ledger_DoGetList_Response Ledger_DoGetList(Ledger_DoGetList_Request Request) {
            object[] results = this.Invoke("Ledger_DoGetList", new object[] {
                        Request});
            return ((Ledger_DoGetList_Response)(results[0]));
        }
        
        public void Ledger_DoGetListAsync(Ledger_DoGetList_Request Request) {
            this.Ledger_DoGetListAsync(Request, null);
        }
        
        public void Ledger_DoGetListAsync(Ledger_DoGetList_Request Request, object userState) {
            if ((this.Ledger_DoGetListOperationCompleted == null)) {
                this.Ledger_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedger_DoGetListOperationCompleted);
            }
            this.InvokeAsync("Ledger_DoGetList", new object[] {
                        Request}, this.Ledger_DoGetListOperationCompleted, userState);
        }
        
        private void OnLedger_DoGetListOperationCompleted(object arg) {
            if ((this.Ledger_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Ledger_DoGetListCompleted(this, new Ledger_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Ledger_DoGetListByProcessingGroup" +
            "", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ledger_DoGetListByProcessingGroup_Response Ledger_DoGetListByProcessingGroup(Ledger_DoGetListByProcessingGroup_Request Request) {
            object[] results = this.Invoke("Ledger_DoGetListByProcessingGroup", new object[] {
                        Request});
            return ((Ledger_DoGetListByProcessingGroup_Response)(results[0]));
        }
        
        public void Ledger_DoGetListByProcessingGroupAsync(Ledger_DoGetListByProcessingGroup_Request Request) {
            this.Ledger_DoGetListByProcessingGroupAsync(Request, null);
        }
        
        public void Ledger_DoGetListByProcessingGroupAsync(Ledger_DoGetListByProcessingGroup_Request Request, object userState) {
            if ((this.Ledger_DoGetListByProcessingGroupOperationCompleted == null)) {
                this.Ledger_DoGetListByProcessingGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedger_DoGetListByProcessingGroupOperationCompleted);
            }
            this.InvokeAsync("Ledger_DoGetListByProcessingGroup", new object[] {
                        Request}, this.Ledger_DoGetListByProcessingGroupOperationCompleted, userState);
        }
        
        private void OnLedger_DoGetListByProcessingGroupOperationCompleted(object arg) {
            if ((this.Ledger_DoGetListByProcessingGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Ledger_DoGetListByProcessingGroupCompleted(this, new Ledger_DoGetListByProcessingGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Ledger_DoGetLedgerDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ledger_DoGetLedgerDetails_Response Ledger_DoGetLedgerDetails(Ledger_DoGetLedgerDetails_Request Request) {
            object[] results = this.Invoke("Ledger_DoGetLedgerDetails", new object[] {
                        Request});
            return ((Ledger_DoGetLedgerDetails_Response)(results[0]));
        }
        
        public void Ledger_DoGetLedgerDetailsAsync(Ledger_DoGetLedgerDetails_Request Request) {
            this.Ledger_DoGetLedgerDetailsAsync(Request, null);
        }
        
        public void Ledger_DoGetLedgerDetailsAsync(Ledger_DoGetLedgerDetails_Request Request, object userState) {
            if ((this.Ledger_DoGetLedgerDetailsOperationCompleted == null)) {
                this.Ledger_DoGetLedgerDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedger_DoGetLedgerDetailsOperationCompleted);
            }
            this.InvokeAsync("Ledger_DoGetLedgerDetails", new object[] {
                        Request}, this.Ledger_DoGetLedgerDetailsOperationCompleted, userState);
        }
        
        private void OnLedger_DoGetLedgerDetailsOperationCompleted(object arg) {
            if ((this.Ledger_DoGetLedgerDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Ledger_DoGetLedgerDetailsCompleted(this, new Ledger_DoGetLedgerDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetDetails_Response LedgerAccount_DoGetDetails(LedgerAccount_DoGetDetails_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoGetDetails", new object[] {
                        Request});
            return ((LedgerAccount_DoGetDetails_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetDetailsAsync(LedgerAccount_DoGetDetails_Request Request) {
            this.LedgerAccount_DoGetDetailsAsync(Request, null);
        }
        
        public void LedgerAccount_DoGetDetailsAsync(LedgerAccount_DoGetDetails_Request Request, object userState) {
            if ((this.LedgerAccount_DoGetDetailsOperationCompleted == null)) {
                this.LedgerAccount_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetDetails", new object[] {
                        Request}, this.LedgerAccount_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetDetailsOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetDetailsCompleted(this, new LedgerAccount_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetList", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetList_Response LedgerAccount_DoGetList(LedgerAccount_DoGetList_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoGetList", new object[] {
                        Request});
            return ((LedgerAccount_DoGetList_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetListAsync(LedgerAccount_DoGetList_Request Request) {
            this.LedgerAccount_DoGetListAsync(Request, null);
        }
        
        public void LedgerAccount_DoGetListAsync(LedgerAccount_DoGetList_Request Request, object userState) {
            if ((this.LedgerAccount_DoGetListOperationCompleted == null)) {
                this.LedgerAccount_DoGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetListOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetList", new object[] {
                        Request}, this.LedgerAccount_DoGetListOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetListOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetListCompleted(this, new LedgerAccount_DoGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoValidate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoValidate_Response LedgerAccount_DoValidate(LedgerAccount_DoValidate_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoValidate", new object[] {
                        Request});
            return ((LedgerAccount_DoValidate_Response)(results[0]));
        }
        
        public void LedgerAccount_DoValidateAsync(LedgerAccount_DoValidate_Request Request) {
            this.LedgerAccount_DoValidateAsync(Request, null);
        }
        
        public void LedgerAccount_DoValidateAsync(LedgerAccount_DoValidate_Request Request, object userState) {
            if ((this.LedgerAccount_DoValidateOperationCompleted == null)) {
                this.LedgerAccount_DoValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoValidateOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoValidate", new object[] {
                        Request}, this.LedgerAccount_DoValidateOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoValidateOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoValidateCompleted(this, new LedgerAccount_DoValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetTransactions", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetTransactions_Response LedgerAccount_DoGetTransactions(LedgerAccount_DoGetTransactions_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoGetTransactions", new object[] {
                        Request});
            return ((LedgerAccount_DoGetTransactions_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetTransactionsAsync(LedgerAccount_DoGetTransactions_Request Request) {
            this.LedgerAccount_DoGetTransactionsAsync(Request, null);
        }
        
        public void LedgerAccount_DoGetTransactionsAsync(LedgerAccount_DoGetTransactions_Request Request, object userState) {
            if ((this.LedgerAccount_DoGetTransactionsOperationCompleted == null)) {
                this.LedgerAccount_DoGetTransactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetTransactionsOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetTransactions", new object[] {
                        Request}, this.LedgerAccount_DoGetTransactionsOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetTransactionsOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetTransactionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetTransactionsCompleted(this, new LedgerAccount_DoGetTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetTransactionsWith" +
            "Address", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetTransactionsWithAddress_Response LedgerAccount_DoGetTransactionsWithAddress(LedgerAccount_DoGetTransactionsWithAddress_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoGetTransactionsWithAddress", new object[] {
                        Request});
            return ((LedgerAccount_DoGetTransactionsWithAddress_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetTransactionsWithAddressAsync(LedgerAccount_DoGetTransactionsWithAddress_Request Request) {
            this.LedgerAccount_DoGetTransactionsWithAddressAsync(Request, null);
        }
        
        public void LedgerAccount_DoGetTransactionsWithAddressAsync(LedgerAccount_DoGetTransactionsWithAddress_Request Request, object userState) {
            if ((this.LedgerAccount_DoGetTransactionsWithAddressOperationCompleted == null)) {
                this.LedgerAccount_DoGetTransactionsWithAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetTransactionsWithAddressOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetTransactionsWithAddress", new object[] {
                        Request}, this.LedgerAccount_DoGetTransactionsWithAddressOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetTransactionsWithAddressOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetTransactionsWithAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetTransactionsWithAddressCompleted(this, new LedgerAccount_DoGetTransactionsWithAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetTransactionsWith" +
            "Applications", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetTransactionsWithApplications_Response LedgerAccount_DoGetTransactionsWithApplications(LedgerAccount_DoGetTransactionsWithApplications_Request request) {
            object[] results = this.Invoke("LedgerAccount_DoGetTransactionsWithApplications", new object[] {
                        request});
            return ((LedgerAccount_DoGetTransactionsWithApplications_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetTransactionsWithApplicationsAsync(LedgerAccount_DoGetTransactionsWithApplications_Request request) {
            this.LedgerAccount_DoGetTransactionsWithApplicationsAsync(request, null);
        }
        
        public void LedgerAccount_DoGetTransactionsWithApplicationsAsync(LedgerAccount_DoGetTransactionsWithApplications_Request request, object userState) {
            if ((this.LedgerAccount_DoGetTransactionsWithApplicationsOperationCompleted == null)) {
                this.LedgerAccount_DoGetTransactionsWithApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetTransactionsWithApplicationsOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetTransactionsWithApplications", new object[] {
                        request}, this.LedgerAccount_DoGetTransactionsWithApplicationsOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetTransactionsWithApplicationsOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetTransactionsWithApplicationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetTransactionsWithApplicationsCompleted(this, new LedgerAccount_DoGetTransactionsWithApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetBalance", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetBalance_Response LedgerAccount_DoGetBalance(LedgerAccount_DoGetBalance_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoGetBalance", new object[] {
                        Request});
            return ((LedgerAccount_DoGetBalance_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetBalanceAsync(LedgerAccount_DoGetBalance_Request Request) {
            this.LedgerAccount_DoGetBalanceAsync(Request, null);
        }
        
        public void LedgerAccount_DoGetBalanceAsync(LedgerAccount_DoGetBalance_Request Request, object userState) {
            if ((this.LedgerAccount_DoGetBalanceOperationCompleted == null)) {
                this.LedgerAccount_DoGetBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetBalanceOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetBalance", new object[] {
                        Request}, this.LedgerAccount_DoGetBalanceOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetBalanceOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetBalanceCompleted(this, new LedgerAccount_DoGetBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetGeneralLedgerBala" +
            "nce", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetGeneralLedgerBalance_Response LedgerAccount_DoGetGeneralLedgerBalance(LedgerAccount_DoGetGeneralLedgerBalance_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoGetGeneralLedgerBalance", new object[] {
                        Request});
            return ((LedgerAccount_DoGetGeneralLedgerBalance_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetGeneralLedgerBalanceAsync(LedgerAccount_DoGetGeneralLedgerBalance_Request Request) {
            this.LedgerAccount_DoGetGeneralLedgerBalanceAsync(Request, null);
        }
        
        public void LedgerAccount_DoGetGeneralLedgerBalanceAsync(LedgerAccount_DoGetGeneralLedgerBalance_Request Request, object userState) {
            if ((this.LedgerAccount_DoGetGeneralLedgerBalanceOperationCompleted == null)) {
                this.LedgerAccount_DoGetGeneralLedgerBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetGeneralLedgerBalanceOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetGeneralLedgerBalance", new object[] {
                        Request}, this.LedgerAccount_DoGetGeneralLedgerBalanceOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetGeneralLedgerBalanceOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetGeneralLedgerBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetGeneralLedgerBalanceCompleted(this, new LedgerAccount_DoGetGeneralLedgerBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetReconstructedDoc" +
            "uments", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetReconstructedDocuments_Response LedgerAccount_DoGetReconstructedDocuments(LedgerAccount_DoGetReconstructedDocuments_Request Request) {
            object[] results = this.Invoke("LedgerAccount_DoGetReconstructedDocuments", new object[] {
                        Request});
            return ((LedgerAccount_DoGetReconstructedDocuments_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetReconstructedDocumentsAsync(LedgerAccount_DoGetReconstructedDocuments_Request Request) {
            this.LedgerAccount_DoGetReconstructedDocumentsAsync(Request, null);
        }
        
        public void LedgerAccount_DoGetReconstructedDocumentsAsync(LedgerAccount_DoGetReconstructedDocuments_Request Request, object userState) {
            if ((this.LedgerAccount_DoGetReconstructedDocumentsOperationCompleted == null)) {
                this.LedgerAccount_DoGetReconstructedDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetReconstructedDocumentsOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetReconstructedDocuments", new object[] {
                        Request}, this.LedgerAccount_DoGetReconstructedDocumentsOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetReconstructedDocumentsOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetReconstructedDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetReconstructedDocumentsCompleted(this, new LedgerAccount_DoGetReconstructedDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoAutoOpenItemApplic" +
            "ation", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoAutoOpenItemApplication_Response LedgerAccount_DoAutoOpenItemApplication(LedgerAccount_DoAutoOpenItemApplication_Request request) {
            object[] results = this.Invoke("LedgerAccount_DoAutoOpenItemApplication", new object[] {
                        request});
            return ((LedgerAccount_DoAutoOpenItemApplication_Response)(results[0]));
        }

        public void LedgerAccount_DoAutoOpenItemApplicationAsync(LedgerAccount_DoAutoOpenItemApplication_Request request) {
            this.LedgerAccount_DoAutoOpenItemApplicationAsync(request, null);
        }
        
        public void LedgerAccount_DoAutoOpenItemApplicationAsync(LedgerAccount_DoAutoOpenItemApplication_Request request, object userState) {
            if ((this.LedgerAccount_DoAutoOpenItemApplicationOperationCompleted == null)) {
                this.LedgerAccount_DoAutoOpenItemApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoAutoOpenItemApplicationOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoAutoOpenItemApplication", new object[] {
                        request}, this.LedgerAccount_DoAutoOpenItemApplicationOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoAutoOpenItemApplicationOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoAutoOpenItemApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoAutoOpenItemApplicationCompleted(this, new LedgerAccount_DoAutoOpenItemApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoCancelItemApplica" +
            "tion", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoCancelItemApplication_Response LedgerAccount_DoCancelItemApplication(LedgerAccount_DoCancelItemApplication_Request request) {
            object[] results = this.Invoke("LedgerAccount_DoCancelItemApplication", new object[] {
                        request});
            return ((LedgerAccount_DoCancelItemApplication_Response)(results[0]));
        }

        public void LedgerAccount_DoCancelItemApplicationAsync(LedgerAccount_DoCancelItemApplication_Request request) {
            this.LedgerAccount_DoCancelItemApplicationAsync(request, null);
        }
        
        public void LedgerAccount_DoCancelItemApplicationAsync(LedgerAccount_DoCancelItemApplication_Request request, object userState) {
            if ((this.LedgerAccount_DoCancelItemApplicationOperationCompleted == null)) {
                this.LedgerAccount_DoCancelItemApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoCancelItemApplicationOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoCancelItemApplication", new object[] {
                        request}, this.LedgerAccount_DoCancelItemApplicationOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoCancelItemApplicationOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoCancelItemApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoCancelItemApplicationCompleted(this, new LedgerAccount_DoCancelItemApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoUpdateTransaction" +
            "", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoUpdateTransaction_Response LedgerAccount_DoUpdateTransaction(LedgerAccount_DoUpdateTransaction_Request request) {
            object[] results = this.Invoke("LedgerAccount_DoUpdateTransaction", new object[] {
                        request});
            return ((LedgerAccount_DoUpdateTransaction_Response)(results[0]));
        }
        
        public void LedgerAccount_DoUpdateTransactionAsync(LedgerAccount_DoUpdateTransaction_Request request) {
            this.LedgerAccount_DoUpdateTransactionAsync(request, null);
        }
        
        public void LedgerAccount_DoUpdateTransactionAsync(LedgerAccount_DoUpdateTransaction_Request request, object userState) {
            if ((this.LedgerAccount_DoUpdateTransactionOperationCompleted == null)) {
                this.LedgerAccount_DoUpdateTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoUpdateTransactionOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoUpdateTransaction", new object[] {
                        request}, this.LedgerAccount_DoUpdateTransactionOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoUpdateTransactionOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoUpdateTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoUpdateTransactionCompleted(this, new LedgerAccount_DoUpdateTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoUpdateTransaction" +
            "WithAddress", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoUpdateTransactionWithAddress_Response LedgerAccount_DoUpdateTransactionWithAddress(LedgerAccount_DoUpdateTransactionWithAddress_Request request) {
            object[] results = this.Invoke("LedgerAccount_DoUpdateTransactionWithAddress", new object[] {
                        request});
            return ((LedgerAccount_DoUpdateTransactionWithAddress_Response)(results[0]));
        }

        public void LedgerAccount_DoUpdateTransactionWithAddressAsync(LedgerAccount_DoUpdateTransactionWithAddress_Request request) {
            this.LedgerAccount_DoUpdateTransactionWithAddressAsync(request, null);
        }
        
        public void LedgerAccount_DoUpdateTransactionWithAddressAsync(LedgerAccount_DoUpdateTransactionWithAddress_Request request, object userState) {
            if ((this.LedgerAccount_DoUpdateTransactionWithAddressOperationCompleted == null)) {
                this.LedgerAccount_DoUpdateTransactionWithAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoUpdateTransactionWithAddressOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoUpdateTransactionWithAddress", new object[] {
                        request}, this.LedgerAccount_DoUpdateTransactionWithAddressOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoUpdateTransactionWithAddressOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoUpdateTransactionWithAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoUpdateTransactionWithAddressCompleted(this, new LedgerAccount_DoUpdateTransactionWithAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/LedgerAccount_DoGetPeriodBalance" +
            "", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LedgerAccount_DoGetPeriodBalance_Response LedgerAccount_DoGetPeriodBalance(LedgerAccount_DoGetPeriodBalance_Request request) {
            object[] results = this.Invoke("LedgerAccount_DoGetPeriodBalance", new object[] {
                        request});
            return ((LedgerAccount_DoGetPeriodBalance_Response)(results[0]));
        }
        
        public void LedgerAccount_DoGetPeriodBalanceAsync(LedgerAccount_DoGetPeriodBalance_Request request) {
            this.LedgerAccount_DoGetPeriodBalanceAsync(request, null);
        }
        
        public void LedgerAccount_DoGetPeriodBalanceAsync(LedgerAccount_DoGetPeriodBalance_Request request, object userState) {
            if ((this.LedgerAccount_DoGetPeriodBalanceOperationCompleted == null)) {
                this.LedgerAccount_DoGetPeriodBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLedgerAccount_DoGetPeriodBalanceOperationCompleted);
            }
            this.InvokeAsync("LedgerAccount_DoGetPeriodBalance", new object[] {
                        request}, this.LedgerAccount_DoGetPeriodBalanceOperationCompleted, userState);
        }
        
        private void OnLedgerAccount_DoGetPeriodBalanceOperationCompleted(object arg) {
            if ((this.LedgerAccount_DoGetPeriodBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LedgerAccount_DoGetPeriodBalanceCompleted(this, new LedgerAccount_DoGetPeriodBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/FundAccount_DoGetFundsAvailable", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FundAccount_DoGetFundsAvailable_Response FundAccount_DoGetFundsAvailable(FundAccount_DoGetFundsAvailable_Request Request) {
            object[] results = this.Invoke("FundAccount_DoGetFundsAvailable", new object[] {
                        Request});
            return ((FundAccount_DoGetFundsAvailable_Response)(results[0]));
        }
        
        public void FundAccount_DoGetFundsAvailableAsync(FundAccount_DoGetFundsAvailable_Request Request) {
            this.FundAccount_DoGetFundsAvailableAsync(Request, null);
        }
        
        public void FundAccount_DoGetFundsAvailableAsync(FundAccount_DoGetFundsAvailable_Request Request, object userState) {
            if ((this.FundAccount_DoGetFundsAvailableOperationCompleted == null)) {
                this.FundAccount_DoGetFundsAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFundAccount_DoGetFundsAvailableOperationCompleted);
            }
            this.InvokeAsync("FundAccount_DoGetFundsAvailable", new object[] {
                        Request}, this.FundAccount_DoGetFundsAvailableOperationCompleted, userState);
        }
        
        private void OnFundAccount_DoGetFundsAvailableOperationCompleted(object arg) {
            if ((this.FundAccount_DoGetFundsAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FundAccount_DoGetFundsAvailableCompleted(this, new FundAccount_DoGetFundsAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Calendar_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Calendar_DoGetDetails_Response Calendar_DoGetDetails(Calendar_DoGetDetails_Request Request) {
            object[] results = this.Invoke("Calendar_DoGetDetails", new object[] {
                        Request});
            return ((Calendar_DoGetDetails_Response)(results[0]));
        }
        
        public void Calendar_DoGetDetailsAsync(Calendar_DoGetDetails_Request Request) {
            this.Calendar_DoGetDetailsAsync(Request, null);
        }
        
        public void Calendar_DoGetDetailsAsync(Calendar_DoGetDetails_Request Request, object userState) {
            if ((this.Calendar_DoGetDetailsOperationCompleted == null)) {
                this.Calendar_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendar_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("Calendar_DoGetDetails", new object[] {
                        Request}, this.Calendar_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnCalendar_DoGetDetailsOperationCompleted(object arg) {
            if ((this.Calendar_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Calendar_DoGetDetailsCompleted(this, new Calendar_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Calendar_DoGetPeriodDetailsByDate" +
            "", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Calendar_DoGetPeriodDetailsByDate_Response Calendar_DoGetPeriodDetailsByDate(Calendar_DoGetPeriodDetailsByDate_Request Request) {
            object[] results = this.Invoke("Calendar_DoGetPeriodDetailsByDate", new object[] {
                        Request});
            return ((Calendar_DoGetPeriodDetailsByDate_Response)(results[0]));
        }
        
        public void Calendar_DoGetPeriodDetailsByDateAsync(Calendar_DoGetPeriodDetailsByDate_Request Request) {
            this.Calendar_DoGetPeriodDetailsByDateAsync(Request, null);
        }
        
        public void Calendar_DoGetPeriodDetailsByDateAsync(Calendar_DoGetPeriodDetailsByDate_Request Request, object userState) {
            if ((this.Calendar_DoGetPeriodDetailsByDateOperationCompleted == null)) {
                this.Calendar_DoGetPeriodDetailsByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendar_DoGetPeriodDetailsByDateOperationCompleted);
            }
            this.InvokeAsync("Calendar_DoGetPeriodDetailsByDate", new object[] {
                        Request}, this.Calendar_DoGetPeriodDetailsByDateOperationCompleted, userState);
        }
        
        private void OnCalendar_DoGetPeriodDetailsByDateOperationCompleted(object arg) {
            if ((this.Calendar_DoGetPeriodDetailsByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Calendar_DoGetPeriodDetailsByDateCompleted(this, new Calendar_DoGetPeriodDetailsByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/Calendar_DoGetPeriodDetailsByPeri" +
            "od", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Calendar_DoGetPeriodDetailsByPeriod_Response Calendar_DoGetPeriodDetailsByPeriod(Calendar_DoGetPeriodDetailsByPeriod_Request Request) {
            object[] results = this.Invoke("Calendar_DoGetPeriodDetailsByPeriod", new object[] {
                        Request});
            return ((Calendar_DoGetPeriodDetailsByPeriod_Response)(results[0]));
        }
        
        public void Calendar_DoGetPeriodDetailsByPeriodAsync(Calendar_DoGetPeriodDetailsByPeriod_Request Request) {
            this.Calendar_DoGetPeriodDetailsByPeriodAsync(Request, null);
        }
        
        public void Calendar_DoGetPeriodDetailsByPeriodAsync(Calendar_DoGetPeriodDetailsByPeriod_Request Request, object userState) {
            if ((this.Calendar_DoGetPeriodDetailsByPeriodOperationCompleted == null)) {
                this.Calendar_DoGetPeriodDetailsByPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendar_DoGetPeriodDetailsByPeriodOperationCompleted);
            }
            this.InvokeAsync("Calendar_DoGetPeriodDetailsByPeriod", new object[] {
                        Request}, this.Calendar_DoGetPeriodDetailsByPeriodOperationCompleted, userState);
        }
        
        private void OnCalendar_DoGetPeriodDetailsByPeriodOperationCompleted(object arg) {
            if ((this.Calendar_DoGetPeriodDetailsByPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Calendar_DoGetPeriodDetailsByPeriodCompleted(this, new Calendar_DoGetPeriodDetailsByPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ProcessingGroupAccount_DoValidat" +
            "e", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessingGroupAccount_DoValidate_Response ProcessingGroupAccount_DoValidate(ProcessingGroupAccount_DoValidate_Request Request) {
            object[] results = this.Invoke("ProcessingGroupAccount_DoValidate", new object[] {
                        Request});
            return ((ProcessingGroupAccount_DoValidate_Response)(results[0]));
        }
        
        public void ProcessingGroupAccount_DoValidateAsync(ProcessingGroupAccount_DoValidate_Request Request) {
            this.ProcessingGroupAccount_DoValidateAsync(Request, null);
        }
        
        public void ProcessingGroupAccount_DoValidateAsync(ProcessingGroupAccount_DoValidate_Request Request, object userState) {
            if ((this.ProcessingGroupAccount_DoValidateOperationCompleted == null)) {
                this.ProcessingGroupAccount_DoValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessingGroupAccount_DoValidateOperationCompleted);
            }
            this.InvokeAsync("ProcessingGroupAccount_DoValidate", new object[] {
                        Request}, this.ProcessingGroupAccount_DoValidateOperationCompleted, userState);
        }
        
        private void OnProcessingGroupAccount_DoValidateOperationCompleted(object arg) {
            if ((this.ProcessingGroupAccount_DoValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessingGroupAccount_DoValidateCompleted(this, new ProcessingGroupAccount_DoValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ProcessingGroup_DoGetLedgerName" +
            "", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessingGroup_DoGetLedgerName_Response ProcessingGroup_DoGetLedgerName(ProcessingGroup_DoGetLedgerName_Request Request) {
            object[] results = this.Invoke("ProcessingGroup_DoGetLedgerName", new object[] {
                        Request});
            return ((ProcessingGroup_DoGetLedgerName_Response)(results[0]));
        }
        
        public void ProcessingGroup_DoGetLedgerNameAsync(ProcessingGroup_DoGetLedgerName_Request Request) {
            this.ProcessingGroup_DoGetLedgerNameAsync(Request, null);
        }
        
        public void ProcessingGroup_DoGetLedgerNameAsync(ProcessingGroup_DoGetLedgerName_Request Request, object userState) {
            if ((this.ProcessingGroup_DoGetLedgerNameOperationCompleted == null)) {
                this.ProcessingGroup_DoGetLedgerNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessingGroup_DoGetLedgerNameOperationCompleted);
            }
            this.InvokeAsync("ProcessingGroup_DoGetLedgerName", new object[] {
                        Request}, this.ProcessingGroup_DoGetLedgerNameOperationCompleted, userState);
        }
        
        private void OnProcessingGroup_DoGetLedgerNameOperationCompleted(object arg) {
            if ((this.ProcessingGroup_DoGetLedgerNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessingGroup_DoGetLedgerNameCompleted(this, new ProcessingGroup_DoGetLedgerNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/ProcessingGroup_DoGetProcessingGrou" +
            "pDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessingGroup_DoGetProcessingGroupDetails_Response ProcessingGroup_DoGetProcessingGroupDetails(ProcessingGroup_DoGetProcessingGroupDetails_Request Request) {
            object[] results = this.Invoke("ProcessingGroup_DoGetProcessingGroupDetails", new object[] {
                        Request});
            return ((ProcessingGroup_DoGetProcessingGroupDetails_Response)(results[0]));
        }
        
        public void ProcessingGroup_DoGetProcessingGroupDetailsAsync(ProcessingGroup_DoGetProcessingGroupDetails_Request Request) {
            this.ProcessingGroup_DoGetProcessingGroupDetailsAsync(Request, null);
        }
        
        public void ProcessingGroup_DoGetProcessingGroupDetailsAsync(ProcessingGroup_DoGetProcessingGroupDetails_Request Request, object userState) {
            if ((this.ProcessingGroup_DoGetProcessingGroupDetailsOperationCompleted == null)) {
                this.ProcessingGroup_DoGetProcessingGroupDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessingGroup_DoGetProcessingGroupDetailsOperationCompleted);
            }
            this.InvokeAsync("ProcessingGroup_DoGetProcessingGroupDetails", new object[] {
                        Request}, this.ProcessingGroup_DoGetProcessingGroupDetailsOperationCompleted, userState);
        }
        
        private void OnProcessingGroup_DoGetProcessingGroupDetailsOperationCompleted(object arg) {
            if ((this.ProcessingGroup_DoGetProcessingGroupDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessingGroup_DoGetProcessingGroupDetailsCompleted(this, new ProcessingGroup_DoGetProcessingGroupDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/WorkSystem_Task_DoCreateFromTempl" +
            "ate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task_DoCreateFromTemplate_Response WorkSystem_Task_DoCreateFromTemplate(Task_DoCreateFromTemplate_Request Request) {
            object[] results = this.Invoke("WorkSystem_Task_DoCreateFromTemplate", new object[] {
                        Request});
            return ((Task_DoCreateFromTemplate_Response)(results[0]));
        }
        
        public void WorkSystem_Task_DoCreateFromTemplateAsync(Task_DoCreateFromTemplate_Request Request) {
            this.WorkSystem_Task_DoCreateFromTemplateAsync(Request, null);
        }
        
        public void WorkSystem_Task_DoCreateFromTemplateAsync(Task_DoCreateFromTemplate_Request Request, object userState) {
            if ((this.WorkSystem_Task_DoCreateFromTemplateOperationCompleted == null)) {
                this.WorkSystem_Task_DoCreateFromTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkSystem_Task_DoCreateFromTemplateOperationCompleted);
            }
            this.InvokeAsync("WorkSystem_Task_DoCreateFromTemplate", new object[] {
                        Request}, this.WorkSystem_Task_DoCreateFromTemplateOperationCompleted, userState);
        }
        
        private void OnWorkSystem_Task_DoCreateFromTemplateOperationCompleted(object arg) {
            if ((this.WorkSystem_Task_DoCreateFromTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkSystem_Task_DoCreateFromTemplateCompleted(this, new WorkSystem_Task_DoCreateFromTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/FinancialDelegation_DoGetDelegatio" +
            "nLimit", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinancialDelegation_DoGetDelegationLimit_Response FinancialDelegation_DoGetDelegationLimit(FinancialDelegation_DoGetDelegationLimit_Request Request) {
            object[] results = this.Invoke("FinancialDelegation_DoGetDelegationLimit", new object[] {
                        Request});
            return ((FinancialDelegation_DoGetDelegationLimit_Response)(results[0]));
        }
        
        public void FinancialDelegation_DoGetDelegationLimitAsync(FinancialDelegation_DoGetDelegationLimit_Request Request) {
            this.FinancialDelegation_DoGetDelegationLimitAsync(Request, null);
        }
        
        public void FinancialDelegation_DoGetDelegationLimitAsync(FinancialDelegation_DoGetDelegationLimit_Request Request, object userState) {
            if ((this.FinancialDelegation_DoGetDelegationLimitOperationCompleted == null)) {
                this.FinancialDelegation_DoGetDelegationLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinancialDelegation_DoGetDelegationLimitOperationCompleted);
            }
            this.InvokeAsync("FinancialDelegation_DoGetDelegationLimit", new object[] {
                        Request}, this.FinancialDelegation_DoGetDelegationLimitOperationCompleted, userState);
        }
        
        private void OnFinancialDelegation_DoGetDelegationLimitOperationCompleted(object arg) {
            if ((this.FinancialDelegation_DoGetDelegationLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinancialDelegation_DoGetDelegationLimitCompleted(this, new FinancialDelegation_DoGetDelegationLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/FinancialDelegation_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinancialDelegation_DoGetDetails_Response FinancialDelegation_DoGetDetails(FinancialDelegation_DoGetDetails_Request Request) {
            object[] results = this.Invoke("FinancialDelegation_DoGetDetails", new object[] {
                        Request});
            return ((FinancialDelegation_DoGetDetails_Response)(results[0]));
        }
        
        public void FinancialDelegation_DoGetDetailsAsync(FinancialDelegation_DoGetDetails_Request Request) {
            this.FinancialDelegation_DoGetDetailsAsync(Request, null);
        }
        
        public void FinancialDelegation_DoGetDetailsAsync(FinancialDelegation_DoGetDetails_Request Request, object userState) {
            if ((this.FinancialDelegation_DoGetDetailsOperationCompleted == null)) {
                this.FinancialDelegation_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinancialDelegation_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("FinancialDelegation_DoGetDetails", new object[] {
                        Request}, this.FinancialDelegation_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnFinancialDelegation_DoGetDetailsOperationCompleted(object arg) {
            if ((this.FinancialDelegation_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinancialDelegation_DoGetDetailsCompleted(this, new FinancialDelegation_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/FinancialDelegation_DoDelete", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinancialDelegation_DoDeleteResponse FinancialDelegation_DoDelete(FinancialDelegation_DoDeleteRequest Request) {
            object[] results = this.Invoke("FinancialDelegation_DoDelete", new object[] {
                        Request});
            return ((FinancialDelegation_DoDeleteResponse)(results[0]));
        }
        
        public void FinancialDelegation_DoDeleteAsync(FinancialDelegation_DoDeleteRequest Request) {
            this.FinancialDelegation_DoDeleteAsync(Request, null);
        }
        
        public void FinancialDelegation_DoDeleteAsync(FinancialDelegation_DoDeleteRequest Request, object userState) {
            if ((this.FinancialDelegation_DoDeleteOperationCompleted == null)) {
                this.FinancialDelegation_DoDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinancialDelegation_DoDeleteOperationCompleted);
            }
            this.InvokeAsync("FinancialDelegation_DoDelete", new object[] {
                        Request}, this.FinancialDelegation_DoDeleteOperationCompleted, userState);
        }
        
        private void OnFinancialDelegation_DoDeleteOperationCompleted(object arg) {
            if ((this.FinancialDelegation_DoDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinancialDelegation_DoDeleteCompleted(this, new FinancialDelegation_DoDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/FinancialDelegation_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinancialDelegation_DoCreateResponse FinancialDelegation_DoCreate(FinancialDelegation_DoCreateRequest Request) {
            object[] results = this.Invoke("FinancialDelegation_DoCreate", new object[] {
                        Request});
            return ((FinancialDelegation_DoCreateResponse)(results[0]));
        }
        
        public void FinancialDelegation_DoCreateAsync(FinancialDelegation_DoCreateRequest Request) {
            this.FinancialDelegation_DoCreateAsync(Request, null);
        }
        
        public void FinancialDelegation_DoCreateAsync(FinancialDelegation_DoCreateRequest Request, object userState) {
            if ((this.FinancialDelegation_DoCreateOperationCompleted == null)) {
                this.FinancialDelegation_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinancialDelegation_DoCreateOperationCompleted);
            }
            this.InvokeAsync("FinancialDelegation_DoCreate", new object[] {
                        Request}, this.FinancialDelegation_DoCreateOperationCompleted, userState);
        }
        
        private void OnFinancialDelegation_DoCreateOperationCompleted(object arg) {
            if ((this.FinancialDelegation_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinancialDelegation_DoCreateCompleted(this, new FinancialDelegation_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/FinancialDelegation_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinancialDelegation_DoUpdateResponse FinancialDelegation_DoUpdate(FinancialDelegation_DoUpdateRequest Request) {
            object[] results = this.Invoke("FinancialDelegation_DoUpdate", new object[] {
                        Request});
            return ((FinancialDelegation_DoUpdateResponse)(results[0]));
        }
        
        public void FinancialDelegation_DoUpdateAsync(FinancialDelegation_DoUpdateRequest Request) {
            this.FinancialDelegation_DoUpdateAsync(Request, null);
        }
        
        public void FinancialDelegation_DoUpdateAsync(FinancialDelegation_DoUpdateRequest Request, object userState) {
            if ((this.FinancialDelegation_DoUpdateOperationCompleted == null)) {
                this.FinancialDelegation_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinancialDelegation_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("FinancialDelegation_DoUpdate", new object[] {
                        Request}, this.FinancialDelegation_DoUpdateOperationCompleted, userState);
        }
        
        private void OnFinancialDelegation_DoUpdateOperationCompleted(object arg) {
            if ((this.FinancialDelegation_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinancialDelegation_DoUpdateCompleted(this, new FinancialDelegation_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/User_DoGetDetails", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User_DoGetDetails_Response User_DoGetDetails(User_DoGetDetails_Request Request) {
            object[] results = this.Invoke("User_DoGetDetails", new object[] {
                        Request});
            return ((User_DoGetDetails_Response)(results[0]));
        }
        
        public void User_DoGetDetailsAsync(User_DoGetDetails_Request Request) {
            this.User_DoGetDetailsAsync(Request, null);
        }
        
        public void User_DoGetDetailsAsync(User_DoGetDetails_Request Request, object userState) {
            if ((this.User_DoGetDetailsOperationCompleted == null)) {
                this.User_DoGetDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_DoGetDetailsOperationCompleted);
            }
            this.InvokeAsync("User_DoGetDetails", new object[] {
                        Request}, this.User_DoGetDetailsOperationCompleted, userState);
        }
        
        private void OnUser_DoGetDetailsOperationCompleted(object arg) {
            if ((this.User_DoGetDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_DoGetDetailsCompleted(this, new User_DoGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/User_DoCreate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User_DoCreate_Response User_DoCreate(User_DoCreate_Request Request) {
            object[] results = this.Invoke("User_DoCreate", new object[] {
                        Request});
            return ((User_DoCreate_Response)(results[0]));
        }
        
        public void User_DoCreateAsync(User_DoCreate_Request Request) {
            this.User_DoCreateAsync(Request, null);
        }
        
        public void User_DoCreateAsync(User_DoCreate_Request Request, object userState) {
            if ((this.User_DoCreateOperationCompleted == null)) {
                this.User_DoCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_DoCreateOperationCompleted);
            }
            this.InvokeAsync("User_DoCreate", new object[] {
                        Request}, this.User_DoCreateOperationCompleted, userState);
        }
        
        private void OnUser_DoCreateOperationCompleted(object arg) {
            if ((this.User_DoCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_DoCreateCompleted(this, new User_DoCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/User_DoUpdate", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User_DoUpdate_Response User_DoUpdate(User_DoUpdate_Request Request) {
            object[] results = this.Invoke("User_DoUpdate", new object[] {
                        Request});
            return ((User_DoUpdate_Response)(results[0]));
        }
        
        public void User_DoUpdateAsync(User_DoUpdate_Request Request) {
            this.User_DoUpdateAsync(Request, null);
        }
        
        public void User_DoUpdateAsync(User_DoUpdate_Request Request, object userState) {
            if ((this.User_DoUpdateOperationCompleted == null)) {
                this.User_DoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_DoUpdateOperationCompleted);
            }
            this.InvokeAsync("User_DoUpdate", new object[] {
                        Request}, this.User_DoUpdateOperationCompleted, userState);
        }
        
        private void OnUser_DoUpdateOperationCompleted(object arg) {
            if ((this.User_DoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_DoUpdateCompleted(this, new User_DoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://VelviNixCorp.com/T1.F1.Public/Services/User_DoDisable", RequestNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", ResponseNamespace="http://VelviNixCorp.com/T1.F1.Public/Services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User_DoDisable_Response User_DoDisable(User_DoDisable_Request Request) {
            object[] results = this.Invoke("User_DoDisable", new object[] {
                        Request});
            return ((User_DoDisable_Response)(results[0]));
        }
        
        public void User_DoDisableAsync(User_DoDisable_Request Request) {
            this.User_DoDisableAsync(Request, null);
        }
        
        public void User_DoDisableAsync(User_DoDisable_Request Request, object userState) {
            if ((this.User_DoDisableOperationCompleted == null)) {
                this.User_DoDisableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_DoDisableOperationCompleted);
            }
            this.InvokeAsync("User_DoDisable", new object[] {
                        Request}, this.User_DoDisableOperationCompleted, userState);
        }
        
        private void OnUser_DoDisableOperationCompleted(object arg) {
            if ((this.User_DoDisableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_DoDisableCompleted(this, new User_DoDisableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
