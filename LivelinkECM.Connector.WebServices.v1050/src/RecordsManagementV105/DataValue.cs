namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimitiveValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RowValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableValue))]
    public class DataValue : ServiceDataObject2
    {
        
        private string descriptionField;
        
        private string keyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateValue))]
    public class PrimitiveValue : DataValue
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public class IntegerValue : PrimitiveValue
    {
        
        private System.Nullable<long>[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("Values", IsNullable=true, Order=0)]
        public System.Nullable<long>[] Values
        {
            get
            {
                return this.valuesField;
            }
            set
            {
                this.valuesField = value;
                this.RaisePropertyChanged("Values");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public class DateValue : PrimitiveValue
    {
        
        private System.Nullable<System.DateTime>[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("Values", IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime>[] Values
        {
            get
            {
                return this.valuesField;
            }
            set
            {
                this.valuesField = value;
                this.RaisePropertyChanged("Values");
            }
        }
    }
}
