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
    [System.Runtime.Serialization.DataContractAttribute(Name = "TableFieldColumn", Namespace = "http://schemas.datacontract.org/2004/07/PaperSave", IsReference = true)]
    public class TableFieldColumn : IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [OptionalField()]
        private int IDField;

        [OptionalField()]
        private byte RankField;

        [OptionalField()]
        private int Field_IDField;

        [OptionalField()]
        private string ColumnNameField;

        [OptionalField()]
        private string TypeField;

        [OptionalField()]
        private string DisplayTypeField;
 
        [OptionalField()]
        private string LookupDataSourceConnectionStringField;

        [OptionalField()]
        private string LookupQueryField;

        [OptionalField()]
        private string LookupDisplayValueColumnField;

        [OptionalField()]
        private string LookupDataValueColumnField;

        [OptionalField()]
        private string ListValueField;

        [OptionalField()]
        private string DefaultValueField;

        [OptionalField()]
        private bool AllowTypingField;

        [OptionalField()]
        private string DataAccessServiceURLField;

        [OptionalField()]
        private string UserNameField;

        [OptionalField()]
        private string PasswordField;

        [OptionalField()]
        private string LookupObjectTypeField;

        [OptionalField()]
        private string LookupAgainstCompanyField;

        [OptionalField()]
        private string LookupFieldsToIncludeField;

        [OptionalField()]
        private string LookupFiltersField;

        [OptionalField()]
        private string LookupUserNameField;

        [OptionalField()]
        private string LookupPasswordField;

        [OptionalField()]
        private string ExecuteLookupAtField;

        [OptionalField()]
        private string LookupUsingField;

        [OptionalField()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Rank {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Field_ID {
            get {
                return this.Field_IDField;
            }
            set {
                if ((this.Field_IDField.Equals(value) != true)) {
                    this.Field_IDField = value;
                    this.RaisePropertyChanged("Field_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
                
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string ListValue {
            get {
                return this.ListValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ListValueField, value) != true)) {
                    this.ListValueField = value;
                    this.RaisePropertyChanged("ListValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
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
