using System.Runtime.Serialization;

namespace PaperSaveConnector.PaperSave.API
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Field", Namespace = "http://schemas.datacontract.org/2004/07/PaperSave", IsReference = true)]
    public class Field : IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [OptionalField]
        private string OldFieldNameField;

        [OptionalField]
        private int IDField;

        [OptionalField]
        private string NameField;

        [OptionalField]
        private string DescriptionField;

        [OptionalField]
        private bool RequiredField;

        [OptionalField]
        private string TypeField;

        [OptionalField]
        private string DisplayTypeField;

        [OptionalField]
        private byte? RankField;

        [OptionalField]
        private int DocumentType_IDField;

        [OptionalField]
        private string DefaultValueField;

        [OptionalField]
        private string ReadPrinciplesField;

        [OptionalField]
        private string ModifyPrinciplesField;

        [OptionalField]
        private string LookupDataSourceConnectionStringField;

        [OptionalField]
        private string LookupQueryField;

        [OptionalField]
        private string LookupDisplayValueColumnField;

        [OptionalField]
        private string LookupDataValueColumnField;

        [OptionalField]
        private string WorkFlowFieldNameField;

        [OptionalField]
        private string OnEnterEventScriptField;

        [OptionalField]
        private string OnChangeEventScriptField;

        [OptionalField]
        private string OnExitEventScriptField;

        [OptionalField]
        private string FormatField;

        [OptionalField]
        private bool AllowTypingField;

        [OptionalField]
        private ListFieldValue[] ListFieldValuesField;

        [OptionalField]
        private TableFieldColumn[] TableFieldColumnsField;

        [OptionalField]
        private string WorkflowUserFilterField;

        [OptionalField]
        private int? PaperSaveWorkflow_IDField;

        [OptionalField]
        private string DataAccessServiceURLField;

        [OptionalField]
        private string UserNameField;

        [OptionalField]
        private string PasswordField;

        [OptionalField]
        private string LookupObjectTypeField;

        [OptionalField]
        private string LookupAgainstCompanyField;

        [OptionalField]
        private string LookupFieldsToIncludeField;

        [OptionalField]
        private string LookupFiltersField;

        [OptionalField]
        private string LookupUserNameField;

        [OptionalField]
        private string LookupPasswordField;

        [OptionalField]
        private string ExecuteLookupAtField;

        [OptionalField]
        private string LookupUsingField;

        [OptionalField]
        private bool UseCredentialsFromMatchingPaperSaveCompanyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldFieldName {
            get {
                return this.OldFieldNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OldFieldNameField, value) != true)) {
                    this.OldFieldNameField = value;
                    this.RaisePropertyChanged("OldFieldName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool Required {
            get {
                return this.RequiredField;
            }
            set {
                if ((this.RequiredField.Equals(value) != true)) {
                    this.RequiredField = value;
                    this.RaisePropertyChanged("Required");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string DisplayType {
            get {
                return this.DisplayTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayTypeField, value) != true)) {
                    this.DisplayTypeField = value;
                    this.RaisePropertyChanged("DisplayType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public byte? Rank {
            get {
                return this.RankField;
            }
            set {
                if ((this.RankField.Equals(value) != true)) {
                    this.RankField = value;
                    this.RaisePropertyChanged("Rank");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int DocumentType_ID {
            get {
                return this.DocumentType_IDField;
            }
            set {
                if ((this.DocumentType_IDField.Equals(value) != true)) {
                    this.DocumentType_IDField = value;
                    this.RaisePropertyChanged("DocumentType_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string DefaultValue {
            get {
                return this.DefaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultValueField, value) != true)) {
                    this.DefaultValueField = value;
                    this.RaisePropertyChanged("DefaultValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string ReadPrinciples {
            get {
                return this.ReadPrinciplesField;
            }
            set {
                if ((object.ReferenceEquals(this.ReadPrinciplesField, value) != true)) {
                    this.ReadPrinciplesField = value;
                    this.RaisePropertyChanged("ReadPrinciples");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string ModifyPrinciples {
            get {
                return this.ModifyPrinciplesField;
            }
            set {
                if ((object.ReferenceEquals(this.ModifyPrinciplesField, value) != true)) {
                    this.ModifyPrinciplesField = value;
                    this.RaisePropertyChanged("ModifyPrinciples");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string LookupDataSourceConnectionString {
            get {
                return this.LookupDataSourceConnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupDataSourceConnectionStringField, value) != true)) {
                    this.LookupDataSourceConnectionStringField = value;
                    this.RaisePropertyChanged("LookupDataSourceConnectionString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string LookupQuery {
            get {
                return this.LookupQueryField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupQueryField, value) != true)) {
                    this.LookupQueryField = value;
                    this.RaisePropertyChanged("LookupQuery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string LookupDisplayValueColumn {
            get {
                return this.LookupDisplayValueColumnField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupDisplayValueColumnField, value) != true)) {
                    this.LookupDisplayValueColumnField = value;
                    this.RaisePropertyChanged("LookupDisplayValueColumn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string LookupDataValueColumn {
            get {
                return this.LookupDataValueColumnField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupDataValueColumnField, value) != true)) {
                    this.LookupDataValueColumnField = value;
                    this.RaisePropertyChanged("LookupDataValueColumn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string WorkFlowFieldName
        {
            get
            {
                return this.WorkFlowFieldNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.WorkFlowFieldNameField, value) != true))
                {
                    this.WorkFlowFieldNameField = value;
                    this.RaisePropertyChanged("WorkFlowFieldName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string OnEnterEventScript {
            get {
                return this.OnEnterEventScriptField;
            }
            set {
                if ((object.ReferenceEquals(this.OnEnterEventScriptField, value) != true)) {
                    this.OnEnterEventScriptField = value;
                    this.RaisePropertyChanged("OnEnterEventScript");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string OnChangeEventScript {
            get {
                return this.OnChangeEventScriptField;
            }
            set {
                if ((object.ReferenceEquals(this.OnChangeEventScriptField, value) != true)) {
                    this.OnChangeEventScriptField = value;
                    this.RaisePropertyChanged("OnChangeEventScript");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string OnExitEventScript {
            get {
                return this.OnExitEventScriptField;
            }
            set {
                if ((object.ReferenceEquals(this.OnExitEventScriptField, value) != true)) {
                    this.OnExitEventScriptField = value;
                    this.RaisePropertyChanged("OnExitEventScript");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string Format {
            get {
                return this.FormatField;
            }
            set {
                if ((object.ReferenceEquals(this.FormatField, value) != true)) {
                    this.FormatField = value;
                    this.RaisePropertyChanged("Format");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public bool AllowTyping {
            get {
                return this.AllowTypingField;
            }
            set {
                if ((this.AllowTypingField.Equals(value) != true)) {
                    this.AllowTypingField = value;
                    this.RaisePropertyChanged("AllowTyping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public ListFieldValue[] ListFieldValues {
            get {
                return this.ListFieldValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.ListFieldValuesField, value) != true)) {
                    this.ListFieldValuesField = value;
                    this.RaisePropertyChanged("ListFieldValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public TableFieldColumn[] TableFieldColumns {
            get {
                return this.TableFieldColumnsField;
            }
            set {
                if ((object.ReferenceEquals(this.TableFieldColumnsField, value) != true)) {
                    this.TableFieldColumnsField = value;
                    this.RaisePropertyChanged("TableFieldColumns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string WorkflowUserFilter {
            get {
                return this.WorkflowUserFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkflowUserFilterField, value) != true)) {
                    this.WorkflowUserFilterField = value;
                    this.RaisePropertyChanged("WorkflowUserFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int? PaperSaveWorkflow_ID {
            get {
                return this.PaperSaveWorkflow_IDField;
            }
            set {
                if ((this.PaperSaveWorkflow_IDField.Equals(value) != true)) {
                    this.PaperSaveWorkflow_IDField = value;
                    this.RaisePropertyChanged("PaperSaveWorkflow_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string DataAccessServiceURL {
            get {
                return this.DataAccessServiceURLField;
            }
            set {
                if ((object.ReferenceEquals(this.DataAccessServiceURLField, value) != true)) {
                    this.DataAccessServiceURLField = value;
                    this.RaisePropertyChanged("DataAccessServiceURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string LookupObjectType {
            get {
                return this.LookupObjectTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupObjectTypeField, value) != true)) {
                    this.LookupObjectTypeField = value;
                    this.RaisePropertyChanged("LookupObjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string LookupAgainstCompany {
            get {
                return this.LookupAgainstCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupAgainstCompanyField, value) != true)) {
                    this.LookupAgainstCompanyField = value;
                    this.RaisePropertyChanged("LookupAgainstCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string LookupFieldsToInclude {
            get {
                return this.LookupFieldsToIncludeField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupFieldsToIncludeField, value) != true)) {
                    this.LookupFieldsToIncludeField = value;
                    this.RaisePropertyChanged("LookupFieldsToInclude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string LookupFilters {
            get {
                return this.LookupFiltersField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupFiltersField, value) != true)) {
                    this.LookupFiltersField = value;
                    this.RaisePropertyChanged("LookupFilters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string LookupUserName {
            get {
                return this.LookupUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupUserNameField, value) != true)) {
                    this.LookupUserNameField = value;
                    this.RaisePropertyChanged("LookupUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string LookupPassword {
            get {
                return this.LookupPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupPasswordField, value) != true)) {
                    this.LookupPasswordField = value;
                    this.RaisePropertyChanged("LookupPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string ExecuteLookupAt {
            get {
                return this.ExecuteLookupAtField;
            }
            set {
                if ((object.ReferenceEquals(this.ExecuteLookupAtField, value) != true)) {
                    this.ExecuteLookupAtField = value;
                    this.RaisePropertyChanged("ExecuteLookupAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string LookupUsing {
            get {
                return this.LookupUsingField;
            }
            set {
                if ((object.ReferenceEquals(this.LookupUsingField, value) != true)) {
                    this.LookupUsingField = value;
                    this.RaisePropertyChanged("LookupUsing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public bool UseCredentialsFromMatchingPaperSaveCompany {
            get {
                return this.UseCredentialsFromMatchingPaperSaveCompanyField;
            }
            set {
                if ((this.UseCredentialsFromMatchingPaperSaveCompanyField.Equals(value) != true)) {
                    this.UseCredentialsFromMatchingPaperSaveCompanyField = value;
                    this.RaisePropertyChanged("UseCredentialsFromMatchingPaperSaveCompany");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is called by the Set accessor of each property which are implemented from INotifyPropertyChanged interface
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
