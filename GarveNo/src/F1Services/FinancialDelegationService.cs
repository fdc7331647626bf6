namespace GarveNo.F1Services {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User_DoDisable_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User_DoUpdate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User_DoCreate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancialDelegation_DoUpdateResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancialDelegation_DoCreateResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancialDelegation_DoDeleteResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancialDelegation_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancialDelegation_DoGetDelegationLimit_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoCreateFromTemplate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessingGroup_DoGetProcessingGroupDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessingGroup_DoGetLedgerName_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessingGroupAccount_DoValidate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calendar_DoGetPeriodDetailsByPeriod_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calendar_DoGetPeriodDetailsByDate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calendar_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundAccount_DoGetFundsAvailable_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetPeriodBalance_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoUpdateTransactionWithAddress_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoUpdateTransaction_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoCancelItemApplication_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoAutoOpenItemApplication_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetReconstructedDocuments_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetGeneralLedgerBalance_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetBalance_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetTransactionsWithApplications_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetTransactionsWithAddress_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetTransactions_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoValidate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetList_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LedgerAccount_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ledger_DoGetLedgerDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ledger_DoGetListByProcessingGroup_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ledger_DoGetList_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemCode_DoDelete_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemCode_DoRead_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemCode_DoGetDefaults_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemCode_DoCreate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnCode_DoGetList_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnCode_DoDelete_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnCode_DoUpdate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnCode_DoGetDefaults_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnCode_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnType_DoGetList_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnType_DoDelete_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnType_DoUpdate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnType_DoGetDefaults_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelnType_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentRegisterItem_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentRegisterItem_DoGetList_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentRegister_DoValidateReferenceByRegisterLocation_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentRegister_DoValidateReference_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentFile_DoInsert_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccount_DoReadAccountByComponent_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccount_DoValidate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccountAddress_DoUpdate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccount_DoGetList_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccount_DoDelete_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccount_DoUpdate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccount_DoGetDefaults_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChartAccount_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Chart_DoDelete_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Chart_DoUpdate_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Chart_DoGetDefaults_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Chart_DoGetDetails_Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Address_DoGetList_Response))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class ResponseBase {
        
        private WebErrors errorsField;
        
        public WebErrors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class User_DoGetDetails_Response : ResponseBase {
        
        private User_Item userDetailsField;
        
        private User_AuditInfo auditInfoField;
        
        private User_RoleItem[] associatedRolesField;
        
        public User_Item UserDetails {
            get {
                return this.userDetailsField;
            }
            set {
                this.userDetailsField = value;
            }
        }
        
        public User_AuditInfo AuditInfo {
            get {
                return this.auditInfoField;
            }
            set {
                this.auditInfoField = value;
            }
        }
        
        public User_RoleItem[] AssociatedRoles {
            get {
                return this.associatedRolesField;
            }
            set {
                this.associatedRolesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class User_Item {
        
        private User_SecurityCategory[] securityCategoriesField;
        
        private string userIdField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string accountDisabledField;
        
        private string superUserField;
        
        private string narrationField;
        
        private string departmentField;
        
        private string phoneField;
        
        private string faxField;
        
        private string emailField;
        
        private string useP1RolesField;
        
        private string overrideUserIdField;
        
        private string titleField;
        
        private string userTypeField;
        
        private string currentProfileField;
        
        private string userGroupField;
        
        private string currentWorkflowGroupField;
        
        private string supervisorUserIdField;
        
        private string reportsToProfileField;
        
        private string authCodeField;
        
        private string docFileGroupField;
        
        private string securityCategoryField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SecurityCategory")]
        public User_SecurityCategory[] SecurityCategories {
            get {
                return this.securityCategoriesField;
            }
            set {
                this.securityCategoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountDisabled {
            get {
                return this.accountDisabledField;
            }
            set {
                this.accountDisabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SuperUser {
            get {
                return this.superUserField;
            }
            set {
                this.superUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration {
            get {
                return this.narrationField;
            }
            set {
                this.narrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UseP1Roles {
            get {
                return this.useP1RolesField;
            }
            set {
                this.useP1RolesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OverrideUserId {
            get {
                return this.overrideUserIdField;
            }
            set {
                this.overrideUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrentProfile {
            get {
                return this.currentProfileField;
            }
            set {
                this.currentProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserGroup {
            get {
                return this.userGroupField;
            }
            set {
                this.userGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrentWorkflowGroup {
            get {
                return this.currentWorkflowGroupField;
            }
            set {
                this.currentWorkflowGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupervisorUserId {
            get {
                return this.supervisorUserIdField;
            }
            set {
                this.supervisorUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportsToProfile {
            get {
                return this.reportsToProfileField;
            }
            set {
                this.reportsToProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthCode {
            get {
                return this.authCodeField;
            }
            set {
                this.authCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocFileGroup {
            get {
                return this.docFileGroupField;
            }
            set {
                this.docFileGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SecurityCategory {
            get {
                return this.securityCategoryField;
            }
            set {
                this.securityCategoryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class User_SecurityCategory {
        
        private string catNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CatName {
            get {
                return this.catNameField;
            }
            set {
                this.catNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class User_RoleItem {
        
        private Role_RoleItem roleItemField;
        
        private string roleExpiryDateField;
        
        private string roleEffectiveDateField;
        
        public Role_RoleItem RoleItem {
            get {
                return this.roleItemField;
            }
            set {
                this.roleItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoleExpiryDate {
            get {
                return this.roleExpiryDateField;
            }
            set {
                this.roleExpiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoleEffectiveDate {
            get {
                return this.roleEffectiveDateField;
            }
            set {
                this.roleEffectiveDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class Role_RoleItem {
        
        private string roleNameField;
        
        private string roleDescrField;
        
        private string baseRoleIndField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoleName {
            get {
                return this.roleNameField;
            }
            set {
                this.roleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoleDescr {
            get {
                return this.roleDescrField;
            }
            set {
                this.roleDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseRoleInd {
            get {
                return this.baseRoleIndField;
            }
            set {
                this.baseRoleIndField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class FinancialDelegation_DoGetDetails_Response : ResponseBase {
        
        private FinancialDelegation_Data financialDelegationField;
        
        public FinancialDelegation_Data FinancialDelegation {
            get {
                return this.financialDelegationField;
            }
            set {
                this.financialDelegationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class FinancialDelegation_Data {
        
        private FinancialDelegation_HeaderData headerField;
        
        private SelectionTypeDelegation_Item selectionTypeDelegationItemsField;
        
        private ChartDelegation_Item[] chartDelegationItemsField;
        
        private LedgerDelegation_Item[] ledgerDelegationItemsField;
        
        private DelegationLimits_Data[] delegationLimitsField;
        
        public FinancialDelegation_HeaderData Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public SelectionTypeDelegation_Item SelectionTypeDelegationItems {
            get {
                return this.selectionTypeDelegationItemsField;
            }
            set {
                this.selectionTypeDelegationItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ChartDelegationItems")]
        public ChartDelegation_Item[] ChartDelegationItems {
            get {
                return this.chartDelegationItemsField;
            }
            set {
                this.chartDelegationItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LedgerDelegationItems")]
        public LedgerDelegation_Item[] LedgerDelegationItems {
            get {
                return this.ledgerDelegationItemsField;
            }
            set {
                this.ledgerDelegationItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DelegationLimits")]
        public DelegationLimits_Data[] DelegationLimits {
            get {
                return this.delegationLimitsField;
            }
            set {
                this.delegationLimitsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class FinancialDelegation_HeaderData {
        
        private string delegationField;
        
        private string descriptionField;
        
        private string selectedAccountsOnlyIndField;
        
        private string selectionTypeCriteriaIndField;
        
        private string chartCriteriaIndField;
        
        private string ledgerCriteriaIndField;
        
        private decimal defaultLimitField;
        
        public FinancialDelegation_HeaderData() {
            this.delegationField = "";
            this.descriptionField = "";
            this.selectedAccountsOnlyIndField = "N";
            this.selectionTypeCriteriaIndField = "N";
            this.chartCriteriaIndField = "N";
            this.ledgerCriteriaIndField = "N";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Delegation {
            get {
                return this.delegationField;
            }
            set {
                this.delegationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("N")]
        public string SelectedAccountsOnlyInd {
            get {
                return this.selectedAccountsOnlyIndField;
            }
            set {
                this.selectedAccountsOnlyIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("N")]
        public string SelectionTypeCriteriaInd {
            get {
                return this.selectionTypeCriteriaIndField;
            }
            set {
                this.selectionTypeCriteriaIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("N")]
        public string ChartCriteriaInd {
            get {
                return this.chartCriteriaIndField;
            }
            set {
                this.chartCriteriaIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("N")]
        public string LedgerCriteriaInd {
            get {
                return this.ledgerCriteriaIndField;
            }
            set {
                this.ledgerCriteriaIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal DefaultLimit {
            get {
                return this.defaultLimitField;
            }
            set {
                this.defaultLimitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class SelectionTypeDelegation_Item {
        
        private Criteria_Data[] criteriaField;
        
        private string criteriaJoinOperatorField;
        
        public SelectionTypeDelegation_Item() {
            this.criteriaJoinOperatorField = "";
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Criteria")]
        public Criteria_Data[] Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CriteriaJoinOperator {
            get {
                return this.criteriaJoinOperatorField;
            }
            set {
                this.criteriaJoinOperatorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class Criteria_Data {
        
        private int sequenceNbrField;
        
        private string criteriaItemField;
        
        private string criteriaItemDescrField;
        
        private string criteriaOperatorField;
        
        private string value1Field;
        
        private string value2Field;
        
        public Criteria_Data() {
            this.sequenceNbrField = 1;
            this.criteriaItemField = "";
            this.criteriaItemDescrField = "";
            this.criteriaOperatorField = "";
            this.value1Field = "";
            this.value2Field = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int SequenceNbr {
            get {
                return this.sequenceNbrField;
            }
            set {
                this.sequenceNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CriteriaItem {
            get {
                return this.criteriaItemField;
            }
            set {
                this.criteriaItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CriteriaItemDescr {
            get {
                return this.criteriaItemDescrField;
            }
            set {
                this.criteriaItemDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CriteriaOperator {
            get {
                return this.criteriaOperatorField;
            }
            set {
                this.criteriaOperatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class ChartDelegation_Item {
        
        private Criteria_Data[] criteriaField;
        
        private int itemNbrField;
        
        private string itemField;
        
        private string itemDescrField;
        
        private string accountCriteriaField;
        
        private string criteriaJoinOperatorField;
        
        public ChartDelegation_Item() {
            this.itemNbrField = 1;
            this.itemField = "";
            this.itemDescrField = "";
            this.accountCriteriaField = "";
            this.criteriaJoinOperatorField = "";
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Criteria")]
        public Criteria_Data[] Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int ItemNbr {
            get {
                return this.itemNbrField;
            }
            set {
                this.itemNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ItemDescr {
            get {
                return this.itemDescrField;
            }
            set {
                this.itemDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountCriteria {
            get {
                return this.accountCriteriaField;
            }
            set {
                this.accountCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CriteriaJoinOperator {
            get {
                return this.criteriaJoinOperatorField;
            }
            set {
                this.criteriaJoinOperatorField = value;
            }
        }
    }
}
