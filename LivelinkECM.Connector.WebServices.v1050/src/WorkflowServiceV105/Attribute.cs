namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimitiveAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemReferenceAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetAttribute))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public class Attribute : ServiceDataObject2 {
        
        private string displayNameField;
        
        private long idField;
        
        private string keyField;
        
        private System.Nullable<int> maxValuesField;
        
        private System.Nullable<int> minValuesField;
        
        private BooleanObject readOnlyField;
        
        private System.Nullable<bool> requiredField;
        
        private System.Nullable<bool> searchableField;
        
        private string typeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
                this.RaisePropertyChanged("DisplayName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> MaxValues {
            get {
                return this.maxValuesField;
            }
            set {
                this.maxValuesField = value;
                this.RaisePropertyChanged("MaxValues");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> MinValues {
            get {
                return this.minValuesField;
            }
            set {
                this.minValuesField = value;
                this.RaisePropertyChanged("MinValues");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BooleanObject ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<bool> Required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
                this.RaisePropertyChanged("Required");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<bool> Searchable {
            get {
                return this.searchableField;
            }
            set {
                this.searchableField = value;
                this.RaisePropertyChanged("Searchable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
    }
}
